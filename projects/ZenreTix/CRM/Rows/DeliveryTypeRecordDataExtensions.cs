/*
 * Converts DeliveryType data between three shapes: record data read from selected database rows,
 * record data copied from a DeliveryTypeRow, and Insert statements built from record data. Reads
 * select every column of the table and map each reader record through FromRecord, either
 * asynchronously or synchronously. Insert building gives a sequence-generated DeliveryTypeId to
 * any record whose id is zero and writes it back into the record, so callers see the id that will
 * be stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;
[ExcludeFromCodeCoverage]
public static class DeliveryTypeRecordDataExtensions
{
    /// <summary>
    /// The generator attribute produces a blocking counterpart of this method from its async body.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<DeliveryTypeRecordData> FromSelectAsync(this TargetedSelect<DeliveryTypeTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Passing select.Table.All makes every column that FromRecord reads present in each
        // record.
        return select.RecordsAsync(cancellationToken: cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }
    public static DeliveryTypeRecordData FromRecord(this TargetedDataRecord<DeliveryTypeTableInfo> record)
    {
        var ti = record.Table;
        // Each cast unboxes or converts the reader value directly, so a column value that is
        // missing or not exactly the cast type makes the mapping throw instead of defaulting.
        return new DeliveryTypeRecordData
        {
            DeliveryTypeId = (int)record.Reader[ti.DeliveryTypeId],
            Name = (string)record.Reader[ti.Name],
            Rank = (short)record.Reader[ti.Rank],
            Tooltip = (string)record.Reader[ti.Tooltip],
            Deleted = (short)record.Reader[ti.Deleted],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount]
        };
    }

    public static async Task<Insert> ToInsertAsync(this DeliveryTypeRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetDeliveryTypeTableInfo();
        var ins = S.NewInsert();
        // A nonzero id is kept as given; a zero id takes the table's next sequence value. Either
        // way the record is updated in place before the id is added to the insert.
        record.DeliveryTypeId = record.DeliveryTypeId != 0 ? record.DeliveryTypeId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.DeliveryTypeId, S.Parameter(record.DeliveryTypeId));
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

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<DeliveryTypeRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetDeliveryTypeTableInfo();
        // Counting first lets one sequence call reserve a block for all new records. Because
        // records is walked twice, it must yield the same items both times.
        var seqCount = records.Count(r => r.DeliveryTypeId == 0);
        int seqNext;
        if (seqCount > 0)
        {
            seqNext = await Sequence.GetNextAsync(ti, seqCount, cancellationToken);
        }
        else
        {
            // With no zero ids, seqNext is never read.
            seqNext = 0;
        }
        foreach (var record in records)
        {
            // Example: ids 0, 7, 0 give seqCount 2. If the reserved block starts at 100, the
            // records become 100, 7, 101.
            record.DeliveryTypeId = record.DeliveryTypeId != 0 ? record.DeliveryTypeId : seqNext++;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.DeliveryTypeId, S.Parameter(record.DeliveryTypeId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            // Inserts are yielded lazily, so the sequence call and the id assignment happen only
            // as the caller enumerates.
            yield return ins;
        }
    }


    /// <summary>
    /// Every column mapped here is the same set ToInsertAsync writes, so the result can be inserted
    /// directly; the row's nonzero DeliveryTypeId is kept.
    /// </summary>
    public static DeliveryTypeRecordData ToRecordData(this DeliveryTypeRow row)
    {
        return new DeliveryTypeRecordData
        {
            DeliveryTypeId = row.DeliveryTypeId,
            Name = row.Name,
            Rank = row.Rank,
            Tooltip = row.Tooltip,
            Deleted = row.Deleted,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount
        };
    }
    /// <summary>
    /// Mirrors FromSelectAsync with blocking enumeration.
    /// </summary>
    public static IEnumerable<DeliveryTypeRecordData> FromSelect(this TargetedSelect<DeliveryTypeTableInfo> select)
    {
        return select.Records(select.Table.All).Select(record => record.FromRecord());
    }
}
