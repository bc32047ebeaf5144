/*
 * Converts between ReasonHeadingLink table data and ReasonHeadingLinkRecordData. Selects read
 * every column and map each data-reader record to a record object. Record objects become Insert
 * statements with one parameter per column, and row objects are copied field by field into record
 * data. Both insert builders replace a zero ReasonheadinglinkId with a value from Sequence for the
 * same table info, and they write that id back into the record. The single-record builder fetches
 * one id per call, while the batch builder reserves all needed ids with one sequence request.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SchemaInfo;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class ReasonHeadingLinkRecordDataExtensions
    {
        /// <summary>
        /// Selects ReasonHeadingLinkRecordData objects from the database. The ReasonHeadingLinkRecordData's table info must have prefix = DEFAULT_PREFIX.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ReasonHeadingLinkRecordData> FromSelectAsync(
            this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.ReasonHeadingLinkTableInfo> select,
            CancellationToken cancellationToken = default)
        {
            // Asks for select.Table.All, so every column FromRecord reads is present in each row;
            // mapping happens only as the async sequence is enumerated.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        public static ReasonHeadingLinkRecordData FromRecord(this TargetedDataRecord<ZenreTix.CRM.Data.ReasonHeadingLinkTableInfo> record)
        {
            var ti = record.Table;
            // Each column value is unboxed straight to its property type, so a database NULL or a
            // differently boxed type (UpdatedCount must arrive as a short, not an int) throws
            // InvalidCastException instead of being converted.
            return new ReasonHeadingLinkRecordData
            {
                ReasonheadinglinkId = (int)record.Reader[ti.ReasonheadinglinkId],
                ReasonId = (int)record.Reader[ti.ReasonId],
                HeadingId = (int)record.Reader[ti.HeadingId],
                Registered = (System.DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };
        }

        public static async Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this ReasonHeadingLinkRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetReasonHeadingLinkTableInfo();
            var ins = S.NewInsert();
            // Zero means not yet assigned: the record takes the next sequence value for this table
            // and keeps it after the call, so converting the same record again reuses that id.
            record.ReasonheadinglinkId = record.ReasonheadinglinkId != 0 ? record.ReasonheadinglinkId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.ReasonheadinglinkId, S.Parameter(record.ReasonheadinglinkId));
            ins.FieldValuePairs.Add(ti.ReasonId, S.Parameter(record.ReasonId));
            ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        public static async IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(
            this IEnumerable<ReasonHeadingLinkRecordData> records,
            [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetReasonHeadingLinkTableInfo();
            // records is enumerated twice, here and in the loop, so it has to yield the same
            // objects both times for the reserved ids to land on the records that were counted.
            var newRecords = records.Count(r => r.ReasonheadinglinkId == default);
            // Reserves one block and treats the result as the first of newRecords consecutive ids,
            // with no sequence call when none are new. Example: ids 0, 17, 0 give newRecords 2,
            // and a returned 100 makes the first record 100 and the third 101, while 17 is kept.
            var newRecordNextId = newRecords > 0 ? (await Sequence.GetNextAsync(ti, newRecords, cancellationToken)) : 0;

            foreach (var record in records)
            {
                if (record.ReasonheadinglinkId == default)
                {
                    record.ReasonheadinglinkId = newRecordNextId++;
                }
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ReasonheadinglinkId, S.Parameter(record.ReasonheadinglinkId));
                ins.FieldValuePairs.Add(ti.ReasonId, S.Parameter(record.ReasonId));
                ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                yield return ins;
            }
        }

        public static ReasonHeadingLinkRecordData ToRecordData(this ReasonHeadingLinkRow row)
        {
            return new ReasonHeadingLinkRecordData
            {
                ReasonheadinglinkId = row.ReasonheadinglinkId,
                ReasonId = row.ReasonId,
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
