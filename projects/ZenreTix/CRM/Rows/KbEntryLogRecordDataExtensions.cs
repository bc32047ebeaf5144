namespace ZenreTix.CRM.Rows;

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

[ExcludeFromCodeCoverage]
public static partial class KbEntryLogRecordDataExtensions
{
    #region Methods for reading a data record from the database

    /// <summary>
    /// Use the result of a SELECT * statement to create a data record.
    /// </summary>
    /// <param name="select">The select statement to execute.</param>
    /// <param name="cancellationToken">Control cancellation.</param>
    /// <returns>An async enumeration of records.</returns>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<KbEntryLogRecordData> FromSelectAsync(this TargetedSelect<KbEntryLogTableInfo> select,
        CancellationToken cancellationToken = default)
        => select.RecordsAsync(cancellationToken, select.Table.All)
            .Select(record => record.FromRecord());

    /// <summary>
    /// Create a data record from a targeted data record.
    /// </summary>
    /// <param name="record">The record to return.</param>
    /// <returns>A record data object.</returns>
    public static KbEntryLogRecordData FromRecord(this TargetedDataRecord<KbEntryLogTableInfo> record)
    {
        // Each column is cast directly, so a null value in the reader fails the cast rather than
        // giving a default.
        var table = record.Table;
        return new()
        {
            KbEntryLogId = (int)record.Reader[table.KbEntryLogId],
            KbEntryId = (int)record.Reader[table.KbEntryId],
            UserId = (int)record.Reader[table.UserId],
            LogWhen = (System.DateTime)record.Reader[table.LogWhen],
        };
    }

    /// <summary>
    /// Transforms this record data into a generic insert statement.
    /// </summary>
    /// <param name="record">The record data.</param>
    /// <param name="cancellationToken">Control cancellation.</param>
    /// <returns>An insert statement to be fed into a statement.</returns>
    public static async Task<Insert> ToInsertAsync(this KbEntryLogRecordData record,
        CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetKbEntryLogTableInfo();
        var ins = S.NewInsert();
        // An id of zero (the default) marks a record not yet saved; only then is a new id drawn
        // from the sequence. The id is written back onto the record, so calling this twice reuses
        // the same id.
        record.KbEntryLogId = record.KbEntryLogId != default ? record.KbEntryLogId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.KbEntryLogId, S.Parameter(record.KbEntryLogId));
        ins.FieldValuePairs.Add(ti.KbEntryId, S.Parameter(record.KbEntryId));
        ins.FieldValuePairs.Add(ti.UserId, S.Parameter(record.UserId));
        ins.FieldValuePairs.Add(ti.LogWhen, S.Parameter(record.LogWhen));
        return ins;
    }

    /// <summary>
    /// Transforms these recordsinto a list of generic insert statements, using a single sequence call for all records without ids.
    /// </summary>
    /// <param name="records">The records data.</param>
    /// <param name="cancellationToken">Control cancellation.</param>
    /// <returns>A list of insert statements to be fed into a statement or transaction.</returns>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<KbEntryLogRecordData> records,
        [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetKbEntryLogTableInfo();

        // Records are counted before the loop so one sequence call reserves a block for all new
        // ones. For example, three new records with a first id of 100 get 100, 101 and 102.
        var newRecords = records.Count(r => r.KbEntryLogId == default);
        // With no new records the sequence is not called at all, and nextId stays unused.
        var nextId = newRecords <= 0 ? 0 : await Sequence.GetNextAsync(ti, newRecords, cancellationToken);

        // The records are enumerated twice, once to count and once here; a source that yields
        // different items each time would break the id count.
        foreach (var record in records)
        {
            // Ids are assigned as each insert is yielded, so records after a stopped enumeration
            // keep an id of zero.
            record.KbEntryLogId = record.KbEntryLogId != default ? record.KbEntryLogId : nextId++;

            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.KbEntryLogId, S.Parameter(record.KbEntryLogId));
            ins.FieldValuePairs.Add(ti.KbEntryId, S.Parameter(record.KbEntryId));
            ins.FieldValuePairs.Add(ti.UserId, S.Parameter(record.UserId));
            ins.FieldValuePairs.Add(ti.LogWhen, S.Parameter(record.LogWhen));
            yield return ins;
        }
    }

    /// <summary>
    /// Convert a row into a record data.
    /// </summary>
    /// <param name="row">The row.</param>
    /// <returns>A record data.</returns>
    public static KbEntryLogRecordData ToRecordData(this KbEntryLogRow row)
        => new()
        {
            KbEntryLogId = row.KbEntryLogId,
            KbEntryId = row.KbEntryId,
            UserId = row.UserId,
            LogWhen = row.LogWhen,
        };

    #endregion
}
