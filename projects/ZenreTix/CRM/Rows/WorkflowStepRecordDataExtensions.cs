/*
 * Converts workflow step data between database records, insert statements and row objects. Selects
 * are read column by column into WorkflowStepRecordData, and record data is turned into
 * parameterised inserts. Before an insert is built, a record whose WorkflowStepId is zero gets an
 * id from the table's sequence.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    // DAL : Table To Rows

    [ExcludeFromCodeCoverage]
    public static class WorkflowStepRecordDataExtensions
    {

        /// <summary>
        /// The attribute has the generator produce a blocking counterpart of this method.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<WorkflowStepRecordData> FromSelectAsync(this TargetedSelect<WorkflowStepTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Every column of the table is selected, so FromRecord can read each field it maps.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
        }

        public static WorkflowStepRecordData FromRecord(this TargetedDataRecord<WorkflowStepTableInfo> record)
        {
            var ti = record.Table;
            // Each cast unboxes the reader value and throws if the stored type differs or the
            // value is DBNull. StepType is unboxed as Int16 first and then converted to the enum.
            return new WorkflowStepRecordData
            {
                WorkflowStepId = (Int32)record.Reader[ti.WorkflowStepId],
                StepType = (WorkflowStepType) (Int16) record.Reader[ti.StepType],
                Settings = (String)record.Reader[ti.Settings],
                Registered = (DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (Int32)record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (Int32)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (Int16)record.Reader[ti.UpdatedCount]
            };
        }

        public static async Task<Insert> ToInsertAsync(this WorkflowStepRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetWorkflowStepTableInfo();

            var ins = S.NewInsert();
            // Zero means no id has been assigned yet. The sequence value is written back into the
            // record, so the caller can see the new id after the insert is built.
            record.WorkflowStepId = record.WorkflowStepId != 0 ? record.WorkflowStepId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.WorkflowStepId, S.Parameter(record.WorkflowStepId));
            ins.FieldValuePairs.Add(ti.StepType, S.Parameter(record.StepType));
            ins.FieldValuePairs.Add(ti.Settings, S.Parameter(record.Settings));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            // UpdatedCount is the only value that passes a second argument to S.Parameter.
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<WorkflowStepRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetWorkflowStepTableInfo();

            // A single sequence call reserves an id for every record that still lacks one. For
            // example, ids 0, 42, 0 give a count of 2; if the call returns 100, the records end up
            // with 100, 42 and 101. When no ids are missing, the sequence is not called.
            var foundIds = records.Count(r => r.WorkflowStepId == 0);
            int currentId = foundIds > 0 ? await Sequence.GetNextAsync(ti, foundIds, cancellationToken) : 0;

            // The records are enumerated a second time here, so the sequence must yield the same
            // items as it did for the count.
            foreach (var record in records)
            {
                record.WorkflowStepId = record.WorkflowStepId != 0 ? record.WorkflowStepId : currentId++;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.WorkflowStepId, S.Parameter(record.WorkflowStepId));
                ins.FieldValuePairs.Add(ti.StepType, S.Parameter(record.StepType));
                ins.FieldValuePairs.Add(ti.Settings, S.Parameter(record.Settings));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                // Inserts are produced lazily, so ids are written into the records only as the
                // caller iterates.
                yield return ins;
            }
        }
        
        /// <summary>
        /// Copies the row's current field values into a new record object.
        /// </summary>
        public static WorkflowStepRecordData ToRecordData(this WorkflowStepRow row)
        {
            return new WorkflowStepRecordData
            {
                WorkflowStepId = row.WorkflowStepId,
                StepType = row.StepType,
                Settings = row.Settings,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }

        public static IEnumerable<WorkflowStepRecordData> FromSelect(this TargetedSelect<WorkflowStepTableInfo> select)
        {
            // Synchronous form of FromSelectAsync, which also reads every column.
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    }
}
