/*
 * Converts PersIntHeadingLink data between data reader records, record data objects, row objects
 * and SQL insert statements. FromSelectAsync runs a select over all columns and maps each returned
 * record through FromRecord. ToInsertAsync and ToInsertsAsync first give any record whose id is 0
 * a key from the table's sequence, then build one parameterised insert per record. The key is
 * written back into the record passed in, so the caller sees the new id after the call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class PersIntHeadingLinkRecordDataExtensions
    {
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<PersIntHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<PersIntHeadingLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Every column is selected (Table.All) because FromRecord reads each field. Records
            // are mapped lazily as the caller enumerates the result.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Each column is cast directly, so a DBNull or a mismatched type in the reader throws
        /// instead of giving a default. UpdatedCount must come back as a 16-bit value to be cast to
        /// short.
        /// </summary>
        public static PersIntHeadingLinkRecordData FromRecord(this TargetedDataRecord<PersIntHeadingLinkTableInfo> record)
        {
            var ti = record.Table;
            return new PersIntHeadingLinkRecordData
                {
                    PersintheadinglinkId = (int)record.Reader[ti.PersintheadinglinkId],
                    PersIntId = (int)record.Reader[ti.PersIntId],
                    HeadingId = (int)record.Reader[ti.HeadingId],
                    Registered = (DateTime)record.Reader[ti.Registered],
                    RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                    Updated = (DateTime)record.Reader[ti.Updated],
                    UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                    UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                };
        }

        public static async Task<Insert> ToInsertAsync(this PersIntHeadingLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetPersIntHeadingLinkTableInfo();

            var ins = S.NewInsert();
            // An id of 0 means no key has been assigned yet. One sequence value is then fetched
            // and stored into the record before the insert uses it. Any nonzero id is kept
            // unchanged.
            record.PersintheadinglinkId = record.PersintheadinglinkId == 0
                ? await Sequence.GetNextAsync(ti, cancellationToken)
                : record.PersintheadinglinkId;
            ins.FieldValuePairs.Add(ti.PersintheadinglinkId, S.Parameter(record.PersintheadinglinkId));
            ins.FieldValuePairs.Add(ti.PersIntId, S.Parameter(record.PersIntId));
            ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<PersIntHeadingLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetPersIntHeadingLinkTableInfo();

            // The records needing keys are counted so that one sequence call covers them all. For
            // example, with three id-0 records and a returned value of 500, they get 500, 501 and
            // 502 in enumeration order. The records are enumerated twice, so they must yield the
            // same items both times.
            var nullPrimaryKeys = records.Count(r => r.PersintheadinglinkId == 0);
            // When no record needs a key, the sequence is not called and nextPrimaryKey is never
            // used.
            var nextPrimaryKey = nullPrimaryKeys > 0
                ? await Sequence.GetNextAsync(ti, nullPrimaryKeys, cancellationToken)
                : 0;

            foreach (var record in records)
            {
                record.PersintheadinglinkId = record.PersintheadinglinkId == 0
                    ? nextPrimaryKey++
                    : record.PersintheadinglinkId;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.PersintheadinglinkId, S.Parameter(record.PersintheadinglinkId));
                ins.FieldValuePairs.Add(ti.PersIntId, S.Parameter(record.PersIntId));
                ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                // Ids are assigned only as each insert is pulled. If a consumer stops early, later
                // id-0 records keep 0 even though their keys were already reserved.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies the row field by field into a new record data object and leaves the row
        /// unchanged.
        /// </summary>
        public static PersIntHeadingLinkRecordData ToRecordData(this PersIntHeadingLinkRow row)
        {
            return new PersIntHeadingLinkRecordData
                {
                    PersintheadinglinkId = row.PersintheadinglinkId,
                    PersIntId = row.PersIntId,
                    HeadingId = row.HeadingId,
                    Registered = row.Registered,
                    RegisteredAssociateId = row.RegisteredAssociateId,
                    Updated = row.Updated,
                    UpdatedAssociateId = row.UpdatedAssociateId,
                    UpdatedCount = row.UpdatedCount,
                };
        }
    }
}
