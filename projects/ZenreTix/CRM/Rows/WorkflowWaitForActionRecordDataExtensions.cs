/*
 * Converts workflow wait-for-action data between database reader records,
 * WorkflowWaitForActionRecordData objects and SQL Insert statements. Select queries stream their
 * records through FromRecord, which reads each column at the position the table info gives for it.
 * Both insert builders first replace a zero WorkflowWaitForActionId with a value from the table's
 * sequence and write it back into the caller's record, so the passed objects are changed.
 * ToRecordData copies a WorkflowWaitForActionRow into the record shape field by field.
 */
using System.Runtime.CompilerServices;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static class WorkflowWaitForActionRecordDataExtensions
{
    /// <summary>
    /// Selects all columns of the table, so every field that FromRecord reads is present in each
    /// record; the token is passed on to the reader.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<WorkflowWaitForActionRecordData> FromSelectAsync(this TargetedSelect<WorkflowWaitForActionTableInfo> select, CancellationToken cancellationToken = default)
        => select.RecordsAsync(cancellationToken, select.Table.All)
            .Select(record => record.FromRecord());

    /// <summary>
    /// ActionType is stored as a 16-bit integer and cast straight to the enum, so any stored number
    /// becomes an enum value even if it has no named member.
    /// </summary>
    public static WorkflowWaitForActionRecordData FromRecord(this TargetedDataRecord<WorkflowWaitForActionTableInfo> record)
    {
        var ti                   = record.Table;
        var workflowWaitForActionRecord = new WorkflowWaitForActionRecordData
        {
            WorkflowWaitForActionId = record.Reader.GetInt32(ti.WorkflowWaitForActionId),
            WorkflowStepId = record.Reader.GetInt32(ti.WorkflowStepId),
            ActionType = (WorkflowWaitForActionType)record.Reader.GetInt16(ti.ActionType),
            Rank = record.Reader.GetInt32(ti.Rank),
            Registered = record.Reader.GetDateTime(ti.Registered),
            RegisteredAssociateId = record.Reader.GetInt32(ti.RegisteredAssociateId),
            Updated = record.Reader.GetDateTime(ti.Updated),
            UpdatedAssociateId = record.Reader.GetInt32(ti.UpdatedAssociateId),
            UpdatedCount = record.Reader.GetInt16(ti.UpdatedCount),
            
        };

        return workflowWaitForActionRecord;
    }

    public static async Task<Insert> ToInsertAsync(this WorkflowWaitForActionRecordData record, CancellationToken cancellationToken = default)
    {
        var ti  = TablesInfo.GetWorkflowWaitForActionTableInfo();
        var ins = S.NewInsert();
        // Zero means "no id yet" and fetches the next sequence value; any nonzero id is kept as
        // given.
        record.WorkflowWaitForActionId = record.WorkflowWaitForActionId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.WorkflowWaitForActionId;        ins.FieldValuePairs.Add(ti.WorkflowWaitForActionId, S.Parameter(record.WorkflowWaitForActionId));
        ins.FieldValuePairs.Add(ti.WorkflowStepId, S.Parameter(record.WorkflowStepId));
        ins.FieldValuePairs.Add(ti.ActionType, S.Parameter(record.ActionType));
        ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<WorkflowWaitForActionRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // Counting first lets one sequence call reserve all needed ids; records is enumerated
        // twice, so it must yield the same items both times.
        int noOfMissingSequences = records.Count(r => r.WorkflowWaitForActionId == 0);

        var ti      = TablesInfo.GetWorkflowWaitForActionTableInfo();
        // Treated as the first of a consecutive run: for ids 0, 42, 0 with a returned 100, the
        // records get 100, 42 and 101. With nothing missing the sequence is not touched.
        var nextSeq = noOfMissingSequences > 0 ? await Sequence.GetNextAsync(ti, noOfMissingSequences, cancellationToken) : 0;

        foreach (var record in records)
        {
            // Post-increment hands out the current value, then advances for the next zero id.
            if (record.WorkflowWaitForActionId == 0) record.WorkflowWaitForActionId = nextSeq++;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.WorkflowWaitForActionId, S.Parameter(record.WorkflowWaitForActionId));
            ins.FieldValuePairs.Add(ti.WorkflowStepId, S.Parameter(record.WorkflowStepId));
            ins.FieldValuePairs.Add(ti.ActionType, S.Parameter(record.ActionType));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            yield return ins;
        }
    }

    /// <summary>
    /// Copies values only; a zero id stays zero here and is filled later by the insert builders.
    /// </summary>
    public static WorkflowWaitForActionRecordData ToRecordData(this WorkflowWaitForActionRow row)
    {
        var record = new WorkflowWaitForActionRecordData
        {
            WorkflowWaitForActionId = row.WorkflowWaitForActionId,
            WorkflowStepId = row.WorkflowStepId,
            ActionType = row.ActionType,
            Rank = row.Rank,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount
        };

        return record;
    }

    /// <summary>
    /// Synchronous form of FromSelectAsync, with the same column selection and mapping.
    /// </summary>
    public static IEnumerable<WorkflowWaitForActionRecordData> FromSelect(this TargetedSelect<WorkflowWaitForActionTableInfo> select)
        => select.Records(select.Table.All)
            .Select(record => record.FromRecord());
}
