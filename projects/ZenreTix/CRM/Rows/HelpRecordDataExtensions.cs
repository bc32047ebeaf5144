/*
 * Converts help-table data between database records, HelpRecordData objects and Insert statements,
 * and copies HelpRow values into HelpRecordData. FromSelectAsync streams each row of a select
 * through FromRecord. The two insert builders give any record whose HelpId is 0 a value from
 * Sequence, write that id back onto the record, and then add every column as a parameter. The
 * sync-version attribute also produces a synchronous counterpart of FromSelectAsync.
 */
namespace ZenreTix.CRM.Rows;
using Zomp.SyncMethodGenerator;

using System.Collections.Generic;
using System.Linq;
using System;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;
[ExcludeFromCodeCoverage]
public static partial class HelpRecordDataExtensions
{
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<HelpRecordData> FromSelectAsync(this TargetedSelect<HelpTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Selects every column of the table (select.Table.All), so each field that FromRecord
        // reads is present in the reader.
        return select
            .RecordsAsync(cancellationToken, select.Table.All)
            .Select(record => record.FromRecord());
    }

    /// <summary>
    /// Casts each column directly from the reader, so a DBNull value or a column of another type
    /// throws InvalidCastException instead of producing a default value.
    /// </summary>
    public static HelpRecordData FromRecord(this TargetedDataRecord<HelpTableInfo> record)
    {
        var tableInfo = record.Table;
        return new HelpRecordData()
        {
            HelpId = (Int32)record.Reader[tableInfo.HelpId],
            Name = (String)record.Reader[tableInfo.Name],
            Title = (String)record.Reader[tableInfo.Title],
            ParentId = (Int32)record.Reader[tableInfo.ParentId],
            Language = (String)record.Reader[tableInfo.Language],
            SortOrder = (Int32)record.Reader[tableInfo.SortOrder],
            ModuleId = (Int32)record.Reader[tableInfo.ModuleId],
            ApplicationAreaId = (Int32)record.Reader[tableInfo.ApplicationAreaId],
            ScreenId = (Int32)record.Reader[tableInfo.ScreenId],
            Body = (String)record.Reader[tableInfo.Body]
        };
    }

    public static async Task<Insert> ToInsertAsync(this HelpRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetHelpTableInfo();
        var ins = S.NewInsert();
        // HelpId 0 means the id is not yet assigned, and any nonzero id is kept. The record itself
        // is changed, so after the call the caller sees the id that went into the insert.
        record.HelpId = record.HelpId != 0 ? record.HelpId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.HelpId, S.Parameter(record.HelpId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.Title, S.Parameter(record.Title));
        ins.FieldValuePairs.Add(ti.ParentId, S.Parameter(record.ParentId));
        ins.FieldValuePairs.Add(ti.Language, S.Parameter(record.Language));
        ins.FieldValuePairs.Add(ti.SortOrder, S.Parameter(record.SortOrder));
        ins.FieldValuePairs.Add(ti.ModuleId, S.Parameter(record.ModuleId));
        ins.FieldValuePairs.Add(ti.ApplicationAreaId, S.Parameter(record.ApplicationAreaId));
        ins.FieldValuePairs.Add(ti.ScreenId, S.Parameter(record.ScreenId));
        ins.FieldValuePairs.Add(ti.Body, S.Parameter(record.Body));
        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<HelpRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation]CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetHelpTableInfo();
        // Counts the records without an id so that one sequence call covers all of them. The
        // records are enumerated twice, here and in the loop, so the source must return the same
        // items both times.
        var newCount = records.Count(r => r.HelpId == 0);
        // Example: if 3 of 5 records have HelpId 0 and this call returns 100, those three get 100,
        // 101 and 102 in enumeration order. When no record needs an id, Sequence is not called and
        // the value 0 is never used.
        var sequence = newCount > 0 ? await Sequence.GetNextAsync(ti, newCount, cancellationToken) : 0;
        foreach (var record in records)
        {
            // The postfix increment hands out the current value and then moves on to the next id
            // for the following new record.
            record.HelpId = record.HelpId != 0 ? record.HelpId : sequence++;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.HelpId, S.Parameter(record.HelpId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Title, S.Parameter(record.Title));
            ins.FieldValuePairs.Add(ti.ParentId, S.Parameter(record.ParentId));
            ins.FieldValuePairs.Add(ti.Language, S.Parameter(record.Language));
            ins.FieldValuePairs.Add(ti.SortOrder, S.Parameter(record.SortOrder));
            ins.FieldValuePairs.Add(ti.ModuleId, S.Parameter(record.ModuleId));
            ins.FieldValuePairs.Add(ti.ApplicationAreaId, S.Parameter(record.ApplicationAreaId));
            ins.FieldValuePairs.Add(ti.ScreenId, S.Parameter(record.ScreenId));
            ins.FieldValuePairs.Add(ti.Body, S.Parameter(record.Body));
            yield return ins;
        }
    }

    /// <summary>
    /// Copies the row field by field. A HelpId of 0 copied here is replaced by a sequence value
    /// when the data is turned into an insert.
    /// </summary>
    public static HelpRecordData ToRecordData(this HelpRow row)
    {
        return new HelpRecordData()
        {
            HelpId = row.HelpId,
            Name = row.Name,
            Title = row.Title,
            ParentId = row.ParentId,
            Language = row.Language,
            SortOrder = row.SortOrder,
            ModuleId = row.ModuleId,
            ApplicationAreaId = row.ApplicationAreaId,
            ScreenId = row.ScreenId,
            Body = row.Body
        };
    }
}
