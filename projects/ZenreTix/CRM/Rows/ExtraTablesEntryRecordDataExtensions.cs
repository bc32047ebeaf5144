/*
 * Maps rows of the extra-tables-entry table between database reads, plain record objects and SQL
 * insert statements. Reading goes from a targeted select, through its records, to FromRecord,
 * which builds one ExtraTablesEntryRecordData per record; FromSelectAsync and FromSelect differ
 * only in being asynchronous or blocking. Writing goes the other way: ToInsertAsync and
 * ToInsertsAsync turn records into Insert objects and give any record whose id is 0 a new id from
 * the table's sequence. That new id is written back into the record, so callers see it after the
 * call.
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
public static class ExtraTablesEntryRecordDataExtensions
{
    /// <summary>
    /// Streams every row of the select as record data, with all of the table's fields selected;
    /// nothing is read until the result is enumerated.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async IAsyncEnumerable<ExtraTablesEntryRecordData> FromSelectAsync(this TargetedSelect<ExtraTablesEntryTableInfo> select, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
        {
            yield return record.FromRecord();
        }
    }

    /// <summary>
    /// Each column is unboxed with an int cast, so a DBNull or non-int value in any of the seven
    /// columns throws InvalidCastException instead of producing a default.
    /// </summary>
    public static ExtraTablesEntryRecordData FromRecord(this TargetedDataRecord<ExtraTablesEntryTableInfo> record)
    {
        var ti = record.Table;
        return new ExtraTablesEntryRecordData
        {
            ExtraTablesEntryId = (int)record.Reader[ti.ExtraTablesEntryId],
            ExtraTablesResult = (int)record.Reader[ti.ExtraTablesResult],
            EntryId = (int)record.Reader[ti.EntryId],
            PrevId = (int)record.Reader[ti.PrevId],
            NextId = (int)record.Reader[ti.NextId],
            PageNum = (int)record.Reader[ti.PageNum],
            OrderPos = (int)record.Reader[ti.OrderPos],

        };
    }

    /// <summary>
    /// Builds a single-row insert covering all seven columns, taking the field definitions from
    /// TablesInfo rather than from a select.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this ExtraTablesEntryRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetExtraTablesEntryTableInfo();
        var ins = S.NewInsert();
        // Id 0 means the record has no id yet: one sequence value is fetched and stored back into
        // the record before it is used as the parameter; any nonzero id is kept as it is.
        record.ExtraTablesEntryId = record.ExtraTablesEntryId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.ExtraTablesEntryId;

        ins.FieldValuePairs.Add(ti.ExtraTablesEntryId, S.Parameter(record.ExtraTablesEntryId));
        ins.FieldValuePairs.Add(ti.ExtraTablesResult, S.Parameter(record.ExtraTablesResult));
        ins.FieldValuePairs.Add(ti.EntryId, S.Parameter(record.EntryId));
        ins.FieldValuePairs.Add(ti.PrevId, S.Parameter(record.PrevId));
        ins.FieldValuePairs.Add(ti.NextId, S.Parameter(record.NextId));
        ins.FieldValuePairs.Add(ti.PageNum, S.Parameter(record.PageNum));
        ins.FieldValuePairs.Add(ti.OrderPos, S.Parameter(record.OrderPos));
        return ins;
    }

    /// <summary>
    /// Batch form of ToInsertAsync that fetches ids for all records that need them in a single
    /// sequence call instead of one call per record.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ExtraTablesEntryRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetExtraTablesEntryTableInfo();
        // The records are enumerated twice, once here to count and once in the loop, so the
        // sequence must give the same objects in the same order both times for the count to match
        // the ids handed out.
        if (records.Count(r => r.ExtraTablesEntryId == 0) is var sequenceValueNeeded and > 0)
        {
            var sequenceValue = await Sequence.GetNextAsync(ti, sequenceValueNeeded, cancellationToken);
            foreach (var record in records)
            {
                // Missing ids are handed out consecutively from the first value returned: with ids
                // 0, 7, 0 and a returned value of 100, the records get 100, 7 and 101.
                record.ExtraTablesEntryId = record.ExtraTablesEntryId == 0 ? sequenceValue++ : record.ExtraTablesEntryId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ExtraTablesEntryId, S.Parameter(record.ExtraTablesEntryId));
                ins.FieldValuePairs.Add(ti.ExtraTablesResult, S.Parameter(record.ExtraTablesResult));
                ins.FieldValuePairs.Add(ti.EntryId, S.Parameter(record.EntryId));
                ins.FieldValuePairs.Add(ti.PrevId, S.Parameter(record.PrevId));
                ins.FieldValuePairs.Add(ti.NextId, S.Parameter(record.NextId));
                ins.FieldValuePairs.Add(ti.PageNum, S.Parameter(record.PageNum));
                ins.FieldValuePairs.Add(ti.OrderPos, S.Parameter(record.OrderPos));

                yield return ins;
            }
        }
        else
        {
            // No record needs an id, so the sequence is not touched and the existing ids are used
            // unchanged.
            foreach (var record in records)
            {
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ExtraTablesEntryId, S.Parameter(record.ExtraTablesEntryId));
                ins.FieldValuePairs.Add(ti.ExtraTablesResult, S.Parameter(record.ExtraTablesResult));
                ins.FieldValuePairs.Add(ti.EntryId, S.Parameter(record.EntryId));
                ins.FieldValuePairs.Add(ti.PrevId, S.Parameter(record.PrevId));
                ins.FieldValuePairs.Add(ti.NextId, S.Parameter(record.NextId));
                ins.FieldValuePairs.Add(ti.PageNum, S.Parameter(record.PageNum));
                ins.FieldValuePairs.Add(ti.OrderPos, S.Parameter(record.OrderPos));

                yield return ins;
            }

        }
    }

    /// <summary>
    /// Copies the seven fields of a row object into a new record-data object one by one, with no
    /// conversion.
    /// </summary>
    public static ExtraTablesEntryRecordData ToRecordData(this ExtraTablesEntryRow row)
    {
        return new ExtraTablesEntryRecordData
        {
            ExtraTablesEntryId = row.ExtraTablesEntryId,
            ExtraTablesResult = row.ExtraTablesResult,
            EntryId = row.EntryId,
            PrevId = row.PrevId,
            NextId = row.NextId,
            PageNum = row.PageNum,
            OrderPos = row.OrderPos,

        };
    }

    /// <summary>
    /// Blocking counterpart of FromSelectAsync: same full-field select, same per-record mapping,
    /// and rows are still produced lazily.
    /// </summary>
    public static IEnumerable<ExtraTablesEntryRecordData> FromSelect(this TargetedSelect<ExtraTablesEntryTableInfo> select)
    {
        foreach (var record in select.Records(select.Table.All))
        {
            yield return record.FromRecord();
        }
    }
}
