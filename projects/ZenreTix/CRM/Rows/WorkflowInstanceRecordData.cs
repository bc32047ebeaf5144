// ReSharper disable InconsistentNaming
#pragma warning disable IDE1006
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Async;
using ZenreTix.CRM.Data;
using System.Threading.Tasks;
using System.Threading;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Simple class to hold WorkflowInstance record data without row management overhead.
    /// Use WorkflowInstanceRecordDataExtensions to convert between DB operations and
    /// IEnumerable&lt;WorkflowInstanceRecordData&gt; for record data operations.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class WorkflowInstanceRecordData
    {
        /// <summary>
        /// Zero here means no ID yet: ToInsertAsync and ToInsertsAsync replace a zero with a value
        /// from the WorkflowInstance sequence and write it back into this field, so the caller's
        /// object holds the new ID afterwards.
        /// </summary>
        public int WorkflowInstanceId;
        public int WorkflowId;
        /// <summary>
        /// FromRecord reads this column from the reader as a short and then converts it to the
        /// enum, while the insert methods pass it to S.Parameter boxed as an object.
        /// </summary>
        public WorkflowInstanceStatus Status;
        public int PersonId;
        public int ContactId;
        /// <summary>
        /// Starts as an empty string rather than null; FromRecord overwrites it with whatever the
        /// reader holds for the column.
        /// </summary>
        public string Variables = string.Empty;
        /// <summary>
        /// DateTime.MinValue is the starting value here and for Updated, WaitUntil and StepStarted,
        /// so an object that is built and inserted without setting them sends that value to the
        /// database.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        /// <summary>
        /// Declared as short to match the column; FromRecord casts the reader value to short, and
        /// this is the only field the insert methods pass to S.Parameter with a second argument of
        /// true.
        /// </summary>
        public short UpdatedCount;
        public int CurrentStep;
        public DateTime WaitUntil = DateTime.MinValue;
        public int LastCommunicationStep;
        public string DropoutReason = string.Empty;
        public DateTime StepStarted = DateTime.MinValue;
        public int StepLevel;
    }
    [ExcludeFromCodeCoverage]
    public static partial class WorkflowInstanceRecordDataExtensions
    {
        /// <summary>
        /// Execute a SELECT query and return records as WorkflowInstanceRecordData objects.
        /// </summary>
        /// <param name="select">The select query to execute.</param>
        /// <returns>An async enumerable of WorkflowInstanceRecordData.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<WorkflowInstanceRecordData> FromSelectAsync(this TargetedSelect<WorkflowInstanceTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Table.All asks for every column because FromRecord reads all seventeen by column.
            // Select maps each record lazily as the async sequence is consumed, and the token
            // reaches RecordsAsync.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => { return record.FromRecord(); });
        }

        /// <summary>
        /// Extension method on 'TargetedDataRecord&lt;WorkflowInstanceTableInfo&gt;' to convert record to 'WorkflowInstanceRecordData' object.
        /// </summary>
        ///<returns> 'WorkflowInstanceRecordData' object.</returns> 
        public static WorkflowInstanceRecordData FromRecord(this TargetedDataRecord<WorkflowInstanceTableInfo> record)
        {
            // The table info supplies the column objects used as keys into the reader.
            WorkflowInstanceTableInfo ti = record.Table;
            // Each value is cast straight from the reader with no null handling, so a database
            // NULL in any column causes an InvalidCastException instead of falling back to this
            // class's field defaults.
            return new WorkflowInstanceRecordData
            {
                WorkflowInstanceId = (int) record.Reader[ti.WorkflowInstanceId],
                WorkflowId = (int) record.Reader[ti.WorkflowId],
                Status = (WorkflowInstanceStatus) (short) record.Reader[ti.Status],
                PersonId = (int) record.Reader[ti.PersonId],
                ContactId = (int) record.Reader[ti.ContactId],
                Variables = (string) record.Reader[ti.Variables],
                Registered = (DateTime) record.Reader[ti.Registered],
                RegisteredAssociateId = (int) record.Reader[ti.RegisteredAssociateId],
                Updated = (DateTime) record.Reader[ti.Updated],
                UpdatedAssociateId = (int) record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short) record.Reader[ti.UpdatedCount],
                CurrentStep = (int) record.Reader[ti.CurrentStep],
                WaitUntil = (DateTime) record.Reader[ti.WaitUntil],
                LastCommunicationStep = (int) record.Reader[ti.LastCommunicationStep],
                DropoutReason = (string) record.Reader[ti.DropoutReason],
                StepStarted = (DateTime) record.Reader[ti.StepStarted],
                StepLevel = (int) record.Reader[ti.StepLevel],
            };
        }

        /// <summary>
        /// Converts the row to an Insert command.
        /// If WorkflowInstanceId is not set (zero), a new ID will be generated from the sequence.
        /// </summary>
        /// <returns> values as Insert command.</returns>
        public static async Task<Insert> ToInsertAsync(this WorkflowInstanceRecordData record, CancellationToken cancellationToken = default)
        {
            // The same table info names the columns and is passed to the sequence when a new ID is
            // needed.
            WorkflowInstanceTableInfo ti = TablesInfo.GetWorkflowInstanceTableInfo();
            var ins = S.NewInsert();
            // This assigns to the caller's object. For example, a record with ID 0 gets the next
            // sequence value and keeps it after return, while a record with ID 57 stays 57 and no
            // sequence call is made.
            record.WorkflowInstanceId = record.WorkflowInstanceId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.WorkflowInstanceId;
            // The column list matches FromRecord, ToInsertsAsync and ToRecordData; a column added
            // to the table has to be added in all four places.
            ins.FieldValuePairs.Add(ti.WorkflowInstanceId, S.Parameter(record.WorkflowInstanceId));
            ins.FieldValuePairs.Add(ti.WorkflowId, S.Parameter(record.WorkflowId));
            ins.FieldValuePairs.Add(ti.Status, S.Parameter((object) record.Status));
            ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
            ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
            ins.FieldValuePairs.Add(ti.Variables, S.Parameter(record.Variables));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.CurrentStep, S.Parameter(record.CurrentStep));
            ins.FieldValuePairs.Add(ti.WaitUntil, S.Parameter(record.WaitUntil));
            ins.FieldValuePairs.Add(ti.LastCommunicationStep, S.Parameter(record.LastCommunicationStep));
            ins.FieldValuePairs.Add(ti.DropoutReason, S.Parameter(record.DropoutReason));
            ins.FieldValuePairs.Add(ti.StepStarted, S.Parameter(record.StepStarted));
            ins.FieldValuePairs.Add(ti.StepLevel, S.Parameter(record.StepLevel));

            // The Insert is only built here; running it is left to the caller.
            return ins;
        }

        /// <summary>
        /// Converts multiple record data objects to Insert commands.
        /// Records with WorkflowInstanceId = 0 will get IDs from the sequence.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<WorkflowInstanceRecordData> records, [EnumeratorCancellation]CancellationToken cancellationToken = default)
        {
            // ToInsertsAsync fetches the table info once and reuses it for every record in the
            // batch.
            var ti = TablesInfo.GetWorkflowInstanceTableInfo();
            // Records is enumerated here and again in the foreach, so it must yield the same
            // objects both times or the reserved block of IDs will not match the zeros found.
            int countNeedingIds = records.Count(r => r.WorkflowInstanceId == 0);
            // A single sequence call covers every record with ID 0, and the return value is used
            // as the first of that many consecutive IDs. For example, IDs 0, 57 and 0 give a count
            // of 2; if the call returns 200, the zeros become 200 and 201. When no record needs an
            // ID, the sequence is not touched.
            int nextSeqId = countNeedingIds > 0 ? await Sequence.GetNextAsync(ti, countNeedingIds, cancellationToken) : 0;
            foreach (var record in records)
            {
                // The post-increment hands out the current value and then moves to the next,
                // keeping the IDs consecutive in enumeration order.
                record.WorkflowInstanceId = record.WorkflowInstanceId == 0 ? nextSeqId++ : record.WorkflowInstanceId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.WorkflowInstanceId, S.Parameter(record.WorkflowInstanceId));
                ins.FieldValuePairs.Add(ti.WorkflowId, S.Parameter(record.WorkflowId));
                ins.FieldValuePairs.Add(ti.Status, S.Parameter((object) record.Status));
                ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
                ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
                ins.FieldValuePairs.Add(ti.Variables, S.Parameter(record.Variables));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.CurrentStep, S.Parameter(record.CurrentStep));
                ins.FieldValuePairs.Add(ti.WaitUntil, S.Parameter(record.WaitUntil));
                ins.FieldValuePairs.Add(ti.LastCommunicationStep, S.Parameter(record.LastCommunicationStep));
                ins.FieldValuePairs.Add(ti.DropoutReason, S.Parameter(record.DropoutReason));
                ins.FieldValuePairs.Add(ti.StepStarted, S.Parameter(record.StepStarted));
                ins.FieldValuePairs.Add(ti.StepLevel, S.Parameter(record.StepLevel));

                // Because this is an async iterator, the count and the sequence call happen only
                // when enumeration starts. Records not yet pulled from the sequence keep their old
                // ID.
                yield return ins;
            }
        }

        /// <summary>
        /// Converts a WorkflowInstanceRow to WorkflowInstanceRecordData.
        /// </summary>
        public static WorkflowInstanceRecordData ToRecordData(this WorkflowInstanceRow row)
        {
            // Fields are copied one by one into a new object, so later changes to the record data
            // do not reach the row, and the reverse holds too.
            return new WorkflowInstanceRecordData
            {
                WorkflowInstanceId = row.WorkflowInstanceId,
                WorkflowId = row.WorkflowId,
                Status = row.Status,
                PersonId = row.PersonId,
                ContactId = row.ContactId,
                Variables = row.Variables,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                CurrentStep = row.CurrentStep,
                WaitUntil = row.WaitUntil,
                LastCommunicationStep = row.LastCommunicationStep,
                DropoutReason = row.DropoutReason,
                StepStarted = row.StepStarted,
                StepLevel = row.StepLevel,
            };
        }
    }
}
