/*
 * Maps WorkflowStepOptionLink database records to WorkflowStepOptionLinkRecordData objects and
 * back, and copies WorkflowStepOptionLinkRow objects into them. Reading goes from a select through
 * FromSelect or FromSelectAsync to FromRecord, which casts each reader column into a new data
 * object. Writing goes the other way: ToInsertAsync or ToInsertsAsync give a record a key from
 * Sequence when its id is 0, then build one Insert per record with all nine columns as parameters.
 * The insert methods write any id they assign back into the caller's record objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static class WorkflowStepOptionLinkRecordDataExtensions
    {
        /// <summary>
        /// The source generator behind this attribute emits a synchronous copy of this method.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<WorkflowStepOptionLinkRecordData> FromSelectAsync(this TargetedSelect<WorkflowStepOptionLinkTableInfo> @select, CancellationToken @cancellationToken = default)
        {
            // Asks for every column of the table, so each column FromRecord reads is present. The
            // mapping is lazy: nothing is read until the result is enumerated, and the token is
            // passed on to RecordsAsync.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(@record => FromRecord(@record));
        }

        /// <summary>
        /// Copies the reader's current row into a new data object. Columns are looked up through
        /// the record's own table info, so the column objects match the select that produced the
        /// row.
        /// </summary>
        public static WorkflowStepOptionLinkRecordData FromRecord(this TargetedDataRecord<WorkflowStepOptionLinkTableInfo> @record)
        {
            WorkflowStepOptionLinkTableInfo ti = @record.Table;
            // Each value is cast straight to the field's type, so a column holding another type or
            // a null marker makes the cast throw instead of converting.
            return new WorkflowStepOptionLinkRecordData 
            {
                WorkflowStepOptionLinkId = (int)@record.Reader[ti.WorkflowStepOptionLinkId], 
                WorkflowStepOptionId = (int)@record.Reader[ti.WorkflowStepOptionId], 
                WorkflowStepId = (int)@record.Reader[ti.WorkflowStepId], 
                Registered = (DateTime)@record.Reader[ti.Registered], 
                RegisteredAssociateId = (int)@record.Reader[ti.RegisteredAssociateId], 
                Updated = (DateTime)@record.Reader[ti.Updated], 
                UpdatedAssociateId = (int)@record.Reader[ti.UpdatedAssociateId], 
                UpdatedCount = (short)@record.Reader[ti.UpdatedCount], 
                Rank = (int)@record.Reader[ti.Rank]
            };
        }

        public static async Task<Insert> ToInsertAsync(this WorkflowStepOptionLinkRecordData @record, CancellationToken @cancellationToken = default)
        {
            WorkflowStepOptionLinkTableInfo ti = TablesInfo.GetWorkflowStepOptionLinkTableInfo();
            Insert ins = S.NewInsert();
            // An id of 0 means no key has been assigned yet. One value is then drawn from the
            // table's sequence and written back into the record, so afterwards the caller's object
            // holds the inserted key. A nonzero id is kept as given.
            @record.WorkflowStepOptionLinkId = (@record.WorkflowStepOptionLinkId == 0 ? (await Sequence.GetNextAsync(ti, cancellationToken)) : @record.WorkflowStepOptionLinkId);
            ins.FieldValuePairs.Add(ti.WorkflowStepOptionLinkId, S.Parameter(@record.WorkflowStepOptionLinkId));
            ins.FieldValuePairs.Add(ti.WorkflowStepOptionId, S.Parameter(@record.WorkflowStepOptionId));
            ins.FieldValuePairs.Add(ti.WorkflowStepId, S.Parameter(@record.WorkflowStepId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(@record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(@record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(@record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(@record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(@record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(@record.Rank));
            return ins;
        }

        /// <summary>
        /// Batch form of ToInsertAsync that reserves all missing keys in a single sequence call
        /// rather than one call per record.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<WorkflowStepOptionLinkRecordData> @records, [EnumeratorCancellation] CancellationToken @cancellationToken = default)
        {
            WorkflowStepOptionLinkTableInfo ti = TablesInfo.GetWorkflowStepOptionLinkTableInfo();
            // Records that need a key are counted first so that one request covers them all. When
            // none need a key, the sequence is never called.
            int missingPrimaryKeyCount = records.Count(r => r.WorkflowStepOptionLinkId == 0);
            int i = missingPrimaryKeyCount > 0 ? await Sequence.GetNextAsync(ti, missingPrimaryKeyCount, cancellationToken) : 0;
            foreach (WorkflowStepOptionLinkRecordData record in records)
            {
                // The value from GetNextAsync is used as the first of a run of consecutive ids.
                // Example: records with ids 0, 42, 0 and a sequence returning 100 end up with 100,
                // 42 and 101, in enumeration order.
                record.WorkflowStepOptionLinkId = record.WorkflowStepOptionLinkId == 0 ? i++ : record.WorkflowStepOptionLinkId;
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.WorkflowStepOptionLinkId, S.Parameter(record.WorkflowStepOptionLinkId));
                ins.FieldValuePairs.Add(ti.WorkflowStepOptionId, S.Parameter(record.WorkflowStepOptionId));
                ins.FieldValuePairs.Add(ti.WorkflowStepId, S.Parameter(record.WorkflowStepId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank));
                // Inserts are yielded one at a time, so ids are written into the records only as
                // the caller iterates. Records after the point where iteration stops keep id 0.
                yield return ins;
            }
        }

        /// <summary>
        /// A plain field-by-field copy from the row into a new data object, with no sequence or
        /// database access.
        /// </summary>
        public static WorkflowStepOptionLinkRecordData ToRecordData(this WorkflowStepOptionLinkRow row)
        {
            return new WorkflowStepOptionLinkRecordData
            {
                WorkflowStepOptionLinkId = row.WorkflowStepOptionLinkId, 
                WorkflowStepOptionId = row.WorkflowStepOptionId, 
                WorkflowStepId = row.WorkflowStepId, 
                Registered = row.Registered, 
                RegisteredAssociateId = row.RegisteredAssociateId, 
                Updated = row.Updated, 
                UpdatedAssociateId = row.UpdatedAssociateId, 
                UpdatedCount = row.UpdatedCount, 
                Rank = row.Rank
            };
        }

        /// <summary>
        /// Synchronous twin of FromSelectAsync, with the same all-columns request and the same lazy
        /// per-record mapping.
        /// </summary>
        public static IEnumerable<WorkflowStepOptionLinkRecordData> FromSelect(this TargetedSelect<WorkflowStepOptionLinkTableInfo> @select)
        {
            return select.Records(select.Table.All).Select(@record => FromRecord(@record));
        }
    }
}
