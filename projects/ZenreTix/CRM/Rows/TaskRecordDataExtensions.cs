/*
 * Moves task data between query results, the TaskRecordData model and SQL insert statements.
 * FromSelectAsync reads every task column and maps each record through FromRecord, while
 * ToRecordData copies the same fields from a loaded TaskRow. ToInsertAsync and ToInsertsAsync
 * build one Insert per record. Before building it, they replace a TaskId of 0 with an id from the
 * task table's sequence and write that id back onto the record. CreateSyncVersion has the
 * generator emit a synchronous twin of FromSelectAsync.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class TaskRecordDataExtensions
{
    /// <summary>
    /// Runs the given query and converts the results to model object.
    /// </summary>
    /// <param name="select">The query used to fetch table rows.</param>
    /// <param name="cancellationToken">To cancel async operation</param>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<TaskRecordData> FromSelectAsync(this TargetedSelect<TaskTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Requesting select.Table.All makes every column readable, which FromRecord needs because
        // it reads each one; the Select maps records lazily as the caller enumerates.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Converts given table row to model object.
    /// </summary>
    /// <param name="record">The record to convert</param>
    public static TaskRecordData FromRecord(this TargetedDataRecord<TaskTableInfo> record)
    {
        var t = record.Table;
        // Values are unboxed or cast directly, so a stored value of another runtime type throws
        // instead of falling back to a default. Enum columns are unboxed to short first because
        // unboxing needs the exact stored type; a boxed short 2 becomes (TaskType)2.
        return new TaskRecordData
        {
            TaskId = (int)record.Reader[t.TaskId],
            Name = (string)record.Reader[t.Name],
            Rank = (short)record.Reader[t.Rank],
            Tooltip = (string)record.Reader[t.Tooltip],
            Deleted = (short)record.Reader[t.Deleted],
            RecordType = (TaskType)(short)record.Reader[t.RecordType],
            Direction = (TaskDirection)(short)record.Reader[t.Direction],
            ColorIndex = (short)record.Reader[t.ColorIndex],
            Registered = (DateTime)record.Reader[t.Registered],
            RegisteredAssociateId = (int)record.Reader[t.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[t.Updated],
            UpdatedAssociateId = (int)record.Reader[t.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[t.UpdatedCount],
            DefaultAlldayEvent = (AllDayEvent)(short)record.Reader[t.DefaultAlldayEvent],
            DefaultFreeBusy = (FreeBusy)(short)record.Reader[t.DefaultFreeBusy],
            DefaultPublishType = (PublishType)(short)record.Reader[t.DefaultPublishType],
            IntentId = (int)record.Reader[t.IntentId],
            DefaultVideomeetingStatus = (VideoMeetingStatus)(short)record.Reader[t.DefaultVideomeetingStatus]};
    }

    /// <summary>
    /// Converts a TaskRecordData to an insert statement.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this TaskRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetTaskTableInfo();
        var ins = S.NewInsert();
        // A TaskId of 0 takes the next sequence value and overwrites it on the record, so
        // afterwards the caller sees the id the insert writes; a nonzero id is kept.
        record.TaskId = record.TaskId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.TaskId;
        ins.FieldValuePairs.Add(ti.TaskId, S.Parameter(record.TaskId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        // The short columns (Rank, Deleted, ColorIndex, UpdatedCount) pass an extra true to
        // S.Parameter; keep that pattern when adding short columns.
        ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
        ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
        ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
        ins.FieldValuePairs.Add(ti.RecordType, S.Parameter(record.RecordType));
        ins.FieldValuePairs.Add(ti.Direction, S.Parameter(record.Direction));
        ins.FieldValuePairs.Add(ti.ColorIndex, S.Parameter(record.ColorIndex, true));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        ins.FieldValuePairs.Add(ti.DefaultAlldayEvent, S.Parameter(record.DefaultAlldayEvent));
        ins.FieldValuePairs.Add(ti.DefaultFreeBusy, S.Parameter(record.DefaultFreeBusy));
        ins.FieldValuePairs.Add(ti.DefaultPublishType, S.Parameter(record.DefaultPublishType));
        ins.FieldValuePairs.Add(ti.IntentId, S.Parameter(record.IntentId));
        ins.FieldValuePairs.Add(ti.DefaultVideomeetingStatus, S.Parameter(record.DefaultVideomeetingStatus));
        return ins;
    }

    /// <summary>
    /// Converts TaskRecordData objects to an insert statement.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TaskRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetTaskTableInfo();
        // Counting the zero ids first lets one sequence call reserve ids for the whole batch. The
        // records sequence is enumerated twice, by Count and by foreach, so it must yield the same
        // records both times.
        var n = records.Count(r => r.TaskId == 0);
        // The returned value is used as the first of n consecutive ids. With ids 0, 15, 0 and a
        // returned 100, the records get 100, 15, 101. With no zero ids, the sequence is not
        // called.
        var id = n > 0 ? await Sequence.GetNextAsync(ti, n, cancellationToken) : 0;
        foreach (var record in records)
        {
            // Post-increment hands out the current id and then advances it; nonzero ids use up no
            // reserved value.
            record.TaskId = record.TaskId == 0 ? id++ : record.TaskId;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.TaskId, S.Parameter(record.TaskId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.RecordType, S.Parameter(record.RecordType));
            ins.FieldValuePairs.Add(ti.Direction, S.Parameter(record.Direction));
            ins.FieldValuePairs.Add(ti.ColorIndex, S.Parameter(record.ColorIndex, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.DefaultAlldayEvent, S.Parameter(record.DefaultAlldayEvent));
            ins.FieldValuePairs.Add(ti.DefaultFreeBusy, S.Parameter(record.DefaultFreeBusy));
            ins.FieldValuePairs.Add(ti.DefaultPublishType, S.Parameter(record.DefaultPublishType));
            ins.FieldValuePairs.Add(ti.IntentId, S.Parameter(record.IntentId));
            ins.FieldValuePairs.Add(ti.DefaultVideomeetingStatus, S.Parameter(record.DefaultVideomeetingStatus));
            // Inserts are yielded one at a time, so ids are reserved and assigned only as the
            // caller enumerates.
            yield return ins;
        }
    }

    /// <summary>
    /// Converts a TaskRow to a record data object.
    /// </summary>
    public static TaskRecordData ToRecordData(this TaskRow row)
    {
        // This copy does no database access; a TaskId of 0 from an unsaved row still requests a
        // new id if the result is later passed to ToInsertAsync.
        return new TaskRecordData
        {
            TaskId = row.TaskId,
            Name = row.Name,
            Rank = row.Rank,
            Tooltip = row.Tooltip,
            Deleted = row.Deleted,
            RecordType = row.RecordType,
            Direction = row.Direction,
            ColorIndex = row.ColorIndex,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
            DefaultAlldayEvent = row.DefaultAlldayEvent,
            DefaultFreeBusy = row.DefaultFreeBusy,
            DefaultPublishType = row.DefaultPublishType,
            IntentId = row.IntentId,
            DefaultVideomeetingStatus = row.DefaultVideomeetingStatus
        };
    }
}
