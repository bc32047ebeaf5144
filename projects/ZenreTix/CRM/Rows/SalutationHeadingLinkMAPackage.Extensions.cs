/*
 * Converts salutation-heading link data between the query layer and
 * SalutationHeadingLinkRecordData objects. Reading goes from a select, through RecordsAsync or
 * Records over every column of the table, into FromRecord, which casts each reader column into a
 * new data object. ToRecordData does the same copy from an in-memory row. Writing goes the other
 * way: ToInsertAsync or ToInsertsAsync fill an Insert with one parameter per column, first giving
 * any record whose SalutationheadinglinkId is 0 a fresh id from Sequence and writing that id back
 * onto the record.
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

namespace ZenreTix.CRM.Rows;

using System.Diagnostics.CodeAnalysis;

[ExcludeFromCodeCoverage]
public static class SalutationHeadingLinkRecordDataExtensions
{
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async IAsyncEnumerable<SalutationHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<SalutationHeadingLinkTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Requesting select.Table.All brings back every column, which FromRecord needs because it
        // reads each one by its table field; records are yielded one at a time as the reader
        // advances.
        await foreach (var record in select.RecordsAsync(cancellationToken, select.Table.All))
        {
            yield return record.FromRecord();
        }
    }
    
    public static SalutationHeadingLinkRecordData FromRecord(this TargetedDataRecord<SalutationHeadingLinkTableInfo> record)
    {
        var ti = record.Table;
        // Each column is unboxed straight to its CLR type, so a database NULL or a column of
        // another type throws InvalidCastException rather than giving a default value.
        return new SalutationHeadingLinkRecordData
        {
            SalutationheadinglinkId = (int)record.Reader[ti.SalutationheadinglinkId],
            SalutationId = (int)record.Reader[ti.SalutationId],
            HeadingId = (int)record.Reader[ti.HeadingId],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount]
        };
    }

    public static async Task<Insert> ToInsertAsync(this SalutationHeadingLinkRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetSalutationHeadingLinkTableInfo();
        var ins = S.NewInsert();
        // A zero id means not yet assigned: one value is taken from the table's sequence and
        // stored on the record, so the caller sees the id that will be inserted; any non-zero id
        // is kept as is.
        record.SalutationheadinglinkId = record.SalutationheadinglinkId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.SalutationheadinglinkId;
        ins.FieldValuePairs.Add(ti.SalutationheadinglinkId, S.Parameter(record.SalutationheadinglinkId));
        ins.FieldValuePairs.Add(ti.SalutationId, S.Parameter(record.SalutationId));
        ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SalutationHeadingLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetSalutationHeadingLinkTableInfo();
            
        // The ids for all unassigned records are reserved with one sequence call for count values,
        // and nextId then hands them out in order. For example, ids 0, 7, 0 give count 2; if the
        // sequence returns 100, the records end up with 100, 7 and 101. The records sequence is
        // walked twice, once here and once in the loop below.
        var count = records.Count(r => r.SalutationheadinglinkId == 0);
        // When no record needs an id, the sequence is not called at all.
        var nextId = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
        
        foreach (var record in records)
        {
            record.SalutationheadinglinkId = record.SalutationheadinglinkId != 0 ? record.SalutationheadinglinkId : nextId++;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.SalutationheadinglinkId, S.Parameter(record.SalutationheadinglinkId));
            ins.FieldValuePairs.Add(ti.SalutationId, S.Parameter(record.SalutationId));
            ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            yield return ins;
        }
    }

    public static SalutationHeadingLinkRecordData ToRecordData(this SalutationHeadingLinkRow row) 
        => new()
        {
            SalutationheadinglinkId = row.SalutationheadinglinkId,
            SalutationId = row.SalutationId,
            HeadingId = row.HeadingId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount
        };
    
    /// <summary>
    /// Synchronous counterpart of FromSelectAsync: the same all-columns select, mapped lazily
    /// through FromRecord as the result is enumerated.
    /// </summary>
    public static IEnumerable<SalutationHeadingLinkRecordData> FromSelect(this TargetedSelect<SalutationHeadingLinkTableInfo> select)
        => select.Records(select.Table.All).Select(record => record.FromRecord());
}
