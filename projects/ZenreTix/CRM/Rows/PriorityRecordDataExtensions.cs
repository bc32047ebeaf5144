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

/// <summary>
/// Extension methods exposing SELECT, INSERT and UPDATE with full column lists for the Priority table.
/// </summary>
[ExcludeFromCodeCoverage]
public static partial class PriorityRecordDataExtensions
{
    /// <summary>
    /// Read stream of PriorityRecordData from a select.
    /// </summary>
    /// <param name="select">Select to read from.</param>
    /// <param name="cancellationToken">
    /// A cancellation token which may be used by implementations of the underlying stream to provide asynchrony.
    /// </param>
    /// <returns>The stream of record data read that the select selects.</returns>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<PriorityRecordData> FromSelectAsync(
        this TargetedSelect<PriorityTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Every row is read with the table's full column list, because FromRecord reads each
        // column and a narrower select would leave some unread.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
    }

    /// <summary>
    /// Create PriorityRecordData from a TargetedDataRecord.
    /// </summary>
    /// <param name="record">Record to convert from.</param>
    /// <returns>Converted record data.</returns>
    public static PriorityRecordData FromRecord(this TargetedDataRecord<PriorityTableInfo> record)
    {
        var ti = record.Table;

        // The casts are direct unboxing, so a DBNull or a differently typed column value throws
        // InvalidCastException rather than converting. Rank, Deleted and UpdatedCount must come
        // back as short, not int.
        return new PriorityRecordData
        {
            PriorityId = (int)record.Reader[ti.PriorityId],
            Name = (string)record.Reader[ti.Name],
            Rank = (short)record.Reader[ti.Rank],
            Tooltip = (string)record.Reader[ti.Tooltip],
            Deleted = (short)record.Reader[ti.Deleted],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount],

        };
    }

    /// <summary>
    /// Convert PriorityRecordData to an Insert statement for the Priority table.
    /// </summary>
    /// <param name="record">Record data to insert.</param>
    /// <param name="cancellationToken">A cancellation token.</param>
    /// <returns>The new Insert statement.</returns>
    public static async Task<Insert> ToInsertAsync(
        this PriorityRecordData record,
        CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetPriorityTableInfo();
        var ins = S.NewInsert();

        // A nonzero PriorityId is kept as given; only zero means "needs an id". The assigned id is
        // written back into the record, so the caller sees it after the insert is built.
        record.PriorityId = record.PriorityId != 0
            ? record.PriorityId
            : await Sequence.GetNextAsync(ti, cancellationToken);

        // The column order here matches the record's field list; the Rank, Deleted and
        // UpdatedCount parameters are created with the extra true flag, the same as in
        // ToInsertsAsync.
        ins.FieldValuePairs.Add(ti.PriorityId, S.Parameter(record.PriorityId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
        ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
        ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));


        return ins;
    }

    /// <summary>
    /// Convert a stream of PriorityRecordData to a stream of Insert statements for the Priority table.
    /// </summary>
    /// <param name="records">Record data to insert.</param>
    /// <param name="cancellationToken">A cancellation token.</param>
    /// <returns>The async stream of Inserts.</returns>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(
        this IEnumerable<PriorityRecordData> records,
        [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetPriorityTableInfo();

        // Records are counted before any id is assigned, so one sequence call can reserve a block.
        // For example, five records with two zero ids reserve two ids with one request.
        var recordsNeedingIds = records.Count(r => r.PriorityId == 0);
        // When no record needs an id, the sequence is never touched and id stays 0, which is never
        // used.
        var id = recordsNeedingIds > 0
            ? await Sequence.GetNextAsync(ti, recordsNeedingIds, cancellationToken)
            : 0;

        // records is enumerated a second time here, so it must yield the same records in the same
        // order as during the count. A lazily generated source would get ids that don't line up
        // with the reserved block.
        foreach (var record in records)
        {
            // Ids are handed out consecutively from the first reserved value. For example, a block
            // starting at 100 gives 100, 101, ... in enumeration order, and records that already
            // have ids are skipped without using one up.
            record.PriorityId = record.PriorityId != 0
                ? record.PriorityId
                : id++;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.PriorityId, S.Parameter(record.PriorityId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));


            // Inserts are produced lazily, so ids are assigned to each record only as the stream
            // is consumed; records after an abandoned enumeration keep PriorityId 0.
            yield return ins;
        }
    }

    /// <summary>
    /// Convert PriorityRow into a PriorityRecordData.
    /// </summary>
    /// <param name="row">Row to convert.</param>
    /// <returns>Converted data.</returns>
    public static PriorityRecordData ToRecordData(this PriorityRow row)
    {
        // This is a plain field-by-field copy with no id assignment, so a row with PriorityId 0
        // still yields record data with 0.
        return new PriorityRecordData
        {
            PriorityId = row.PriorityId,
            Name = row.Name,
            Rank = row.Rank,
            Tooltip = row.Tooltip,
            Deleted = row.Deleted,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };
    }
}
