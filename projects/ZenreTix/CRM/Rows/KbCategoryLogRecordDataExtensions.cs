/*
 * Maps the KbCategoryLog table between database reads, in-memory rows and SQL inserts. Reads run a
 * targeted select over the table's full column set and turn each reader record into record data by
 * casting its four columns. Writes build one parameterized Insert per record, first giving any
 * record whose KbCategoryLogId is zero an id from the table's sequence. Both insert builders write
 * that id back onto the record passed in, so callers see the new ids.
 */
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Data.SQL;
using static ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static class KbCategoryLogRecordDataExtensions
{
    /// <summary>
    /// Obtains the record data for the specified select.
    /// </summary>
    public static async IAsyncEnumerable<KbCategoryLogRecordData> FromSelectAsync(this TargetedSelect<ZenreTix.CRM.Data.KbCategoryLogTableInfo> select, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
    {
        // Records are requested with select.Table.All and are converted one at a time as they
        // stream in, so the whole result is never buffered.
        await foreach(var record in select.RecordsAsync(cancellationToken, select.Table.All))
            yield return record.FromRecord();
    }

    /// <summary>
    /// Obtains the record data from the specified database record.
    /// </summary>
    public static KbCategoryLogRecordData FromRecord(this TargetedDataRecord<ZenreTix.CRM.Data.KbCategoryLogTableInfo> record)
    {
        var record_ti = record.Table;
        // The direct casts assume non-null columns, because a DBNull value in any of them makes
        // the cast throw InvalidCastException.
        return new KbCategoryLogRecordData
        {
            KbCategoryLogId = (int)record.Reader[record_ti.KbCategoryLogId],
            KbCategoryId = (int)record.Reader[record_ti.KbCategoryId],
            UserId = (int)record.Reader[record_ti.UserId],
            LogWhen = (System.DateTime)record.Reader[record_ti.LogWhen]
        };
    }

    /// <summary>
    /// Creates an insert query for the specified record.
    /// </summary>
    public static async System.Threading.Tasks.Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this KbCategoryLogRecordData record, System.Threading.CancellationToken cancellationToken = default)
    {
        var ti = ZenreTix.Data.TablesInfo.GetKbCategoryLogTableInfo();
        var ins = NewInsert();
        // Zero means the record has no id yet. A record with id 0 takes the next sequence value,
        // which is also stored on the record, while a nonzero id such as 42 is kept.
        record.KbCategoryLogId = record.KbCategoryLogId != 0 ? record.KbCategoryLogId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.KbCategoryLogId, Parameter(record.KbCategoryLogId));
        ins.FieldValuePairs.Add(ti.KbCategoryId, Parameter(record.KbCategoryId));
        ins.FieldValuePairs.Add(ti.UserId, Parameter(record.UserId));
        ins.FieldValuePairs.Add(ti.LogWhen, Parameter(record.LogWhen));
        return ins;
    }

    /// <summary>
    /// Retrieves all records and converts them to inserts.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<KbCategoryLogRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
    {
        var ti = ZenreTix.Data.TablesInfo.GetKbCategoryLogTableInfo();

        // Need to add sequence numbers with a single call to Sequence.GetNextAsync to improve performance.
        int recordWithoutSequenceNumber = records.Count(r => r.KbCategoryLogId == 0);
        // One sequence call covers every record that lacks an id. The returned value is used as
        // the first id, and later ids count up from it. If no record needs an id, the call is
        // skipped.
        int newSequenceNumber = recordWithoutSequenceNumber > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, recordWithoutSequenceNumber, cancellationToken) : 0;

        foreach(var record in records)
        {
            // Ids are given out in enumeration order. With a block starting at 100, records with
            // ids 0, 7 and 0 become 100, 7 and 101.
            record.KbCategoryLogId = record.KbCategoryLogId != 0 ? record.KbCategoryLogId : newSequenceNumber++;
            var ins = NewInsert();

            ins.FieldValuePairs.Add(ti.KbCategoryLogId, Parameter(record.KbCategoryLogId));
            ins.FieldValuePairs.Add(ti.KbCategoryId, Parameter(record.KbCategoryId));
            ins.FieldValuePairs.Add(ti.UserId, Parameter(record.UserId));
            ins.FieldValuePairs.Add(ti.LogWhen, Parameter(record.LogWhen));

            // Inserts are yielded lazily, so a record's id is assigned only when the caller pulls
            // its insert.
            yield return ins;
        }
    }

    /// <summary>
    /// Converts a row to record data.
    /// </summary>
    public static KbCategoryLogRecordData ToRecordData(this KbCategoryLogRow row)
    {
        // The four fields are copied one to one, and no sequence id is assigned here.
        return new KbCategoryLogRecordData
        {
            KbCategoryLogId = row.KbCategoryLogId,
            KbCategoryId = row.KbCategoryId,
            UserId = row.UserId,
            LogWhen = row.LogWhen
        };
    }
    /// <summary>
    /// Obtains the record data for the specified select.
    /// </summary>
    public static IEnumerable<KbCategoryLogRecordData> FromSelect(this TargetedSelect<ZenreTix.CRM.Data.KbCategoryLogTableInfo> select)
    {
        // This is the synchronous counterpart of FromSelectAsync, with the same columns and
        // mapping. It is evaluated lazily through LINQ Select.
        return select.Records(select.Table.All).Select(archiveRecord => archiveRecord.FromRecord());
    }
}
