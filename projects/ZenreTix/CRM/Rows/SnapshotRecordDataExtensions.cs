using System;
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
public static partial class SnapshotRecordDataExtensions
{
    /// <summary>
    /// Converts the select statement to a list of <see cref="SnapshotRecordData"/> records.
    /// </summary>
    /// <param name="select">The select statement.</param>
    /// <param name="cancellationToken">The task cancellation token.</param>
    /// <returns>An async-enumerable that iterates over the result set.</returns>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<SnapshotRecordData> FromSelectAsync(this TargetedSelect<SnapshotTableInfo> select,
        CancellationToken cancellationToken = default)
    {
        // All columns are selected so that FromRecord can read every field it maps.
        return select.RecordsAsync(cancellationToken, select.Table.All)
            .Select(FromRecord);
    }

    /// <summary>
    /// Converts the database record to a <see cref="SnapshotRecordData"/> object
    /// with all columns.
    /// </summary>
    /// <param name="record">The record containing the retrieved data.</param>
    public static SnapshotRecordData FromRecord(this TargetedDataRecord<SnapshotTableInfo> record)
    {
        var ti = record.Table;
        // These are direct casts, so a column whose value type differs from the property type
        // throws when the record is read.
        return new SnapshotRecordData
        {
            SnapshotId = (int)record.Reader[ti.SnapshotId],
            CreatedAt = (DateTime)record.Reader[ti.CreatedAt],
            UserComment = (string)record.Reader[ti.UserComment],
        };
    }

    /// <summary>
    /// Creates an <see cref="ZenreTix.Data.SQL.Insert"/> statement that inserts
    /// the data object into the database.
    /// </summary>
    /// <param name="record">The data object to insert into the database.</param>
    /// <param name="cancellationToken">The task cancellation token.</param>
    /// <returns>An insert statement object.</returns>
    public static async Task<Insert> ToInsertAsync(this SnapshotRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetSnapshotTableInfo();
        var ins = S.NewInsert();
        // Zero marks a record that has no id yet. Only then is one id drawn from the sequence, and
        // it is written back onto the record before the insert is built.
        record.SnapshotId = record.SnapshotId != 0 ? record.SnapshotId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.SnapshotId, S.Parameter(record.SnapshotId));
        ins.FieldValuePairs.Add(ti.CreatedAt, S.Parameter(record.CreatedAt));
        ins.FieldValuePairs.Add(ti.UserComment, S.Parameter(record.UserComment));
        return ins;
    }

    /// <summary>
    /// Converts a collection of <see cref="SnapshotRecordData"/> objects into a collection of
    /// <see cref="ZenreTix.Data.SQL.Insert"/> statements.
    /// </summary>
    /// <param name="records">The records to convert.</param>
    /// <param name="cancellationToken">The task cancellation token.</param>
    /// <returns>A sequence of insert statements.</returns>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SnapshotRecordData> records,
        [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetSnapshotTableInfo();

        // The records are enumerated twice, once here and once in the loop. A lazy source must
        // give the same items both times, or the reserved block will not match the zero ids.
        var nullCount = records.Count(r => r.SnapshotId == 0);
        // One sequence call reserves a block of nullCount ids, and start is the first of them.
        // With three records where two have id 0, two ids are reserved, say 100 and 101. With no
        // zero ids the sequence is not touched and start stays unused.
        var start = nullCount > 0 ? await Sequence.GetNextAsync(ti, nullCount, cancellationToken) : 0;
        foreach (var record in records)
        {
            // A nonzero id is kept as it is. Each zero id takes the next reserved value in
            // enumeration order, so the records are changed in place and the caller sees the
            // assigned ids.
            record.SnapshotId = record.SnapshotId != 0 ? record.SnapshotId : start++;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.SnapshotId, S.Parameter(record.SnapshotId));
            ins.FieldValuePairs.Add(ti.CreatedAt, S.Parameter(record.CreatedAt));
            ins.FieldValuePairs.Add(ti.UserComment, S.Parameter(record.UserComment));
            yield return ins;
        }
    }

    /// <summary>
    /// Converts a <see cref="SnapshotRow"/> object to a <see cref="SnapshotRecordData"/> object.
    /// </summary>
    /// <param name="row">The row object to convert.</param>
    /// <returns>A new <see cref="SnapshotRecordData"/> object.</returns>
    public static SnapshotRecordData ToRecordData(this SnapshotRow row)
    {
        return new SnapshotRecordData
        {
            SnapshotId = row.SnapshotId,
            CreatedAt = row.CreatedAt,
            UserComment = row.UserComment,
        };
    }
}
