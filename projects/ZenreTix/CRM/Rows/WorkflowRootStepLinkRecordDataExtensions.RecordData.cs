/*
 * Maps WorkflowRootStepLink data between database reader records, the plain
 * WorkflowRootStepLinkRecordData object and SQL insert statements, and also copies it from a
 * WorkflowRootStepLinkRow. FromSelectAsync streams the rows of a targeted select and hands each
 * one to FromRecord, which reads every column through the table info's fields. ToInsertAsync and
 * ToInsertsAsync go the other way. They first fill in a missing id from the table's sequence and
 * write it back onto the record, then add one parameter per column.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using S = ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class WorkflowRootStepLinkRecordDataExtensions
{

    /// <summary>
    /// The generator attribute also produces a synchronous version with the same body. Selecting
    /// select.Table.All requests every column, so FromRecord can read each field it needs.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<WorkflowRootStepLinkRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.WorkflowRootStepLinkTableInfo> select, CancellationToken cancellationToken = default) => 
        select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

    /// <summary>
    /// Each column value is cast straight to its property type with no null handling, so the reader
    /// must supply all nine columns with matching types.
    /// </summary>
    public static WorkflowRootStepLinkRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.WorkflowRootStepLinkTableInfo> record)
    {
        var ti = record.Table;
        var values = new WorkflowRootStepLinkRecordData
        {
            WorkflowRootStepLinkId = (int)record.Reader[ti.WorkflowRootStepLinkId],
            WorkflowId = (int)record.Reader[ti.WorkflowId],
            WorkflowStepId = (int)record.Reader[ti.WorkflowStepId],
            Rank = (int)record.Reader[ti.Rank],
            Registered = (System.DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (System.DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount]
        };

        return values;
    }



    /// <summary>
    /// Changes the record itself: a WorkflowRootStepLinkId of 0 counts as unassigned and is
    /// replaced by the next sequence value, so afterwards the caller's object holds the id being
    /// inserted. A nonzero id is kept as given.
    /// </summary>
    public static async Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this WorkflowRootStepLinkRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = ZenreTix.Data.TablesInfo.GetWorkflowRootStepLinkTableInfo();
        var ins = S.NewInsert();

        record.WorkflowRootStepLinkId = record.WorkflowRootStepLinkId is not 0 ? record.WorkflowRootStepLinkId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.WorkflowRootStepLinkId, S.Parameter(record.WorkflowRootStepLinkId));
        ins.FieldValuePairs.Add(ti.WorkflowId, S.Parameter(record.WorkflowId));
        ins.FieldValuePairs.Add(ti.WorkflowStepId, S.Parameter(record.WorkflowStepId));
        ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
    }

    /// <summary>
    /// records is enumerated twice, once to count and once to build inserts, so it must yield the
    /// same items both times.
    /// </summary>
    public static async IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this IEnumerable<WorkflowRootStepLinkRecordData> records, [EnumeratorCancellationAttribute] CancellationToken cancellationToken = default)
    {
        var ti = ZenreTix.Data.TablesInfo.GetWorkflowRootStepLinkTableInfo();

        var countToAllocate = records.Count(r => r.WorkflowRootStepLinkId == 0);
        // Only records with id 0 take new ids, and all of them come from one sequence call. The
        // returned value is used as the first of countToAllocate consecutive ids: with ids 0, 7, 0
        // and a returned 100, the records end up with 100, 7 and 101. When nothing needs an id, no
        // sequence call is made.
        var nextId = countToAllocate > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, countToAllocate, cancellationToken) : 0;
        foreach (var record in records)
        {
            record.WorkflowRootStepLinkId = record.WorkflowRootStepLinkId is not 0 ? record.WorkflowRootStepLinkId : nextId++;

            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.WorkflowRootStepLinkId, S.Parameter(record.WorkflowRootStepLinkId));
            ins.FieldValuePairs.Add(ti.WorkflowId, S.Parameter(record.WorkflowId));
            ins.FieldValuePairs.Add(ti.WorkflowStepId, S.Parameter(record.WorkflowStepId));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            // Inserts are yielded one at a time, so ids are written back only to the records the
            // caller has enumerated so far.
            yield return ins;
        }
    }
    /// <summary>
    /// A field-by-field copy into a new record object; no id is allocated here.
    /// </summary>
    public static WorkflowRootStepLinkRecordData ToRecordData(this WorkflowRootStepLinkRow row)
    {
        var values = new WorkflowRootStepLinkRecordData
        {
            WorkflowRootStepLinkId = row.WorkflowRootStepLinkId,
            WorkflowId = row.WorkflowId,
            WorkflowStepId = row.WorkflowStepId,
            Rank = row.Rank,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount
        };

        return values;
    }
}
