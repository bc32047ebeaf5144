/*
 * Maps associate history rows to and from AssociateHistoryRecordData. Reading starts from a
 * TargetedSelect, goes through RecordsAsync or Records to fetch every column of the table, and
 * then into FromRecord, which casts each reader column to its field. Writing goes the other way:
 * ToInsertAsync and ToInsertsAsync build one Insert per record with a parameter for every column.
 * Before that, they fill a zero AssociateHistoryId from Sequence and store it back on the record,
 * so callers see the ids that were inserted. ToRecordData copies an AssociateHistoryRow field by
 * field.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Queries;
using ZenreTix.CRM.Data;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using System.Linq;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static class AssociateHistoryRecordDataExtensions
    {
        /// <summary>
        /// Creates instances of <see cref="AssociateHistoryRecordData"/> from the records of a <see cref="TargetedSelect{AssociateHistoryTableInfo}"/>.
        /// </summary>
        /// <returns>Instances of <see cref="AssociateHistoryRecordData"/>.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]

        public static IAsyncEnumerable<AssociateHistoryRecordData> FromSelectAsync(this TargetedSelect<AssociateHistoryTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Asks for select.Table.All so the reader holds every column that FromRecord indexes;
            // the mapping is lazy and runs for each record as the caller enumerates.
            return select
                .RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => FromRecord(record));
        }

        /// <summary>
        /// Unboxing casts need each column to be non-null and of exactly the cast type, so a DBNull
        /// or, for example, an int in the Type column throws InvalidCastException; this is why Type
        /// is unboxed as short before the enum conversion.
        /// </summary>
        public static AssociateHistoryRecordData FromRecord(this TargetedDataRecord<AssociateHistoryTableInfo> record)
        {
            var ti = record.Table;
            return new AssociateHistoryRecordData
            {
                AssociateHistoryId = (int)record.Reader[ti.AssociateHistoryId],
                AssociateId = (int)record.Reader[ti.AssociateId],
                GroupId = (int)record.Reader[ti.GroupId],
                PersonId = (int)record.Reader[ti.PersonId],
                Type = (AssociateType)(short)record.Reader[ti.Type],
                OriginalRegistered = (DateTime)record.Reader[ti.OriginalRegistered],
                LocationAddress = (string)record.Reader[ti.LocationAddress],
                EjUserId = (int)record.Reader[ti.EjUserId],
                Name = (string)record.Reader[ti.Name],
                Firstname = (string)record.Reader[ti.Firstname],
                MiddleName = (string)record.Reader[ti.MiddleName],
                Lastname = (string)record.Reader[ti.Lastname],
                ContactId = (int)record.Reader[ti.ContactId],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            };
        }

        /// <summary>
        /// Creates an instance of <see cref="Insert"/> statement 
        /// from <see cref="AssociateHistoryRecordData"/>.
        /// </summary>
        /// <returns>An instance of <see cref="Insert"/> statement.</returns>
        public static async Task<Insert> ToInsertAsync(this AssociateHistoryRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetAssociateHistoryTableInfo();

            var ins = S.NewInsert();

            // A zero id fetches one new value from the Sequence for this table, while a nonzero id
            // is kept, so 57 stays 57. The record is changed in place, so a second call on a
            // record that started at zero reuses the id from the first call.
            record.AssociateHistoryId = record.AssociateHistoryId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.AssociateHistoryId;
            // Each column goes in as a parameter rather than as literal text, and the column list
            // matches FromRecord column for column.
            ins.FieldValuePairs.Add(ti.AssociateHistoryId, S.Parameter(record.AssociateHistoryId));
            ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
            ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
            ins.FieldValuePairs.Add(ti.OriginalRegistered, S.Parameter(record.OriginalRegistered));
            ins.FieldValuePairs.Add(ti.LocationAddress, S.Parameter(record.LocationAddress));
            ins.FieldValuePairs.Add(ti.EjUserId, S.Parameter(record.EjUserId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Firstname, S.Parameter(record.Firstname));
            ins.FieldValuePairs.Add(ti.MiddleName, S.Parameter(record.MiddleName));
            ins.FieldValuePairs.Add(ti.Lastname, S.Parameter(record.Lastname));
            ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));

            return ins;
        }

        /// <summary>
        /// Creates instances of <see cref="Insert"/> statement 
        /// from multiple <see cref="AssociateHistoryRecordData"/> records.
        /// </summary>
        /// <returns>An instance of <see cref="Insert"/> statement.</returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<AssociateHistoryRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetAssociateHistoryTableInfo();

            // records is enumerated here and again by the foreach, so it must yield the same
            // records both times; only zero ids count toward the block that is requested.
            var count = records.Count(r => r.AssociateHistoryId == 0);
            // One Sequence call covers all zero ids, and nothing is requested when every record
            // already has an id. Because this is an async iterator, the call runs on the first
            // MoveNextAsync, not when ToInsertsAsync is called.
            var nextId = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;

            foreach (var record in records)
            {
                // The fetched value is treated as the first of count consecutive ids: for ids 0,
                // 42, 0 and a fetched 100, the records get 100, 42 and 101.
                int generatedId = record.AssociateHistoryId == 0 ? nextId++ : record.AssociateHistoryId;
                // The id is written back before the yield, so only records already reached get
                // ids; if the consumer stops early, later zero-id records stay zero.
                record.AssociateHistoryId = (int)generatedId;
                // A fresh Insert is created per record, so each statement carries only its own
                // record's values.
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.AssociateHistoryId, S.Parameter(record.AssociateHistoryId));
                ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
                ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
                ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
                ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
                ins.FieldValuePairs.Add(ti.OriginalRegistered, S.Parameter(record.OriginalRegistered));
                ins.FieldValuePairs.Add(ti.LocationAddress, S.Parameter(record.LocationAddress));
                ins.FieldValuePairs.Add(ti.EjUserId, S.Parameter(record.EjUserId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Firstname, S.Parameter(record.Firstname));
                ins.FieldValuePairs.Add(ti.MiddleName, S.Parameter(record.MiddleName));
                ins.FieldValuePairs.Add(ti.Lastname, S.Parameter(record.Lastname));
                ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));

                yield return ins;
            }
        }

        /// <summary>
        /// Creates an instance of <see cref="AssociateHistoryRecordData"/> from <see cref="AssociateHistoryRow"/>.
        /// </summary>
        /// <returns>An instance of <see cref="AssociateHistoryRecordData"/>.</returns>
        public static AssociateHistoryRecordData ToRecordData(this AssociateHistoryRow row)
        {
            // Copies every field across one to one, including AssociateHistoryId, so a zero id
            // stays zero until an insert method assigns one.
            return new AssociateHistoryRecordData
            {
                AssociateHistoryId = row.AssociateHistoryId,
                AssociateId = row.AssociateId,
                GroupId = row.GroupId,
                PersonId = row.PersonId,
                Type = row.Type,
                OriginalRegistered = row.OriginalRegistered,
                LocationAddress = row.LocationAddress,
                EjUserId = row.EjUserId,
                Name = row.Name,
                Firstname = row.Firstname,
                MiddleName = row.MiddleName,
                Lastname = row.Lastname,
                ContactId = row.ContactId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
            };
        }

        /// <summary>
        /// Creates instances of <see cref="AssociateHistoryRecordData"/> from the records of a <see cref="TargetedSelect{AssociateHistoryTableInfo}"/>.
        /// </summary>
        /// <returns>Instances of <see cref="AssociateHistoryRecordData"/>.</returns>
        public static IEnumerable<AssociateHistoryRecordData> FromSelect(this TargetedSelect<AssociateHistoryTableInfo> select)
        {
            // Synchronous counterpart of FromSelectAsync, with the same column set and the same
            // lazy per-record mapping through FromRecord.
            return select
                .Records(select.Table.All)
                .Select(record => FromRecord(record));
        }
    }
}
