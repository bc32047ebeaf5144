/*
 * Maps autosave table rows to AutosaveRecordData objects and back into Insert statements.
 * FromSelectAsync runs a targeted select over all columns and converts each record with
 * FromRecord. ToInsertAsync and ToInsertsAsync take an id from Sequence when AutosaveId is zero,
 * then add one parameter per column. ToRecordData copies an AutosaveRow into the same shape.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class AutosaveRecordDataExtensions
{
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<AutosaveRecordData> FromSelectAsync(this TargetedSelect<AutosaveTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Selecting all columns makes sure every column that FromRecord reads is present in the
        // reader.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
    }

    public static AutosaveRecordData FromRecord(this TargetedDataRecord<AutosaveTableInfo> record)
    {
        var tableInfo = record.Table;
        // The casts are direct, so a database null in any column throws instead of giving a
        // default.
        return new AutosaveRecordData
        {
            AutosaveId = (int)record.Reader[tableInfo.AutosaveId],
            IndexId = (int)record.Reader[tableInfo.IndexId],
            ContentType = (int)record.Reader[tableInfo.ContentType],
            CreatedAt = (DateTime)record.Reader[tableInfo.CreatedAt],
            Data = (string)record.Reader[tableInfo.Data]
        };
    }

    public static async Task<Insert> ToInsertAsync(this AutosaveRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetAutosaveTableInfo();
        Insert insert = S.NewInsert();

        // Zero means the record has no id yet. The chosen id is written back to the record, so the
        // caller can see it.
        record.AutosaveId = record.AutosaveId != 0 ? record.AutosaveId : await Sequence.GetNextAsync(ti, cancellationToken);
        insert.FieldValuePairs.Add(ti.AutosaveId, S.Parameter(record.AutosaveId));
        insert.FieldValuePairs.Add(ti.IndexId, S.Parameter(record.IndexId));
        insert.FieldValuePairs.Add(ti.ContentType, S.Parameter(record.ContentType));
        insert.FieldValuePairs.Add(ti.CreatedAt, S.Parameter(record.CreatedAt));
        insert.FieldValuePairs.Add(ti.Data, S.Parameter(record.Data));

        return insert;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<AutosaveRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetAutosaveTableInfo();
        var numRecordsWithoutId = records.Count(r => r.AutosaveId == 0);
        // A single sequence call covers all records without an id, and the loop hands out values
        // counting up from the returned one. For example, ids 0, 7, 0 give a count of 2; with a
        // returned value of N, the records get N, 7 and N+1.
        var nextId = numRecordsWithoutId > 0 ? await Sequence.GetNextAsync(ti, numRecordsWithoutId, cancellationToken) : 0;

        foreach (var record in records)
        {
            record.AutosaveId = record.AutosaveId != 0 ? record.AutosaveId : nextId++;

            Insert insert = S.NewInsert();
            insert.FieldValuePairs.Add(ti.AutosaveId, S.Parameter(record.AutosaveId));
            insert.FieldValuePairs.Add(ti.IndexId, S.Parameter(record.IndexId));
            insert.FieldValuePairs.Add(ti.ContentType, S.Parameter(record.ContentType));
            insert.FieldValuePairs.Add(ti.CreatedAt, S.Parameter(record.CreatedAt));
            insert.FieldValuePairs.Add(ti.Data, S.Parameter(record.Data));
            // Records are processed lazily, so ids are assigned only as the caller iterates.
            yield return insert;
        }
    }

    public static AutosaveRecordData ToRecordData(this AutosaveRow row)
    {
        return new AutosaveRecordData
        {
            AutosaveId = row.AutosaveId,
            IndexId = row.IndexId,
            ContentType = row.ContentType,
            CreatedAt = row.CreatedAt,
            Data = row.Data,
        };
    }
}
