/*
 * Converts subscription unit data between database records, SubscriptionUnitRecordData objects,
 * SubscriptionUnitRow objects and Insert statements. Selected records are read column by column
 * into record data, either streamed asynchronously or enumerated lazily. Insert builders treat an
 * id of 0 as unassigned, take ids from Sequence, and write the assigned id back into the record
 * before adding every column as a parameter.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static class SubscriptionUnitRecordDataExtensions
{
    /// <summary>
    /// Selects every column of the table and converts each record as it arrives;
    /// EnumeratorCancellation lets a token given to WithCancellation reach RecordsAsync.
    /// </summary>
    public static async IAsyncEnumerable<SubscriptionUnitRecordData> FromSelectAsync(this TargetedSelect<SubscriptionUnitTableInfo> select, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
        {
            yield return record.FromRecord();
        }
    }

    public static SubscriptionUnitRecordData FromRecord(this TargetedDataRecord<SubscriptionUnitTableInfo> record)
    {
        var ti = record.Table;
        // Each column is looked up through its table-info field and cast to the matching property
        // type.
        return new SubscriptionUnitRecordData
        {
            SubscriptionUnitId = (int)record.Reader[ti.SubscriptionUnitId],

            Name = (string)record.Reader[ti.Name],
            Rank = (Int16)record.Reader[ti.Rank],
            Tooltip = (string)record.Reader[ti.Tooltip],
            Deleted = (Int16)record.Reader[ti.Deleted],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (Int16)record.Reader[ti.UpdatedCount],
        };
    }

    public static async Task<Insert> ToInsertAsync(this SubscriptionUnitRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetSubscriptionUnitTableInfo();
        var ins = S.NewInsert();

        // A nonzero id is kept; 0 means unassigned, so one value is fetched from Sequence and
        // written back into the record, letting the caller see the id used.
        record.SubscriptionUnitId = record.SubscriptionUnitId != 0 ? record.SubscriptionUnitId : await Sequence.GetNextAsync(ti,
            cancellationToken);
        ins.FieldValuePairs.Add(ti.SubscriptionUnitId, S.Parameter(record.SubscriptionUnitId));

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

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SubscriptionUnitRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetSubscriptionUnitTableInfo();
        // Ids for every record with id 0 are reserved in one Sequence call, and the loop hands
        // them out in order from the returned value: ids 0, 42, 0 with a returned 100 become 100,
        // 42, 101. The records are enumerated by each Count call and again by the loop, and
        // because this is an async iterator, the Sequence call runs on the first MoveNextAsync,
        // not when the method is called.
        var nextSequenceValue = (records.Count(r => r.SubscriptionUnitId == 0) > 0) ? await Sequence.GetNextAsync(ti,
            records.Count(r => r.SubscriptionUnitId == 0), cancellationToken) : 0;
        foreach (var record in records)
        {
            // Ids are assigned as each insert is pulled, so records after a stopped enumeration
            // keep id 0.
            record.SubscriptionUnitId = record.SubscriptionUnitId != 0 ? record.SubscriptionUnitId : nextSequenceValue++;
            var ins = S.NewInsert();

            ins.FieldValuePairs.Add(ti.SubscriptionUnitId, S.Parameter(record.SubscriptionUnitId));

            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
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
    /// Copies the row's fields one to one; unlike the insert builders it never assigns an id, so a
    /// 0 id stays 0.
    /// </summary>
    public static SubscriptionUnitRecordData ToRecordData(this SubscriptionUnitRow row)
    {
        return new SubscriptionUnitRecordData
        {
            SubscriptionUnitId = row.SubscriptionUnitId,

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

    /// <summary>
    /// Synchronous counterpart of FromSelectAsync; records are read and converted only as the
    /// caller enumerates.
    /// </summary>
    public static IEnumerable<SubscriptionUnitRecordData> FromSelect(this TargetedSelect<SubscriptionUnitTableInfo> select)
    {
        foreach (var record in select.Records(select.Table.All))
        {
            yield return record.FromRecord();
        }
    }
}
