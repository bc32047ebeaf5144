/*
 * Converts WorkflowTrigger table data into WorkflowTriggerRecordData in two ways: by reading
 * selected rows and by copying a WorkflowTriggerRow. It also builds Insert statements from record
 * data. FromSelect and FromSelectAsync select every column of the table and pass each record to
 * FromRecord, which reads each column through the table info's field for it. Before adding one
 * parameter per column, the insert builders fill in missing primary keys from Sequence and write
 * the assigned id back onto the record.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static class WorkflowTriggerRecordDataExtensions
    {
        /// <summary>
        /// The attribute has the sync method generator emit a synchronous counterpart of this
        /// method.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<WorkflowTriggerRecordData> FromSelectAsync(this TargetedSelect<WorkflowTriggerTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Selecting select.Table.All ensures every column that FromRecord reads is present in
            // the reader.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        public static WorkflowTriggerRecordData FromRecord(this TargetedDataRecord<WorkflowTriggerTableInfo> record)
        {
            var ti = record.Table;

            // Each column is cast directly to its field's type; TriggerType is read as a short and
            // then converted to the enum.
            var result = new WorkflowTriggerRecordData
            {
                WorkflowTriggerId = (int)record.Reader[ti.WorkflowTriggerId],
                WorkflowId = (int)record.Reader[ti.WorkflowId],
                TriggerType = (WorkflowTriggerType)(short)record.Reader[ti.TriggerType],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            };

            return result;
        }

        public static async Task<Insert> ToInsertAsync(this WorkflowTriggerRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetWorkflowTriggerTableInfo();
            var ins = S.NewInsert();

            // A zero id marks a new record: one value is taken from the table's sequence and
            // stored back on the record, so the caller can use the id after inserting.
            record.WorkflowTriggerId = record.WorkflowTriggerId != 0 ? record.WorkflowTriggerId : await Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add(ti.WorkflowTriggerId, S.Parameter(record.WorkflowTriggerId));
            ins.FieldValuePairs.Add(ti.WorkflowId, S.Parameter(record.WorkflowId));
            ins.FieldValuePairs.Add(ti.TriggerType, S.Parameter(record.TriggerType));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            return ins;
        }

        /// <summary>
        /// As an async iterator, this reserves no sequence values until enumeration starts; the
        /// token can also be supplied through WithCancellation.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<WorkflowTriggerRecordData> records, [EnumeratorCancellationAttribute] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetWorkflowTriggerTableInfo();

            // Counting first lets one sequence call reserve a block for all new records instead of
            // one call each; records is enumerated here and again in the loop, so it must yield
            // the same items both times.
            var missingIdsCount = records.Count(r => r.WorkflowTriggerId == 0);

            // When no id is missing, no sequence call is made and the 0 is never handed out.
            var nextSequence = missingIdsCount > 0 ? await Sequence.GetNextAsync(ti, missingIdsCount, cancellationToken) : 0;

            foreach (var record in records)
            {
                // Post-increment hands out consecutive values from the start of the block: for ids
                // 0, 17, 0 and a block starting at 100, the records get 100, 17 and 101.
                record.WorkflowTriggerId = record.WorkflowTriggerId != 0 ? record.WorkflowTriggerId : nextSequence++;

                var ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.WorkflowTriggerId, S.Parameter(record.WorkflowTriggerId));
                ins.FieldValuePairs.Add(ti.WorkflowId, S.Parameter(record.WorkflowId));
                ins.FieldValuePairs.Add(ti.TriggerType, S.Parameter(record.TriggerType));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                yield return ins;
            }
        }

        /// <summary>
        /// Plain field copy with no database access; an id of zero is kept, so a later insert
        /// builder will assign one.
        /// </summary>
        public static WorkflowTriggerRecordData ToRecordData(this WorkflowTriggerRow row)
        {
            var result = new WorkflowTriggerRecordData
            {
                WorkflowTriggerId = row.WorkflowTriggerId,
                WorkflowId = row.WorkflowId,
                TriggerType = row.TriggerType,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };

            return result;
        }

        /// <summary>
        /// Synchronous counterpart of FromSelectAsync, using the same all-columns selection.
        /// </summary>
        public static IEnumerable<WorkflowTriggerRecordData> FromSelect(this TargetedSelect<WorkflowTriggerTableInfo> select)
        {
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    }
}
