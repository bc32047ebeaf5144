using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;

using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    ///<summary>
    ///This class contains generated extension methods for the ComptrHeadingLinkRecordData record class.
    ///</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static partial class ComptrHeadingLinkRecordDataExtensions
    {
        /// <summary>
        /// Creates record data objects from a select statement.
        /// </summary>
        /// <param name="select">The select statement to create record data objects from</param>
        ///<param name="cancellationToken">Token to cancel the async operation</param>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ComptrHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<ComptrHeadingLinkTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Reads every column of the table, because FromRecord reads each column by its table
            // field and needs all of them in the result set.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select((record) =>
            {
                // Rows are mapped lazily as the async sequence is enumerated, so nothing is read
                // until a caller iterates.
                return FromRecord(record);
            });
        }

        /// <summary>
        /// Create a new record data instance from a record.
        /// </summary>
        /// <param name="record">The record to create the record data instance from</param>
        public static ComptrHeadingLinkRecordData FromRecord(this TargetedDataRecord<ComptrHeadingLinkTableInfo> record)
        {
            var table = record.Table;
            // Each column is cast directly, so a database null or a type that differs from the
            // cast throws InvalidCastException instead of yielding a default.
            var result = new ComptrHeadingLinkRecordData()
            {
                ComptrheadinglinkId = (int)record.Reader[table.ComptrheadinglinkId],
                ComptrId = (int)record.Reader[table.ComptrId],
                HeadingId = (int)record.Reader[table.HeadingId],
                Registered = (System.DateTime)record.Reader[table.Registered],
                RegisteredAssociateId = (int)record.Reader[table.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[table.Updated],
                UpdatedAssociateId = (int)record.Reader[table.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[table.UpdatedCount],
            };
            return result;
        }

        /// <summary>
        /// Create an insert statement from a record data instance.
        /// </summary>
        /// <param name="record">The record data to create an insert statement from</param>
        ///<param name="cancellationToken">Token to cancel the async operation</param>
        public static async Task<Insert> ToInsertAsync(this ComptrHeadingLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetComptrHeadingLinkTableInfo();
            var ins = S.NewInsert();

            // Zero means "no id yet": only then is one id drawn from the table's sequence. A
            // nonzero id is kept, and the record is mutated so the caller sees the id that was
            // inserted.
            record.ComptrheadinglinkId = record.ComptrheadinglinkId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.ComptrheadinglinkId;
            ins.FieldValuePairs.Add(ti.ComptrheadinglinkId, S.Parameter(record.ComptrheadinglinkId));
            ins.FieldValuePairs.Add(ti.ComptrId, S.Parameter(record.ComptrId));
            ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            // UpdatedCount is the only parameter built with the extra true argument; keep it in
            // step with the same line in ToInsertsAsync.
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        /// <summary>
        /// Create insert statements from a sequence of record data instances.
        /// </summary>
        /// <param name="records">The record data instances to create insert statements from</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ComptrHeadingLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // There may be records with the sequence field already assigned, we don't want to retrieve a new sequence number for those.
            // We need to know how many records need a new sequence number upfront so we can retrieve that many in one call.

            // First, look how many records don't have a sequence number assigned and then retrieve that many new numbers.
            var ti = TablesInfo.GetComptrHeadingLinkTableInfo();
            // Records is enumerated here and again in the loop, so it must yield the same records
            // in the same order both times; a lazy query that builds new objects would get ids
            // assigned to copies.
            var numberOfRecordsWithoutSeqNumber = records.Count(r => r.ComptrheadinglinkId == 0);
            // One sequence call reserves a contiguous block. For example, 3 records lacking ids
            // with a returned value of 100 receive 100, 101 and 102. When none lack an id the
            // sequence is not touched.
            var firstNewSequenceNumber = numberOfRecordsWithoutSeqNumber > 0 
                ? await Sequence.GetNextAsync(ti, numberOfRecordsWithoutSeqNumber, cancellationToken)
                : 0;
            
            // Then assign the new numbers as needed and generate the SQL insert statements.
            foreach(var record in records)
            {
                // The post-increment hands out the block in enumeration order, and the id is
                // written back into each record so the caller can see it.
                record.ComptrheadinglinkId = record.ComptrheadinglinkId == 0 ? firstNewSequenceNumber++ : record.ComptrheadinglinkId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ComptrheadinglinkId, S.Parameter(record.ComptrheadinglinkId));
                ins.FieldValuePairs.Add(ti.ComptrId, S.Parameter(record.ComptrId));
                ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                yield return ins;
            }
        }

        /// <summary>
        /// Convert the row to ComptrHeadingLinkRecordData.
        /// </summary>
        public static ComptrHeadingLinkRecordData ToRecordData(this ComptrHeadingLinkRow row)  =>
            new ComptrHeadingLinkRecordData
            {
                ComptrheadinglinkId = row.ComptrheadinglinkId,
                ComptrId = row.ComptrId,
                HeadingId = row.HeadingId,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };



        /// <summary>
        /// Creates record data objects from a select statement.
        /// </summary>
        /// <param name="select">The select statement to create record data objects from</param>
        public static IEnumerable<ComptrHeadingLinkRecordData> FromSelect(this TargetedSelect<ComptrHeadingLinkTableInfo> select)
        {
            // Synchronous counterpart of FromSelectAsync. It is lazy in the same way and selects
            // all columns for FromRecord.
            return select.Records(select.Table.All).Select((record) =>
            {
                return FromRecord(record);
            });
        }
    }
}
