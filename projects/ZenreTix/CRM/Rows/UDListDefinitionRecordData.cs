/*
 * Holds one UDListDefinition row as plain public fields and converts it to and from the data
 * layer. FromSelectAsync runs a select over every column and maps each record through FromRecord,
 * while ToRecordData copies the same fields from a UDListDefinitionRow. ToInsertAsync and
 * ToInsertsAsync turn instances into Insert statements without running them. When a record's
 * UDListDefinitionId is zero they first take ids from Sequence and write those ids back onto the
 * records, so callers can read the new id right after building the insert.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

using ZenreTix.ArgumentChecking;
using ZenreTix.CRM.Configuration;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

#pragma warning disable 1591
#nullable enable

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// This is a data class containing all the data from the UDListDefinition
    /// table without any of the access methods.
    /// 
    /// To change the data in a table row either a regular fieldupdate has to be performed 
    /// or the fields can be changed on this data class
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class UDListDefinitionRecordData
    {
        /// <summary>
        /// String fields start as empty strings and DateTime fields as DateTime.MinValue, so a
        /// freshly constructed instance carries no null strings into an insert.
        /// </summary>
        public string Name = string.Empty;
        /// <summary>
        /// A value of zero means "no id yet", and both insert builders replace it with a sequence
        /// value.
        /// </summary>
        public int UDListDefinitionId;
        public short Rank;
        public string Tooltip = string.Empty;
        public short Deleted;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        public short ListTableId;
        public string RequiredLicense = string.Empty;
    }

    /// <summary>
    /// Extensions for converting between records and <see cref="UDListDefinitionRecordData"/>.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static partial class UDListDefinitionRecordDataExtensions
    {
        /// <summary>
        ///  Select the records and convert to <see cref="UDListDefinitionRecordData"/>. 
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<UDListDefinitionRecordData> FromSelectAsync(this TargetedSelect<UDListDefinitionTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
            => select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

        /// <summary>
        /// Reads <see cref="UDListDefinitionRecordData"/> from a specific record.
        /// </summary>
        public static UDListDefinitionRecordData FromRecord(this TargetedDataRecord<UDListDefinitionTableInfo> record)
        {
            // Each column is read through the column info of the record's own table and cast
            // straight to the field's type.
            var info = record.Table;
            return new UDListDefinitionRecordData
            {
                UDListDefinitionId = (int)record.Reader[info.UDListDefinitionId],
                Name = (string)record.Reader[info.Name],
                Rank = (short)record.Reader[info.Rank],
                Tooltip = (string)record.Reader[info.Tooltip],
                Deleted = (short)record.Reader[info.Deleted],
                ListTableId = (short)record.Reader[info.ListTableId],
                Registered = (DateTime)record.Reader[info.Registered],
                RegisteredAssociateId = (int)record.Reader[info.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[info.Updated],
                UpdatedAssociateId = (int)record.Reader[info.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[info.UpdatedCount],
                RequiredLicense = (string)record.Reader[info.RequiredLicense]
            };
        }

        /// <summary>
        /// Creates an insert statement for the specific record.
        /// </summary>
        /// <remarks>
        /// If <see cref="UDListDefinitionRecordData.UDListDefinitionId"/> is zero, new id for the record will be allocated and set.
        /// </remarks>
        public static async Task<Insert> ToInsertAsync(this UDListDefinitionRecordData record, System.Threading.CancellationToken cancellationToken = default)
        {
            // The same table info supplies both the sequence to draw ids from and the column keys
            // for the field/value pairs.
            var ti = TablesInfo.GetUDListDefinitionTableInfo();
            var insert = S.NewInsert();

            // An existing id is kept and only zero triggers a sequence call; for example, if the
            // sequence returns 57, the record's id becomes 57 and the insert carries 57. Because
            // the id is written back, calling this again on the same record reuses 57 and
            // allocates nothing.
            record.UDListDefinitionId = record.UDListDefinitionId != 0 ? record.UDListDefinitionId : await Sequence.GetNextAsync(ti, cancellationToken); insert.FieldValuePairs.Add(ti.UDListDefinitionId, S.Parameter(record.UDListDefinitionId));
            insert.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            // The short columns (Rank, Deleted, ListTableId, UpdatedCount) pass true as a second
            // argument to S.Parameter, while int, string and DateTime columns do not.
            insert.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            insert.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            insert.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            insert.FieldValuePairs.Add(ti.ListTableId, S.Parameter(record.ListTableId, true));
            insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            insert.FieldValuePairs.Add(ti.RequiredLicense, S.Parameter(record.RequiredLicense));

            // The insert is only built here; the caller has to execute it.
            return insert;
        }

        /// <summary>
        /// Creates insert statements for multiple records in one go. If any <see cref="UDListDefinitionRecordData"/>s
        /// do not have an id set, a batch of new ids will be reserved and assigned.
        /// </summary>
        /// <remarks>
        /// This is more efficient than using <see cref="ToInsertAsync(UDListDefinitionRecordData, System.Threading.CancellationToken)"/> one-by-one. 
        /// </remarks>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<UDListDefinitionRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] System.Threading.CancellationToken cancellationToken = default)
        {
            // The body runs only when the caller starts enumerating, so the sequence call happens
            // on the first step of enumeration.
            var ti = TablesInfo.GetUDListDefinitionTableInfo();

            // The records are enumerated twice, once by Count and once by the foreach, so they
            // should come from a stable collection that yields the same objects with the same zero
            // ids on both passes.
            var recordsWithMissingIds = records.Count(r => r.UDListDefinitionId == default);
            // One sequence call reserves a value for every missing id and returns the first of
            // them; if every record already has an id, no call is made and nextId stays at an
            // unused 0.
            int nextId = recordsWithMissingIds > 0
                ? await Sequence.GetNextAsync(ti, recordsWithMissingIds, cancellationToken)
                : 0;

            foreach (var record in records)
            {
                // The ids are handed out consecutively from the reserved start. For example, with
                // ids 0, 12, 0 the count is 2; if the sequence returns 100, the first record gets
                // 100, 12 is kept, and the third gets 101.
                record.UDListDefinitionId = record.UDListDefinitionId == default ? nextId++ : record.UDListDefinitionId;

                var insert = S.NewInsert();
                insert.FieldValuePairs.Add(ti.UDListDefinitionId, S.Parameter(record.UDListDefinitionId));
                insert.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                insert.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                insert.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
                insert.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
                insert.FieldValuePairs.Add(ti.ListTableId, S.Parameter(record.ListTableId, true));
                insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                insert.FieldValuePairs.Add(ti.RequiredLicense, S.Parameter(record.RequiredLicense));

                // Ids are written back one record at a time as each insert is yielded, so if
                // enumeration stops early, the records not yet reached keep their zero ids even
                // though their values were already reserved.
                yield return insert;
            }
        }

        /// <summary>
        /// Every field is copied across, including the id, so an insert built from the result
        /// targets the same id as the row.
        /// </summary>
        public static UDListDefinitionRecordData ToRecordData(this UDListDefinitionRow row)
        {
            return new UDListDefinitionRecordData
            {
                UDListDefinitionId = row.UDListDefinitionId,
                Name = row.Name,
                Rank = row.Rank,
                Tooltip = row.Tooltip,
                Deleted = row.Deleted,
                ListTableId = row.ListTableId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                RequiredLicense = row.RequiredLicense
            };
        }
    }
}
