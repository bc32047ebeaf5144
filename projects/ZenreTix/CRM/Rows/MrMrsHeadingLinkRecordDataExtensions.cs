/*
 * Moves rows of the MrMrsHeadingLink table between database reads, in-memory record data objects
 * and insert statements. Reads select every column through a TargetedSelect and cast each reader
 * field into a record data object. Writes go the other way: one Insert per record, with one
 * parameter per column, after a zero primary key is replaced by a value from Sequence and written
 * back into the record. The batch path reserves one block of ids for all zero-key records before
 * building any insert. Row objects can also be copied into record data without any database
 * access.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static class MrMrsHeadingLinkRecordDataExtensions
    {
        /// <summary>
        /// Retrieves an IAsyncEnumerable of MrMrsHeadingLinkRecordData from the TargetedSelect object. (Async version)
        /// </summary>
        /// <param name="select">The TargetedSelect object for the MrMrsHeadingLinkTable.</param>
        /// <returns>An IAsyncEnumerable of MrMrsHeadingLinkRecordData.</returns>
        [CreateSyncVersionAttribute(OmitNullableDirective = true)]
        public static IAsyncEnumerable<MrMrsHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<MrMrsHeadingLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Selecting Table.All ensures every column that FromRecord indexes is present in the
            // reader.
            return select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => FromRecord(record));
        }

        public static MrMrsHeadingLinkRecordData FromRecord(this TargetedDataRecord<MrMrsHeadingLinkTableInfo> record)
        {
            var ti = record.Table;
            // Each field is a direct cast of the boxed reader value, so a DBNull or a value of a
            // different CLR type (for example an int in UpdatedCount) throws InvalidCastException.
            return new MrMrsHeadingLinkRecordData
            {
                MrmrsheadinglinkId = (int)record.Reader[ti.MrmrsheadinglinkId],
                MrMrsId = (int)record.Reader[ti.MrMrsId],
                HeadingId = (int)record.Reader[ti.HeadingId],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        public static async Task<Insert> ToInsertAsync(this MrMrsHeadingLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetMrMrsHeadingLinkTableInfo();
            var ins = S.NewInsert();

            // Zero means the key is unassigned; any other value is kept. For example, 42 stays 42,
            // while 0 becomes the next sequence value. The new key is stored back on the record so
            // the caller can see it.
            record.MrmrsheadinglinkId = record.MrmrsheadinglinkId != 0 ? record.MrmrsheadinglinkId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.MrmrsheadinglinkId, S.Parameter(record.MrmrsheadinglinkId));
            ins.FieldValuePairs.Add(ti.MrMrsId, S.Parameter(record.MrMrsId));
            ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<MrMrsHeadingLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetMrMrsHeadingLinkTableInfo();
            // Count enumerates records once and the foreach enumerates them again, so the source
            // must yield the same objects both times, or the key assignments and the reserved
            // count will not match.
            var idsNeeded = records.Count(r => r.MrmrsheadinglinkId == 0);
            // One sequence call reserves all needed ids, and the loop hands out start, start+1 and
            // so on. For example, ids 0, 17, 0 give idsNeeded 2; if start is 900, the records get
            // 900, 17 and 901. With no zero keys, Sequence is not called.
            var start = idsNeeded > 0 ? await Sequence.GetNextAsync(ti, idsNeeded, cancellationToken) : 0;

            foreach (var record in records)
            {
                // Post-increment gives this record the current start value and moves start on for
                // the next zero-key record.
                record.MrmrsheadinglinkId = record.MrmrsheadinglinkId != 0 ? record.MrmrsheadinglinkId : start++;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.MrmrsheadinglinkId, S.Parameter(record.MrmrsheadinglinkId));
                ins.FieldValuePairs.Add(ti.MrMrsId, S.Parameter(record.MrMrsId));
                ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                // Inserts are yielded lazily in record order, so keys are assigned only as
                // enumeration reaches each record; stopping early leaves later records at 0.
                yield return ins;
            }
        }

        /// <summary>
        /// Plain field-by-field copy from the row object.
        /// </summary>
        public static MrMrsHeadingLinkRecordData ToRecordData(this MrMrsHeadingLinkRow row)
        {
            return new MrMrsHeadingLinkRecordData
            {
                MrmrsheadinglinkId = row.MrmrsheadinglinkId,
                MrMrsId = row.MrMrsId,
                HeadingId = row.HeadingId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }

        /// <summary>
        /// Retrieves an IEnumerable of MrMrsHeadingLinkRecordData from the TargetedSelect object.
        /// </summary>
        /// <param name="select">The TargetedSelect object for the MrMrsHeadingLinkTable.</param>
        /// <returns>An IEnumerable of MrMrsHeadingLinkRecordData.</returns>
        public static IEnumerable<MrMrsHeadingLinkRecordData> FromSelect(this TargetedSelect<MrMrsHeadingLinkTableInfo> select)
        {
            // Synchronous counterpart of FromSelectAsync, with the same all-column selection and
            // per-record mapping.
            return select.Records(select.Table.All)
                .Select(record => FromRecord(record));
        }
    }
}
