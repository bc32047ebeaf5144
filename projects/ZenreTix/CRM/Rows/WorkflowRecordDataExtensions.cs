/*
 * Moves workflow records between query results, row objects and insert statements through
 * WorkflowRecordData, a flat class whose public fields mirror the workflow table's columns.
 * FromSelectAsync and FromSelect select every column and map each record through FromRecord, which
 * unboxes each reader value straight into its field. ToRecordData copies a WorkflowRow field by
 * field. ToInsertAsync and ToInsertsAsync build one Insert per record. Both assign an id from
 * Sequence to any record whose WorkflowId is zero, and they write that id back into the record.
 * The column lists in FromRecord, ToRecordData and both insert builders cover the same fields, so
 * a new column has to be added to all four.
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

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Defines the data for a workflow record.
/// </summary>
[ExcludeFromCodeCoverage]
public class WorkflowRecordData
{
    /// <summary>
    /// The unique identifier for the workflow.
    /// </summary>
    public int WorkflowId = default;

    /// <inheritdoc cref="WorkflowRow.Name"/>
    public string Name = string.Empty;

    /// <inheritdoc cref="WorkflowRow.Description"/>
    public string Description = string.Empty;

    /// <inheritdoc cref="WorkflowRow.Status"/>
    public WorkflowDefinitionStatus Status = default;

    /// <inheritdoc cref="WorkflowRow.AssociateId"/>
    public int AssociateId = default;

    /// <inheritdoc cref="WorkflowRow.GroupId"/>
    public int GroupId = default;

    /// <inheritdoc cref="WorkflowRow.StartOnlyOnce"/>
    public short StartOnlyOnce = default;

    /// <inheritdoc cref="WorkflowRow.JumpToFinish"/>
    public short JumpToFinish = default;

    /// <inheritdoc cref="WorkflowRow.VisibleForAll"/>
    public short VisibleForAll = default;

    /// <inheritdoc cref="WorkflowRow.VisibleForAssociates"/>
    public int[] VisibleForAssociates = new int[0];

    /// <inheritdoc cref="WorkflowRow.VisibleForGroups"/>
    public int[] VisibleForGroups = new int[0];

    /// <inheritdoc cref="WorkflowRow.Registered"/>
    public DateTime Registered = DateTime.MinValue;

    /// <inheritdoc cref="WorkflowRow.RegisteredAssociateId"/>
    public int RegisteredAssociateId = default;

    /// <inheritdoc cref="WorkflowRow.Updated"/>
    public DateTime Updated = DateTime.MinValue;

    /// <inheritdoc cref="WorkflowRow.UpdatedAssociateId"/>
    public int UpdatedAssociateId = default;

    /// <inheritdoc cref="WorkflowRow.UpdatedCount"/>
    public short UpdatedCount = default;

    /// <inheritdoc cref="WorkflowRow.UseWorkflowStart"/>
    public short UseWorkflowStart = default;

    /// <inheritdoc cref="WorkflowRow.WorkflowStart"/>
    public DateTime WorkflowStart = DateTime.MinValue;

    /// <inheritdoc cref="WorkflowRow.UseEnrollmentEnd"/>
    public short UseEnrollmentEnd = default;

    /// <inheritdoc cref="WorkflowRow.EnrollmentEnd"/>
    public DateTime EnrollmentEnd = DateTime.MinValue;

    /// <inheritdoc cref="WorkflowRow.TzLocationId"/>
    public int TzLocationId = default;

    /// <inheritdoc cref="WorkflowRow.RemoveFromFlows"/>
    public int[] RemoveFromFlows = new int[0];

    /// <inheritdoc cref="WorkflowRow.BlockLists"/>
    public int[] BlockLists = new int[0];

    /// <inheritdoc cref="WorkflowRow.ExitFlowId"/>
    public int ExitFlowId = default;

    /// <inheritdoc cref="WorkflowRow.ExitSuccessFlowId"/>
    public int ExitSuccessFlowId = default;
}

/// <summary>
/// Extends the functionality of SQL targeted select for workflow table info.
/// </summary>
[ExcludeFromCodeCoverage]
public static class WorkflowRecordDataExtensions
{
    /// <summary>
    /// Reads the Workflow records of the select and projects them into WorkflowRecordData objects.
    /// </summary>
    /// <param name="select">The target select statement to project the records from. Cannot be null.</param>
    /// <param name="cancellationToken">Cancels the reading operation.</param>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<WorkflowRecordData> FromSelectAsync(this TargetedSelect<WorkflowTableInfo> select,
        CancellationToken cancellationToken = default)
    {
        // Passing select.Table.All requests every column, which FromRecord needs because it reads
        // each one from the reader. The projection runs record by record as the caller enumerates
        // the sequence.
        return select.RecordsAsync(cancellationToken, select.Table.All)
                     .Select((record) => record.FromRecord());
    }

    /// <summary>
    /// Creates a WorkflowRecordData object from the specified record.
    /// </summary>
    public static WorkflowRecordData FromRecord(this TargetedDataRecord<WorkflowTableInfo> record)
    {
        // ti supplies the field descriptors that index the reader. Each value is unboxed directly,
        // so a value that is not boxed as exactly the field's type makes that cast throw instead
        // of falling back to the field's default.
        var ti = record.Table;

        // Status is unboxed as a short first and only then converted to the enum, so the Status
        // column's value has to arrive boxed as a short.
        return new()
        {
            WorkflowId = (int)record.Reader[ti.WorkflowId],
            Name = (string)record.Reader[ti.Name],
            Description = (string)record.Reader[ti.Description],
            Status = (WorkflowDefinitionStatus)(short)record.Reader[ti.Status],
            AssociateId = (int)record.Reader[ti.AssociateId],
            GroupId = (int)record.Reader[ti.GroupId],
            StartOnlyOnce = (short)record.Reader[ti.StartOnlyOnce],
            JumpToFinish = (short)record.Reader[ti.JumpToFinish],
            VisibleForAll = (short)record.Reader[ti.VisibleForAll],
            VisibleForAssociates = (int[])record.Reader[ti.VisibleForAssociates],
            VisibleForGroups = (int[])record.Reader[ti.VisibleForGroups],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            UseWorkflowStart = (short)record.Reader[ti.UseWorkflowStart],
            WorkflowStart = (DateTime)record.Reader[ti.WorkflowStart],
            UseEnrollmentEnd = (short)record.Reader[ti.UseEnrollmentEnd],
            EnrollmentEnd = (DateTime)record.Reader[ti.EnrollmentEnd],
            TzLocationId = (int)record.Reader[ti.TzLocationId],
            RemoveFromFlows = (int[])record.Reader[ti.RemoveFromFlows],
            BlockLists = (int[])record.Reader[ti.BlockLists],
            ExitFlowId = (int)record.Reader[ti.ExitFlowId],
            ExitSuccessFlowId = (int)record.Reader[ti.ExitSuccessFlowId]
        };
    }

    /// <summary>
    /// Creates an Insert statement for the specified WorkflowRecordData.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this WorkflowRecordData record, CancellationToken cancellationToken = default)
    {
        // ti provides the column descriptors and also tells Sequence which table to draw the next
        // id from.
        var ti = TablesInfo.GetWorkflowTableInfo();
        var ins = S.NewInsert();

        // Zero means the record has no id yet, so a new one is fetched and written back into the
        // caller's object, which then carries it. A nonzero id such as 42 stays 42. If the same
        // record is passed in twice, the second call reuses the id set by the first.
        record.WorkflowId = record.WorkflowId == 0
                            ? await Sequence.GetNextAsync(ti, cancellationToken)
                            : record.WorkflowId;

        // Each column is paired with a parameter that holds the matching record value. The pairs
        // follow the field order of WorkflowRecordData.
        ins.FieldValuePairs.Add(ti.WorkflowId, S.Parameter(record.WorkflowId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
        ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));
        ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
        ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
        // The short flag-style columns (StartOnlyOnce, JumpToFinish, VisibleForAll, UpdatedCount,
        // UseWorkflowStart, UseEnrollmentEnd) pass an extra true to S.Parameter, which the other
        // columns do not.
        ins.FieldValuePairs.Add(ti.StartOnlyOnce, S.Parameter(record.StartOnlyOnce, true));
        ins.FieldValuePairs.Add(ti.JumpToFinish, S.Parameter(record.JumpToFinish, true));
        ins.FieldValuePairs.Add(ti.VisibleForAll, S.Parameter(record.VisibleForAll, true));
        // The array fields default to empty arrays rather than null, so a record whose lists were
        // never set passes empty arrays here.
        ins.FieldValuePairs.Add(ti.VisibleForAssociates, S.Parameter(record.VisibleForAssociates));
        ins.FieldValuePairs.Add(ti.VisibleForGroups, S.Parameter(record.VisibleForGroups));
        // The DateTime fields default to DateTime.MinValue, so an unset Registered, Updated,
        // WorkflowStart or EnrollmentEnd passes that value.
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        ins.FieldValuePairs.Add(ti.UseWorkflowStart, S.Parameter(record.UseWorkflowStart, true));
        ins.FieldValuePairs.Add(ti.WorkflowStart, S.Parameter(record.WorkflowStart));
        ins.FieldValuePairs.Add(ti.UseEnrollmentEnd, S.Parameter(record.UseEnrollmentEnd, true));
        ins.FieldValuePairs.Add(ti.EnrollmentEnd, S.Parameter(record.EnrollmentEnd));
        ins.FieldValuePairs.Add(ti.TzLocationId, S.Parameter(record.TzLocationId));
        ins.FieldValuePairs.Add(ti.RemoveFromFlows, S.Parameter(record.RemoveFromFlows));
        ins.FieldValuePairs.Add(ti.BlockLists, S.Parameter(record.BlockLists));
        ins.FieldValuePairs.Add(ti.ExitFlowId, S.Parameter(record.ExitFlowId));
        ins.FieldValuePairs.Add(ti.ExitSuccessFlowId, S.Parameter(record.ExitSuccessFlowId));

        // The Insert is only built here; the caller is left to execute it.
        return ins;
    }

    /// <summary>
    /// Asynchronously converts a collection of WorkflowRecordData records to a sequence of Insert objects, generating new workflow IDs as needed.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<WorkflowRecordData> records,
        [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // The token, which can also be supplied through WithCancellation because of
        // EnumeratorCancellation, is used only by the sequence call. The loop itself does not
        // check it.
        var ti = TablesInfo.GetWorkflowTableInfo();

        // Counting the records that lack an id lets all new ids be reserved with a single sequence
        // call. records is enumerated here and again in the loop, so it must yield the same
        // objects both times; a sequence that builds new objects on each pass would not match the
        // count or keep the assigned ids.
        var newIdCount = records.Count(r => r.WorkflowId == 0);
        // The loop hands out nextId, nextId + 1 and so on, so this value is used as the first of a
        // block of newIdCount ids. When no record needs an id, no sequence call is made and the 0
        // is never used.
        var nextId = newIdCount > 0
                     ? await Sequence.GetNextAsync(ti, newIdCount, cancellationToken)
                     : 0;

        foreach (var record in records)
        {
            // The postfix increment assigns the current value and then advances it. For example,
            // with ids [0, 7, 0] and a sequence result of 100, the records get 100, 7 and 101.
            record.WorkflowId = record.WorkflowId == 0
                                ? nextId++
                                : record.WorkflowId;

            // A fresh Insert is built for each record, so each yielded statement stands on its
            // own.
            var ins = S.NewInsert();

            // These pairs use the same column list and parameter form as ToInsertAsync, and the
            // two lists have to change together.
            ins.FieldValuePairs.Add(ti.WorkflowId, S.Parameter(record.WorkflowId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));
            ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.StartOnlyOnce, S.Parameter(record.StartOnlyOnce, true));
            ins.FieldValuePairs.Add(ti.JumpToFinish, S.Parameter(record.JumpToFinish, true));
            ins.FieldValuePairs.Add(ti.VisibleForAll, S.Parameter(record.VisibleForAll, true));
            ins.FieldValuePairs.Add(ti.VisibleForAssociates, S.Parameter(record.VisibleForAssociates));
            ins.FieldValuePairs.Add(ti.VisibleForGroups, S.Parameter(record.VisibleForGroups));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.UseWorkflowStart, S.Parameter(record.UseWorkflowStart, true));
            ins.FieldValuePairs.Add(ti.WorkflowStart, S.Parameter(record.WorkflowStart));
            ins.FieldValuePairs.Add(ti.UseEnrollmentEnd, S.Parameter(record.UseEnrollmentEnd, true));
            ins.FieldValuePairs.Add(ti.EnrollmentEnd, S.Parameter(record.EnrollmentEnd));
            ins.FieldValuePairs.Add(ti.TzLocationId, S.Parameter(record.TzLocationId));
            ins.FieldValuePairs.Add(ti.RemoveFromFlows, S.Parameter(record.RemoveFromFlows));
            ins.FieldValuePairs.Add(ti.BlockLists, S.Parameter(record.BlockLists));
            ins.FieldValuePairs.Add(ti.ExitFlowId, S.Parameter(record.ExitFlowId));
            ins.FieldValuePairs.Add(ti.ExitSuccessFlowId, S.Parameter(record.ExitSuccessFlowId));

            // All ids are reserved before the first yield, but a record receives its id only when
            // enumeration reaches it. If the caller stops early, the later records keep WorkflowId
            // 0 and their reserved ids are not assigned.
            yield return ins;
        }
    }

    /// <summary>
    /// Creates a WorkflowRecordData object from the specified WorkflowRow.
    /// </summary>
    public static WorkflowRecordData ToRecordData(this WorkflowRow row)
    {
        // The array fields take whatever arrays the row's properties return; no copy is made here.
        return new()
        {
            WorkflowId = row.WorkflowId,
            Name = row.Name,
            Description = row.Description,
            Status = row.Status,
            AssociateId = row.AssociateId,
            GroupId = row.GroupId,
            StartOnlyOnce = row.StartOnlyOnce,
            JumpToFinish = row.JumpToFinish,
            VisibleForAll = row.VisibleForAll,
            VisibleForAssociates = row.VisibleForAssociates,
            VisibleForGroups = row.VisibleForGroups,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
            UseWorkflowStart = row.UseWorkflowStart,
            WorkflowStart = row.WorkflowStart,
            UseEnrollmentEnd = row.UseEnrollmentEnd,
            EnrollmentEnd = row.EnrollmentEnd,
            TzLocationId = row.TzLocationId,
            RemoveFromFlows = row.RemoveFromFlows,
            BlockLists = row.BlockLists,
            ExitFlowId = row.ExitFlowId,
            ExitSuccessFlowId = row.ExitSuccessFlowId
        };
    }

    /// <summary>
    /// Creates a list of WorkflowRecordData object from the specified select.
    /// </summary>
    public static IEnumerable<WorkflowRecordData> FromSelect(this TargetedSelect<WorkflowTableInfo> select)
    {
        // This synchronous counterpart of FromSelectAsync also selects every column and maps each
        // record through FromRecord as the caller enumerates.
        return select.Records(select.Table.All)
                     .Select((record) => record.FromRecord());
    }
}
