using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Data class: Provides extension methods related to TargetGroup records.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static partial class TargetGroupRecordDataExtensions
{
    /// <summary>
    /// Asynchronously selects TargetGroup record data and transforms them into an asynchronous enumerable.
    /// </summary>
    /// <param name="select">The select query to retrieve TargetGroup records.</param>
    /// <param name="cancellationToken">A cancellation token to observe while waiting for the task to complete.</param>
    /// <returns>An asynchronous enumerable of TargetGroup record data.</returns>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<TargetGroupRecordData> FromSelectAsync(this TargetedSelect<TargetGroupTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Every column of the table is selected, because FromRecord reads each field by its table
        // column and would fail on one left out.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Transform a <see cref="TargetedDataRecord"/> into a <see cref="TargetGroupRecordData"/> instance.
    /// </summary>
    /// <param name="record">The record to transform.</param>
    /// <returns>An instance of <see cref="TargetGroupRecordData"/> with values from the <paramref name="record"/>.</returns>
    public static TargetGroupRecordData FromRecord(this TargetedDataRecord<TargetGroupTableInfo> record)
    {
        // The casts here are direct unboxing, so a column whose reader value is null or of another
        // type throws InvalidCastException rather than giving a default.
        var ti = record.Table;
        return new TargetGroupRecordData
        {
            TargetGroupId = (int)record.Reader[ti.TargetGroupId],
            Year = (int)record.Reader[ti.Year],
            EntityType = (TargetEntityType)(short)record.Reader[ti.EntityType],
            PeriodType = (TargetPeriodType)(short)record.Reader[ti.PeriodType],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount],
            TargetDimensionId = (int)record.Reader[ti.TargetDimensionId],
        };
    }

    /// <summary>
    /// Asynchronously converts a TargetGroup record data instance into an insert statement.
    /// </summary>
    /// <param name="record">The TargetGroup record data instance.</param>
    /// <param name="cancellationToken">A cancellation token to observe while waiting for the task to complete.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains an insert statement.</returns>
    public static async Task<Insert> ToInsertAsync(this TargetGroupRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetTargetGroupTableInfo();
        var ins = S.NewInsert();

        // Zero marks a record without an id; only then is one taken from the sequence. The record
        // itself is changed, so the caller sees the id that was used.
        record.TargetGroupId = record.TargetGroupId != 0 ? record.TargetGroupId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.TargetGroupId, S.Parameter(record.TargetGroupId));
        ins.FieldValuePairs.Add(ti.Year, S.Parameter(record.Year));
        ins.FieldValuePairs.Add(ti.EntityType, S.Parameter(record.EntityType));
        ins.FieldValuePairs.Add(ti.PeriodType, S.Parameter(record.PeriodType));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        // UpdatedCount is the only column marked as a changed value; the other columns are passed
        // as plain parameters.
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        ins.FieldValuePairs.Add(ti.TargetDimensionId, S.Parameter(record.TargetDimensionId));

        return ins;
    }

    /// <summary>
    /// Asynchronously converts an enumerable collection of TargetGroup record data instances into an asynchronous enumerable of insert statements.
    /// </summary>
    /// <param name="records">The enumerable collection of TargetGroup record data instances.</param>
    /// <param name="cancellationToken">A cancellation token to observe while waiting for the task to complete.</param>
    /// <returns>An asynchronous enumerable of insert statements.</returns>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TargetGroupRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetTargetGroupTableInfo();
        // One sequence call reserves ids for every record lacking one. For example, with 3 of 5
        // records at zero and a first id of 40, those three get 40, 41 and 42. When none lack an
        // id the sequence is not touched.
        var firstId = records.Count(r => r.TargetGroupId == 0) is var rowsLacingValue and > 0
            ? await ZenreTix.Data.Sequence.GetNextAsync(ti, rowsLacingValue, cancellationToken)
            : 0;
        // The id block is reserved before the loop starts. This means the count must match the
        // zero ids met during enumeration.
        var next = firstId;

        // The records are enumerated twice, once to count and once here. A source that yields
        // different records the second time would leave ids unassigned or beyond the reserved
        // block.
        foreach (var record in records)
        {
            // Records that already carry an id keep it and take nothing from the block; assigned
            // ids are written back to the records.
            record.TargetGroupId = record.TargetGroupId is 0 ? next++ : record.TargetGroupId;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.TargetGroupId, S.Parameter(record.TargetGroupId));
            ins.FieldValuePairs.Add(ti.Year, S.Parameter(record.Year));
            ins.FieldValuePairs.Add(ti.EntityType, S.Parameter(record.EntityType));
            ins.FieldValuePairs.Add(ti.PeriodType, S.Parameter(record.PeriodType));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.TargetDimensionId, S.Parameter(record.TargetDimensionId));
            // Inserts are built lazily, so records are only given ids as far as the caller
            // enumerates.
            yield return ins;
        }
    }

    /// <summary>
    /// Converts a TargetGroupRow instance into a TargetGroupRecordData instance.
    /// </summary>
    /// <param name="row">The TargetGroupRow instance to convert.</param>
    /// <returns>A TargetGroupRecordData instance with values from the given row.</returns>
    public static TargetGroupRecordData ToRecordData(this TargetGroupRow row) =>
        new()
        {
            TargetGroupId = row.TargetGroupId,
            Year = row.Year,
            EntityType = row.EntityType,
            PeriodType = row.PeriodType,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
            TargetDimensionId = row.TargetDimensionId,
        };
}
