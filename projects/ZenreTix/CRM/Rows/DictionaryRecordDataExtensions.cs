/*
 * Moves dictionary table data between database records, DictionaryRecordData objects and Insert
 * statements. For reading, FromSelectAsync requests every column and maps each record through
 * FromRecord. For writing, ToInsertAsync and ToInsertsAsync take ids from Sequence for records
 * whose DictionaryId is 0 and write each id back into the record. They then add all five fields as
 * parameters to an Insert. ToRecordData copies the same five fields from a DictionaryRow without
 * touching the database.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
namespace ZenreTix.CRM.Rows;
[ExcludeFromCodeCoverage]
public static partial class DictionaryRecordDataExtensions
{
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async IAsyncEnumerable<DictionaryRecordData> FromSelectAsync(
        this TargetedSelect<DictionaryTableInfo> select,
        [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // Passing select.Table.All asks for every column, so FromRecord can read all five fields
        // from each record.
        await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
        {
            yield return record.FromRecord();
        }
    }

    /// <summary>
    /// Each value is cast directly, so the reader must hold int values in the four id columns and a
    /// string in Word.
    /// </summary>
    public static DictionaryRecordData FromRecord(this TargetedDataRecord<DictionaryTableInfo> record)
    {
        var ti = record.Table;
        return new DictionaryRecordData
        {
            DictionaryId = (int)record.Reader[ti.DictionaryId],
            BaseId = (int)record.Reader[ti.BaseId],
            UserId = (int)record.Reader[ti.UserId],
            Include = (int)record.Reader[ti.Include],
            Word = (string)record.Reader[ti.Word]
        };
    }

    public static async Task<Insert> ToInsertAsync(this DictionaryRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetDictionaryTableInfo();
        var ins = S.NewInsert();
        // Zero means no id yet: one sequence value is fetched and stored back into the record, so
        // the caller sees the id that will be inserted. A nonzero id is kept.
        record.DictionaryId = record.DictionaryId != 0 ? record.DictionaryId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.DictionaryId, S.Parameter(record.DictionaryId));
        ins.FieldValuePairs.Add(ti.BaseId, S.Parameter(record.BaseId));
        ins.FieldValuePairs.Add(ti.UserId, S.Parameter(record.UserId));
        ins.FieldValuePairs.Add(ti.Include, S.Parameter(record.Include));
        ins.FieldValuePairs.Add(ti.Word, S.Parameter(record.Word));
        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<DictionaryRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetDictionaryTableInfo();
        // records is enumerated here and again in the loop, so it must yield the same items both
        // times.
        var numberOfRecordsWithoutId = records.Count(r => r.DictionaryId == 0);
        // One call reserves a block sized to the records that lack an id, and the loop counts up
        // from the returned value. For ids 0, 42, 0 the count is 2; if the call returns 100, the
        // records get 100, 42 and 101.
        var nextId = numberOfRecordsWithoutId > 0 ? await Sequence.GetNextAsync(ti, numberOfRecordsWithoutId, cancellationToken) : 0;
        foreach (var record in records)
        {
            // The assigned id is written into the record itself, so callers keep it after the
            // inserts are built.
            record.DictionaryId = record.DictionaryId == 0 ? nextId++ : record.DictionaryId;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.DictionaryId, S.Parameter(record.DictionaryId));
            ins.FieldValuePairs.Add(ti.BaseId, S.Parameter(record.BaseId));
            ins.FieldValuePairs.Add(ti.UserId, S.Parameter(record.UserId));
            ins.FieldValuePairs.Add(ti.Include, S.Parameter(record.Include));
            ins.FieldValuePairs.Add(ti.Word, S.Parameter(record.Word));
            yield return ins;
        }
    }

    public static DictionaryRecordData ToRecordData(this DictionaryRow row)
    {
        return new DictionaryRecordData
        {
            DictionaryId = row.DictionaryId,
            BaseId = row.BaseId,
            UserId = row.UserId,
            Include = row.Include,
            Word = row.Word
        };
    }
}
