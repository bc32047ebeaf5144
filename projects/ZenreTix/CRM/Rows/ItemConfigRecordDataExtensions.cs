/*
 * Converts ItemConfig table data between database reader records, ItemConfigRecordData objects and
 * ItemConfigRow objects, and builds Insert statements from record data. The select paths read
 * every column and map each record through FromRecord. The insert paths fill in an id from
 * Sequence when ItemConfigId is 0 and write it back onto the caller's object, so callers can read
 * the assigned id after building the insert.
 */
using System.Linq;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows {

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static class ItemConfigRecordDataExtensions {

    [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
    public static System.Collections.Generic.IAsyncEnumerable<ItemConfigRecordData> FromSelectAsync(this TargetedSelect<ItemConfigTableInfo> select,
        System.Threading.CancellationToken cancellationToken = default) {

        // Selecting all columns is what lets FromRecord read every field it casts; records are
        // mapped lazily as the sequence is consumed.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    public static ItemConfigRecordData FromRecord(this TargetedDataRecord<ItemConfigTableInfo> record) {

        var ti = record.Table;

        // The direct casts throw InvalidCastException if a column holds DBNull.
        return new ItemConfigRecordData {
            ItemConfigId = (int)record.Reader[ti.ItemConfigId],
            Domain = (int)record.Reader[ti.Domain],
            ItemId = (int)record.Reader[ti.ItemId],
            ItemName = (string)record.Reader[ti.ItemName],
            ItemValue = (string)record.Reader[ti.ItemValue]
        };
    }

    public static async System.Threading.Tasks.Task<Insert> ToInsertAsync(this ItemConfigRecordData record, System.Threading.CancellationToken cancellationToken = default) {

        var ti = TablesInfo.GetItemConfigTableInfo();

        var ins = S.NewInsert();

        // Zero means "no id yet"; any other value is kept as is.
        record.ItemConfigId = record.ItemConfigId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.ItemConfigId;

        ins.FieldValuePairs.Add(ti.ItemConfigId, S.Parameter(record.ItemConfigId));
        ins.FieldValuePairs.Add(ti.Domain, S.Parameter(record.Domain));
        ins.FieldValuePairs.Add(ti.ItemId, S.Parameter(record.ItemId));
        ins.FieldValuePairs.Add(ti.ItemName, S.Parameter(record.ItemName));
        ins.FieldValuePairs.Add(ti.ItemValue, S.Parameter(record.ItemValue));

        return ins;
    }    
    /// <summary>
    /// As an async iterator, nothing runs until enumeration starts, and that includes the sequence
    /// call.
    /// </summary>
    public static async System.Collections.Generic.IAsyncEnumerable<Insert> ToInsertsAsync(this System.Collections.Generic.IEnumerable<ItemConfigRecordData> records,
        [System.Runtime.CompilerServices.EnumeratorCancellation] 
        System.Threading.CancellationToken cancellationToken = default) {

        // The records are enumerated twice, once to count and once in the loop, so a lazily
        // produced sequence must yield the same items both times.
        var ti = TablesInfo.GetItemConfigTableInfo();

        // get next sequence for records that do not have an id.
        int nextSequenceId = records.Count(r => r.ItemConfigId == 0) is var rTotalWithNoId and > 0
                            ? await Sequence.GetNextAsync(ti, rTotalWithNoId, cancellationToken)
                            : 0;

        // Id-less records take consecutive ids from the single reserved start value, in
        // enumeration order. For example, three zero ids with a start of 100 become 100, 101 and
        // 102.
        foreach (var r in records) {

            var ins = S.NewInsert();

            // insert.
            r.ItemConfigId = r.ItemConfigId == 0 ? nextSequenceId++ : r.ItemConfigId;
    
            ins.FieldValuePairs.Add(ti.ItemConfigId, S.Parameter(r.ItemConfigId));
            ins.FieldValuePairs.Add(ti.Domain, S.Parameter(r.Domain));
            ins.FieldValuePairs.Add(ti.ItemId, S.Parameter(r.ItemId));
            ins.FieldValuePairs.Add(ti.ItemName, S.Parameter(r.ItemName));
            ins.FieldValuePairs.Add(ti.ItemValue, S.Parameter(r.ItemValue));

            yield return ins;
        }
    }

    public static ItemConfigRecordData ToRecordData(this ItemConfigRow row) {

        return new ItemConfigRecordData {
            ItemConfigId = row.ItemConfigId,
            Domain = row.Domain,
            ItemId = row.ItemId,
            ItemName = row.ItemName,
            ItemValue = row.ItemValue
        };
    }
    public static System.Collections.Generic.IEnumerable<ItemConfigRecordData> FromSelect(this TargetedSelect<ItemConfigTableInfo> select) {

        // This is the synchronous counterpart of FromSelectAsync, with the same all-column read
        // and lazy mapping.
        var records = select.Records(select.Table.All);

        return records.Select(record => record.FromRecord());
    }
}
}
