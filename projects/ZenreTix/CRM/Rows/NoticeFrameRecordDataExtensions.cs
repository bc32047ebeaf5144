/*
 * Maps notice-frame data between database reads, insert statements and row objects. Reads go
 * through FromSelectAsync or FromSelect: each selects every column and turns each record into a
 * NoticeFrameRecordData through FromRecord. Writes go the other way, turning one record or many
 * into Insert statements. Records that lack an id get one from Sequence, and that id is written
 * back onto the record before its insert is built.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static class NoticeFrameRecordDataExtensions
{
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<NoticeFrameRecordData> FromSelectAsync(
        this TargetedSelect<NoticeFrameTableInfo> select,
        CancellationToken cancellationToken = default)
    {
        // ti.All selects every column, and FromRecord relies on that because it reads all seven
        // mapped columns from the same reader.
        var ti = select.Table;
        return select
            .RecordsAsync(cancellationToken, ti.All)
            .Select(record => record.FromRecord());
    }

    public static NoticeFrameRecordData FromRecord(
        this TargetedDataRecord<NoticeFrameTableInfo> record)
    {
        var ti = record.Table;
        // Each cast unboxes the reader value directly, so every column must already hold exactly
        // that type. A database null in any column fails the cast rather than producing a default.
        return new NoticeFrameRecordData
        {
            NoticeFrameId = (int)record.Reader[ti.NoticeFrameId],
            ErrorP = (double)record.Reader[ti.ErrorP],
            ErrorI = (double)record.Reader[ti.ErrorI],
            ErrorD = (double)record.Reader[ti.ErrorD],
            T0 = (double)record.Reader[ti.T0],
            AverageDt = (double)record.Reader[ti.AverageDt],
            RefreshRate = (double)record.Reader[ti.RefreshRate],
        };
    }

    public static async Task<Insert> ToInsertAsync(
        this NoticeFrameRecordData record,
        CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetNoticeFrameTableInfo();
        var insert = S.NewInsert();
        // An id that is present and non-zero is kept; otherwise the next value comes from
        // Sequence. The chosen id is written back onto the record, so a record that came in with
        // id 0 leaves holding the fetched value.
        record.NoticeFrameId = record.NoticeFrameId is { } fid and not 0
            ? fid
            : await Sequence.GetNextAsync(ti, cancellationToken);
        insert.FieldValuePairs.Add(ti.NoticeFrameId, S.Parameter(record.NoticeFrameId));
        insert.FieldValuePairs.Add(ti.ErrorP, S.Parameter(record.ErrorP));
        insert.FieldValuePairs.Add(ti.ErrorI, S.Parameter(record.ErrorI));
        insert.FieldValuePairs.Add(ti.ErrorD, S.Parameter(record.ErrorD));
        insert.FieldValuePairs.Add(ti.T0, S.Parameter(record.T0));
        insert.FieldValuePairs.Add(ti.AverageDt, S.Parameter(record.AverageDt));
        insert.FieldValuePairs.Add(ti.RefreshRate, S.Parameter(record.RefreshRate));
        return insert;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(
        this IEnumerable<NoticeFrameRecordData> records,
        [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetNoticeFrameTableInfo();
        // Only records still holding the default id need a new one. records is enumerated here and
        // again in the loop below, so it must yield the same items both times. Example: ids 5, 0,
        // 0 give neededSequences 2.
        var neededSequences = records.Count(r => r.NoticeFrameId == default);
        // One Sequence call covers all missing ids. With none missing, no call is made and nextId
        // is never used.
        var nextId = neededSequences > 0 ? await Sequence.GetNextAsync(ti, neededSequences, cancellationToken) : 0;

        foreach (var record in records)
        {
            // Missing ids are filled in list order from nextId upward; continuing the example with
            // nextId N, the records get 5, N and N + 1. Ids are assigned only as the consumer
            // pulls each insert, so a partly enumerated result leaves the later records unchanged.
            record.NoticeFrameId = record.NoticeFrameId != default
                ? record.NoticeFrameId : nextId++;
            var insert = S.NewInsert();
            insert.FieldValuePairs.Add(ti.NoticeFrameId, S.Parameter(record.NoticeFrameId));
            insert.FieldValuePairs.Add(ti.ErrorP, S.Parameter(record.ErrorP));
            insert.FieldValuePairs.Add(ti.ErrorI, S.Parameter(record.ErrorI));
            insert.FieldValuePairs.Add(ti.ErrorD, S.Parameter(record.ErrorD));
            insert.FieldValuePairs.Add(ti.T0, S.Parameter(record.T0));
            insert.FieldValuePairs.Add(ti.AverageDt, S.Parameter(record.AverageDt));
            insert.FieldValuePairs.Add(ti.RefreshRate, S.Parameter(record.RefreshRate));
            yield return insert;
        }
    }

    /// <summary>
    /// Copies each field one to one from a loaded row into a separate NoticeFrameRecordData.
    /// </summary>
    public static NoticeFrameRecordData ToRecordData(this NoticeFrameRow row)
    {
        return new NoticeFrameRecordData
        {
            NoticeFrameId = row.NoticeFrameId,
            ErrorP = row.ErrorP,
            ErrorI = row.ErrorI,
            ErrorD = row.ErrorD,
            T0 = row.T0,
            AverageDt = row.AverageDt,
            RefreshRate = row.RefreshRate,
        };
    }

    /// <summary>
    /// Synchronous counterpart of FromSelectAsync, with the same all-column selection and
    /// per-record mapping through FromRecord.
    /// </summary>
    public static IEnumerable<NoticeFrameRecordData> FromSelect(
        this TargetedSelect<NoticeFrameTableInfo> select)
    {
        var ti = select.Table;
        return select
            .Records(ti.All)
            .Select(record => record.FromRecord());
    }
}
