/*
 * Converts SaleTypeStageLink table data between reader records, row objects, plain record data and
 * SQL insert statements. The select extensions read every column and turn each record into record
 * data through FromRecord. ToRecordData copies a loaded row into the same record data shape. The
 * insert builders give a sequence-drawn key to any record whose key is zero, write that key back
 * into the record, and then add one parameter per column.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static class SaleTypeStageLinkRecordDataExtensions
{
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<SaleTypeStageLinkRecordData> FromSelectAsync(this TargetedSelect<SaleTypeStageLinkTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Every column is selected so that each reader index FromRecord uses is present; records
        // are converted one at a time as the stream is consumed.
        return select
            .RecordsAsync(cancellationToken, select.Table.All)
            .Select(record => record.FromRecord());
    }

    /// <summary>
    /// Each value is unboxed with a direct cast, so the column must hold exactly that CLR type; a
    /// DBNull, or an int in a short column such as Rank, throws InvalidCastException.
    /// </summary>
    public static SaleTypeStageLinkRecordData FromRecord(this TargetedDataRecord<SaleTypeStageLinkTableInfo> record)
    {
        var ti = record.Table;
        return new SaleTypeStageLinkRecordData
        {
            SaleTypeStageLinkId = (int)record.Reader[ti.SaleTypeStageLinkId],
            SaleTypeId = (int)record.Reader[ti.SaleTypeId],
            StageId = (int)record.Reader[ti.StageId],
            Rank = (short)record.Reader[ti.Rank],
            Deleted = (short)record.Reader[ti.Deleted],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount]
        };
    }

    /// <summary>
    /// A key of zero marks a new record: one id is fetched from the sequence and stored back on the
    /// record, so the caller sees the key it was inserted with; any nonzero key is kept as is.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this SaleTypeStageLinkRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetSaleTypeStageLinkTableInfo();

        var ins = S.NewInsert();
        record.SaleTypeStageLinkId = record.SaleTypeStageLinkId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.SaleTypeStageLinkId;
        ins.FieldValuePairs.Add(ti.SaleTypeStageLinkId, S.Parameter(record.SaleTypeStageLinkId));
        ins.FieldValuePairs.Add(ti.SaleTypeId, S.Parameter(record.SaleTypeId));
        ins.FieldValuePairs.Add(ti.StageId, S.Parameter(record.StageId));
        ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
        ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

        return ins;
    }

    /// <summary>
    /// Nothing runs until the caller starts iterating. The sequence is then called once for all
    /// zero-key records, and records is enumerated twice, by Count and by foreach, so it must yield
    /// the same items both times.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SaleTypeStageLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetSaleTypeStageLinkTableInfo();

        var newCount = records.Count(r => r.SaleTypeStageLinkId == 0);
        // The returned value is used as the first of newCount consecutive ids; with no new records
        // the sequence is not called at all.
        var nextId = newCount > 0
            ? await Sequence.GetNextAsync(ti, newCount, cancellationToken)
            : 0;

        foreach (var record in records)
        {
            // Example: keys [0, 17, 0] with 100 returned give 100, 17, 101, because the
            // post-increment hands out the current value before advancing.
            record.SaleTypeStageLinkId = record.SaleTypeStageLinkId == 0
                ? nextId++ : record.SaleTypeStageLinkId;

            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.SaleTypeStageLinkId, S.Parameter(record.SaleTypeStageLinkId));
            ins.FieldValuePairs.Add(ti.SaleTypeId, S.Parameter(record.SaleTypeId));
            ins.FieldValuePairs.Add(ti.StageId, S.Parameter(record.StageId));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            yield return ins;
        }
    }

    /// <summary>
    /// Plain field-by-field copy; unlike the insert builders it assigns no key, so a zero key stays
    /// zero.
    /// </summary>
    public static SaleTypeStageLinkRecordData ToRecordData(this SaleTypeStageLinkRow row)
    {
        return new SaleTypeStageLinkRecordData
        {
            SaleTypeStageLinkId = row.SaleTypeStageLinkId,
            SaleTypeId = row.SaleTypeId,
            StageId = row.StageId,
            Rank = row.Rank,
            Deleted = row.Deleted,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };
    }

    /// <summary>
    /// Synchronous counterpart of FromSelectAsync, with the same all-columns selection and
    /// per-record conversion.
    /// </summary>
    public static IEnumerable<SaleTypeStageLinkRecordData> FromSelect(this TargetedSelect<SaleTypeStageLinkTableInfo> select)
    {
        return select
            .Records(select.Table.All)
            .Select(record => record.FromRecord());
    }
}
