/*
 * Converts RefCountRange table data between reader records, RefCountRangeRecordData objects and
 * SQL Insert statements, and copies a RefCountRangeRow into a record. Reading starts at
 * FromSelectAsync, which selects every column and passes each reader record to FromRecord. Writing
 * goes through ToInsertAsync for one record or ToInsertsAsync for many. Both take an id from the
 * table's sequence when a record's RefCountRangeId is zero and write it back onto that record
 * before building the parameters, so the caller's object holds the stored key afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZenreTix.CategoryAttributes;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Util;
using ZenreTix.Data.Schema;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static partial class RefCountRangeRecordDataExtensions
    {
        /// <summary>
        /// The attribute asks the sync method generator to emit a blocking counterpart of this
        /// method.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<RefCountRangeRecordData> FromSelectAsync(this TargetedSelect<RefCountRangeTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
        {
            // Selecting Table.All puts every column in the reader that FromRecord indexes. Records
            // are converted one at a time as the sequence is enumerated.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
        }

        public static RefCountRangeRecordData FromRecord(this TargetedDataRecord<RefCountRangeTableInfo> record)
        {
            // The column descriptors come from the record's own table info, so the reader is
            // indexed by the same columns the select asked for.
            var ti = record.Table;
            // Each value is unboxed with a direct cast, so DBNull or a column value boxed as a
            // different type throws InvalidCastException instead of being converted.
            return new RefCountRangeRecordData
            {
                RefCountRangeId = (Int32)record.Reader[ti.RefCountRangeId],
                RangeStart = (UInt32)record.Reader[ti.RangeStart],
                RangeSize = (UInt32)record.Reader[ti.RangeSize],
                RefCountsId = (Int32)record.Reader[ti.RefCountsId],
                TravellerId = (Int16)record.Reader[ti.TravellerId],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (Int32)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (Int32)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (Int16)record.Reader[ti.UpdatedCount],
                HighestInUse = (UInt32)record.Reader[ti.HighestInUse]
            };
        }// FromRecord()

        public static async Task<Insert> ToInsertAsync(this RefCountRangeRecordData record, System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetRefCountRangeTableInfo();

            var ins = S.NewInsert();
            // Zero marks an unassigned id. The sequence value is stored on the record itself, so a
            // second call on the same record reuses the id from the first call.
            record.RefCountRangeId = record.RefCountRangeId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.RefCountRangeId;

            ins.FieldValuePairs.Add(ti.RefCountRangeId, S.Parameter(record.RefCountRangeId));
            ins.FieldValuePairs.Add(ti.RangeStart, S.Parameter(record.RangeStart));
            ins.FieldValuePairs.Add(ti.RangeSize, S.Parameter(record.RangeSize));
            ins.FieldValuePairs.Add(ti.RefCountsId, S.Parameter(record.RefCountsId));
            ins.FieldValuePairs.Add(ti.TravellerId, S.Parameter(record.TravellerId, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.HighestInUse, S.Parameter(record.HighestInUse));

            return ins;
        }// ToInsertAsync()

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<RefCountRangeRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation]System.Threading.CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetRefCountRangeTableInfo();
            // The records are enumerated twice, once here and once in the loop below, so they must
            // yield the same objects both times for the count to match the ids handed out.
            int newCount = records.Count(r => r.RefCountRangeId == 0);
            // One sequence call covers all new records. When newCount is 0 the sequence is not
            // touched and seqVal stays 0, unused.
            int seqVal = newCount > 0 ? await Sequence.GetNextAsync(ti, newCount, cancellationToken) : 0;
            foreach (var record in records)
            {
                // Post-increment hands out seqVal, then seqVal+1, and so on in list order. For ids
                // {0, 17, 0} with seqVal 500, the records get 500, 17 and 501.
                record.RefCountRangeId = record.RefCountRangeId == 0 ? seqVal++ : record.RefCountRangeId;
                var ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.RefCountRangeId, S.Parameter(record.RefCountRangeId));
                ins.FieldValuePairs.Add(ti.RangeStart, S.Parameter(record.RangeStart));
                ins.FieldValuePairs.Add(ti.RangeSize, S.Parameter(record.RangeSize));
                ins.FieldValuePairs.Add(ti.RefCountsId, S.Parameter(record.RefCountsId));
                ins.FieldValuePairs.Add(ti.TravellerId, S.Parameter(record.TravellerId, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.HighestInUse, S.Parameter(record.HighestInUse));

                // The sequence block is reserved at the first enumeration step, before any insert
                // is yielded. Records the caller never reaches keep id 0.
                yield return ins;
            }
        }

        /// <summary>
        /// create a data record based on input row 'RefCountRangeRow'
        /// </summary>
        public static RefCountRangeRecordData ToRecordData(this RefCountRangeRow row)
        {
            // Copies the eleven columns one to one with no conversion or defaulting.
            return new RefCountRangeRecordData
            {
                RefCountRangeId = row.RefCountRangeId,
                RangeStart = row.RangeStart,
                RangeSize = row.RangeSize,
                RefCountsId = row.RefCountsId,
                TravellerId = row.TravellerId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                HighestInUse = row.HighestInUse
            };
        }// ToRecordData()
    }
}
