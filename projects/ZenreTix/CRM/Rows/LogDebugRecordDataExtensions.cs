using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Helper methods for instances of <see cref="LogDebugRecordData"/>.
/// </summary>
[ExcludeFromCodeCoverage]
public static partial class LogDebugRecordDataExtensions
{
    /// <summary>
    /// Get data from the database as an asynchronous stream of
    /// <see cref="LogDebugRecordData"/> instances.
    /// Asynchronous because we have to go to the database and fetch the data.
    /// It only fetches the data when the result is enumerated, not
    /// when this method is called.
    /// </summary>
    /// <remarks>
    /// The returned stream is attached to a database connection that will be opened
    /// upon enumeration of the stream, and closed upon ending or disposal of the
    /// stream.
    /// Only one stream can be open on the database connection at a time.
    /// Mixing multiple streams while enumerating will cause errors. Don't do it.
    /// </remarks>
    /// <param name="select">
    /// The select to query the database.
    /// </param>
    /// <param name="cancellationToken">
    /// A cancellation token that can be used to cancel the asynchronous operation.
    /// </param>
    /// <returns>
    /// An asynchronous stream of <see cref="LogDebugRecordData"/> that is the result of the
    /// <paramref name="select"/> query.
    /// </returns>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<LogDebugRecordData> FromSelectAsync(
        this TargetedSelect<LogDebugTableInfo> select,
        CancellationToken cancellationToken = default
    )
        => select
            .RecordsAsync(cancellationToken, select.Table.All)
            .Select(record => record.FromRecord())
            ;

    /// <summary>
    /// Get an instance of <see cref="LogDebugRecordData"/>
    /// from a <see cref="TargetedDataRecord{T}"/>.
    /// </summary>
    /// <param name="record">
    /// The data record.
    /// </param>
    /// <returns>
    /// An instance of <see cref="LogDebugRecordData"/>.
    /// </returns>
    public static LogDebugRecordData FromRecord(this TargetedDataRecord<LogDebugTableInfo> record)
    {
        LogDebugTableInfo ti = record.Table;

        // The direct casts throw if a column holds DBNull or a value of another type, so these
        // columns must be non-null in the table.
        return new LogDebugRecordData
        {
            LogDebugId = (int)record.Reader[ti.LogDebugId],
            Info = (string)record.Reader[ti.Info],
            TimeOfEntry = (DateTime)record.Reader[ti.TimeOfEntry],
        };
    }

    /// <summary>
    /// Get an <see cref="Insert"/> instance for the current data.
    /// </summary>
    /// <param name="record">
    /// This instance.
    /// </param>
    /// <param name="cancellationToken">
    /// A token to cancel the operation.
    /// </param>
    /// <returns>
    /// An <see cref="Insert"/> instance that can be used to insert the data
    /// in the database.
    /// </returns>
    public static async Task<Insert> ToInsertAsync(
        this LogDebugRecordData record,
        CancellationToken cancellationToken = default
    )
    {
        LogDebugTableInfo ti = TablesInfo.GetLogDebugTableInfo();

        Insert ins = S.NewInsert();

        // A zero id means the record has not been given one yet; a fresh value is taken from the
        // sequence and written back to the record so the caller can see it. Any non-zero id, even
        // a negative one, is kept as it is.
        record.LogDebugId = record.LogDebugId != 0
            ? record.LogDebugId
            : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken)
            ;
        // The id is set before it is added, so the insert always carries the final id and never
        // zero.
        ins.FieldValuePairs.Add(ti.LogDebugId, S.Parameter(record.LogDebugId));
        ins.FieldValuePairs.Add(ti.Info, S.Parameter(record.Info));
        ins.FieldValuePairs.Add(ti.TimeOfEntry, S.Parameter(record.TimeOfEntry));

        return ins;
    }

    /// <summary>
    /// Get an asynchronous stream of <see cref="Insert"/> for inserting all the
    /// data in <paramref name="records"/>.
    /// </summary>
    /// <param name="records">
    /// The records.
    /// </param>
    /// <param name="cancellationToken">
    /// A token to cancel the operation.
    /// </param>
    /// <returns>
    /// An asynchronous stream of <see cref="Insert"/>, one for each element in
    /// <paramref name="records"/>.
    /// </returns>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(
        this IEnumerable<LogDebugRecordData> records,
        [System.Runtime.CompilerServices.EnumeratorCancellation]
        CancellationToken cancellationToken = default
    )
    {
        LogDebugTableInfo tableInfo = TablesInfo.GetLogDebugTableInfo();

        // Only records with no id (zero) need a sequence value; records that already have one keep
        // it. If none need one, the sequence is never called and nv stays 0.
        int numberOfNextValues = records.Count(r => r.LogDebugId == 0);

        // One call reserves a block of numberOfNextValues ids, and nv is taken as the first of
        // them; each zero-id record below then takes the next one in order. Example: three zero-id
        // records and a first value of 40 give ids 40, 41 and 42.
        int nv = numberOfNextValues > 0
            ? await ZenreTix.Data.Sequence.GetNextAsync(tableInfo, numberOfNextValues, cancellationToken)
            : 0
            ;

        // The records are enumerated a second time here, so the sequence must yield the same items
        // in the same order as the Count above, or the reserved block will not match the records
        // that use it.
        foreach (var record in records)
        {
            // The record passed in is changed in place, so the caller sees the assigned id after
            // enumeration.
            record.LogDebugId = record.LogDebugId != 0
                ? record.LogDebugId
                : nv++
                ;

            Insert ins = S.NewInsert();
            ins.FieldValuePairs.Add(tableInfo.LogDebugId, S.Parameter(record.LogDebugId));
            ins.FieldValuePairs.Add(tableInfo.Info, S.Parameter(record.Info));
            ins.FieldValuePairs.Add(tableInfo.TimeOfEntry, S.Parameter(record.TimeOfEntry));

            yield return ins;
        }
    }

    /// <summary>
    /// Get a new instance of <see cref="LogDebugRecordData"/> initialized with
    /// the data from this instance.
    /// </summary>
    /// <param name="row">
    /// This instance.
    /// </param>
    /// <returns>
    /// An instance of <see cref="LogDebugRecordData"/> with content from this instance.
    /// </returns>
    public static LogDebugRecordData ToRecordData(this LogDebugRow row)
    {
        return new LogDebugRecordData
        {
            LogDebugId = row.LogDebugId,
            Info = row.Info,
            TimeOfEntry = row.TimeOfEntry,
        };
    }
}
