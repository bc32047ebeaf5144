/*
 * Converts knowledge-base entries between a plain field holder and the SQL layer: query records
 * become KbEntryRecordData objects, KbEntryRow objects are copied into them, and records are
 * turned into Insert statements. FromSelectAsync and FromSelect ask for every column through
 * Table.All and pass each record to FromRecord, which reads every column by name. ToInsertAsync
 * handles one record and ToInsertsAsync handles many. Both fill a KbEntryId of 0 from the table's
 * sequence and write the new id back onto the record, so callers can read it after the insert is
 * built.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Mutable holder for one entry, with one public field per column. The defaults are what an insert
/// writes for fields the caller never sets: -1 for CategoryId, WorkflowPhase and DbiAgentId,
/// DateTime.MinValue for the dates, empty strings for text and 0 for the rest.
/// </summary>
[ExcludeFromCodeCoverage]
public class KbEntryRecordData
{
    /// <summary>
    /// A value of 0 means no id has been assigned yet, and the insert methods replace it with a
    /// sequence value. Any other value is inserted as it is.
    /// </summary>
    public int KbEntryId;
    public int CategoryId = -1;
    public string Title = string.Empty;
    public string Question = string.Empty;
    public string Answer = string.Empty;
    public string Keywords = string.Empty;
    public short AccessLevel;
    public int CreatedBy;
    public int SortOrder;
    public DateTime LastChanged = DateTime.MinValue;
    public int ReadCount;
    public int Score;
    public int ScoreWeight;
    public uint Flags;
    public short Status;
    public DateTime ExpireDate = DateTime.MinValue;
    public int WorkflowPhase = -1;
    public int DbiAgentId = -1;
    public string DbiKey = string.Empty;
    public DateTime DbiLastSyncronized = DateTime.MinValue;
    public DateTime DbiLastModified = DateTime.MinValue;
}

[ExcludeFromCodeCoverage]
public static class KbEntryRecordDataExtensions
{
    /// <summary>
    /// Records are converted one at a time as the async stream is enumerated, so nothing is read
    /// until a caller iterates. The select must include every column because FromRecord reads all
    /// of them.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<KbEntryRecordData> FromSelectAsync(
        this TargetedSelect<KbEntryTableInfo> select,
        CancellationToken cancellationToken = default)
        => select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => record.FromRecord());

    /// <summary>
    /// Each column is cast straight to the field's type, so the value read for each column must be
    /// exactly that type. A database NULL or a value of another numeric type fails the cast and
    /// throws, for example a long read for Flags, which is a uint here.
    /// </summary>
    public static KbEntryRecordData FromRecord(this TargetedDataRecord<KbEntryTableInfo> record) => new KbEntryRecordData()
    {
        KbEntryId = (int) record.Reader[record.Table.KbEntryId],
        CategoryId = (int) record.Reader[record.Table.CategoryId],
        Title = (string) record.Reader[record.Table.Title],
        Question = (string) record.Reader[record.Table.Question],
        Answer = (string) record.Reader[record.Table.Answer],
        Keywords = (string) record.Reader[record.Table.Keywords],
        AccessLevel = (short) record.Reader[record.Table.AccessLevel],
        CreatedBy = (int) record.Reader[record.Table.CreatedBy],
        SortOrder = (int) record.Reader[record.Table.SortOrder],
        LastChanged = (DateTime) record.Reader[record.Table.LastChanged],
        ReadCount = (int) record.Reader[record.Table.ReadCount],
        Score = (int) record.Reader[record.Table.Score],
        ScoreWeight = (int) record.Reader[record.Table.ScoreWeight],
        Flags = (uint) record.Reader[record.Table.Flags],
        Status = (short) record.Reader[record.Table.Status],
        ExpireDate = (DateTime) record.Reader[record.Table.ExpireDate],
        WorkflowPhase = (int) record.Reader[record.Table.WorkflowPhase],
        DbiAgentId = (int) record.Reader[record.Table.DbiAgentId],
        DbiKey = (string) record.Reader[record.Table.DbiKey],
        DbiLastSyncronized = (DateTime) record.Reader[record.Table.DbiLastSyncronized],
        DbiLastModified = (DateTime) record.Reader[record.Table.DbiLastModified],
    };

    public static async Task<Insert> ToInsertAsync(this KbEntryRecordData record, CancellationToken cancellationToken = default)
    {
        // Table metadata supplies the column keys for the insert and identifies the sequence that
        // new ids come from.
        var ti = TablesInfo.GetKbEntryTableInfo();

        var ins = S.NewInsert();
        // One sequence value is drawn only when the id is 0. For example, a new record with
        // KbEntryId 0 might get 501 from the sequence. The record is then updated to 501 before
        // the insert is built, so the record and the insert always carry the same id.
        record.KbEntryId = record.KbEntryId is not 0 ? record.KbEntryId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.KbEntryId, S.Parameter(record.KbEntryId));
        ins.FieldValuePairs.Add(ti.CategoryId, S.Parameter(record.CategoryId));
        ins.FieldValuePairs.Add(ti.Title, S.Parameter(record.Title));
        ins.FieldValuePairs.Add(ti.Question, S.Parameter(record.Question));
        ins.FieldValuePairs.Add(ti.Answer, S.Parameter(record.Answer));
        ins.FieldValuePairs.Add(ti.Keywords, S.Parameter(record.Keywords));
        ins.FieldValuePairs.Add(ti.AccessLevel, S.Parameter(record.AccessLevel, true));
        ins.FieldValuePairs.Add(ti.CreatedBy, S.Parameter(record.CreatedBy));
        ins.FieldValuePairs.Add(ti.SortOrder, S.Parameter(record.SortOrder));
        ins.FieldValuePairs.Add(ti.LastChanged, S.Parameter(record.LastChanged));
        ins.FieldValuePairs.Add(ti.ReadCount, S.Parameter(record.ReadCount));
        ins.FieldValuePairs.Add(ti.Score, S.Parameter(record.Score));
        ins.FieldValuePairs.Add(ti.ScoreWeight, S.Parameter(record.ScoreWeight));
        ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
        ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status, true));
        ins.FieldValuePairs.Add(ti.ExpireDate, S.Parameter(record.ExpireDate));
        ins.FieldValuePairs.Add(ti.WorkflowPhase, S.Parameter(record.WorkflowPhase));
        ins.FieldValuePairs.Add(ti.DbiAgentId, S.Parameter(record.DbiAgentId));
        ins.FieldValuePairs.Add(ti.DbiKey, S.Parameter(record.DbiKey));
        ins.FieldValuePairs.Add(ti.DbiLastSyncronized, S.Parameter(record.DbiLastSyncronized));
        ins.FieldValuePairs.Add(ti.DbiLastModified, S.Parameter(record.DbiLastModified));
        return ins;
    }

    /// <summary>
    /// Batch form of ToInsertAsync. The code enumerates records twice, once to count the missing
    /// ids and once to build the inserts. The same record objects must therefore come back both
    /// times, or the count and the assigned ids will not line up.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<KbEntryRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetKbEntryTableInfo();

        // For example, five records of which two have KbEntryId 0 give idsNeeded = 2, so one
        // sequence call reserves both ids.
        var idsNeeded = records.Count(r => r.KbEntryId is 0);
        // The returned value is treated as the first of a consecutive block. If it is 700, the two
        // new records get 700 and 701 in enumeration order. When no ids are needed, the sequence
        // is not called and firstId stays unused.
        var firstId = idsNeeded > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, idsNeeded, cancellationToken) : 0;

        foreach (var record in records)
        {
            // Ids are assigned as each insert is yielded. If a caller stops iterating early, the
            // remaining records keep KbEntryId 0 even though their ids were already reserved.
            record.KbEntryId = record.KbEntryId is not 0 ? record.KbEntryId : firstId++;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.KbEntryId, S.Parameter(record.KbEntryId));
            ins.FieldValuePairs.Add(ti.CategoryId, S.Parameter(record.CategoryId));
            ins.FieldValuePairs.Add(ti.Title, S.Parameter(record.Title));
            ins.FieldValuePairs.Add(ti.Question, S.Parameter(record.Question));
            ins.FieldValuePairs.Add(ti.Answer, S.Parameter(record.Answer));
            ins.FieldValuePairs.Add(ti.Keywords, S.Parameter(record.Keywords));
            ins.FieldValuePairs.Add(ti.AccessLevel, S.Parameter(record.AccessLevel, true));
            ins.FieldValuePairs.Add(ti.CreatedBy, S.Parameter(record.CreatedBy));
            ins.FieldValuePairs.Add(ti.SortOrder, S.Parameter(record.SortOrder));
            ins.FieldValuePairs.Add(ti.LastChanged, S.Parameter(record.LastChanged));
            ins.FieldValuePairs.Add(ti.ReadCount, S.Parameter(record.ReadCount));
            ins.FieldValuePairs.Add(ti.Score, S.Parameter(record.Score));
            ins.FieldValuePairs.Add(ti.ScoreWeight, S.Parameter(record.ScoreWeight));
            ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
            ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status, true));
            ins.FieldValuePairs.Add(ti.ExpireDate, S.Parameter(record.ExpireDate));
            ins.FieldValuePairs.Add(ti.WorkflowPhase, S.Parameter(record.WorkflowPhase));
            ins.FieldValuePairs.Add(ti.DbiAgentId, S.Parameter(record.DbiAgentId));
            ins.FieldValuePairs.Add(ti.DbiKey, S.Parameter(record.DbiKey));
            ins.FieldValuePairs.Add(ti.DbiLastSyncronized, S.Parameter(record.DbiLastSyncronized));
            ins.FieldValuePairs.Add(ti.DbiLastModified, S.Parameter(record.DbiLastModified));
            yield return ins;
        }
    }

    /// <summary>
    /// Copies each field one for one, so the result mirrors the row's current values and does not
    /// draw a new id.
    /// </summary>
    public static KbEntryRecordData ToRecordData(this KbEntryRow row) => new KbEntryRecordData()    {
        KbEntryId = row.KbEntryId,
        CategoryId = row.CategoryId,
        Title = row.Title,
        Question = row.Question,
        Answer = row.Answer,
        Keywords = row.Keywords,
        AccessLevel = row.AccessLevel,
        CreatedBy = row.CreatedBy,
        SortOrder = row.SortOrder,
        LastChanged = row.LastChanged,
        ReadCount = row.ReadCount,
        Score = row.Score,
        ScoreWeight = row.ScoreWeight,
        Flags = row.Flags,
        Status = row.Status,
        ExpireDate = row.ExpireDate,
        WorkflowPhase = row.WorkflowPhase,
        DbiAgentId = row.DbiAgentId,
        DbiKey = row.DbiKey,
        DbiLastSyncronized = row.DbiLastSyncronized,
        DbiLastModified = row.DbiLastModified,
    };

    /// <summary>
    /// Synchronous form of FromSelectAsync. It also requests all columns and converts each record
    /// lazily through FromRecord.
    /// </summary>
    public static IEnumerable<KbEntryRecordData> FromSelect(
        this TargetedSelect<KbEntryTableInfo> select)
        => select
                .Records(select.Table.All)
                
                .Select(record => record.FromRecord());

}
