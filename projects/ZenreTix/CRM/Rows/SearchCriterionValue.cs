/*
 * Converts search criterion value rows between a plain field-holder class and the data layer.
 * Records read from a select become instances, instances become Insert statements, and row objects
 * are copied into instances. Both insert builders treat an id of 0 as unassigned: they take a new
 * id from the table's sequence and write it back onto the instance, so the caller sees the final
 * id after the call. The batch builder reserves all missing ids with a single sequence request.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class SearchCriterionValueRecordData
{
    public int SearchCriterionValueId;
    public int SearchCriterionId;
    public int LongValue;
    public double DoubleValue;
    public string StringValue = string.Empty;
    public short Rank;
    public short ListTableId;
    public int ListItemId;
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId;
    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId;
    public short UpdatedCount;
    public string ValueType = string.Empty;
}

[ExcludeFromCodeCoverage]
public static partial class SearchCriterionValueRecordDataExtensions
{
    /// <summary>
    /// The generator attribute produces a synchronous counterpart of this method from the async
    /// body. The method requests every column of the table and maps each record through FromRecord.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<SearchCriterionValueRecordData> FromSelectAsync(this TargetedSelect<ZenreTix.CRM.Data.SearchCriterionValueTableInfo> @select, CancellationToken cancellationToken = default)
        => @select.RecordsAsync(cancellationToken, @select.Table.All).Select(@record => @record.FromRecord());

    /// <summary>
    /// Each column is read with an unboxing cast. If the reader returns a boxed value of another
    /// type, such as a long for an int field, the cast throws InvalidCastException instead of
    /// converting.
    /// </summary>
    public static SearchCriterionValueRecordData FromRecord(this TargetedDataRecord<ZenreTix.CRM.Data.SearchCriterionValueTableInfo> @record)
    {
        ZenreTix.CRM.Data.SearchCriterionValueTableInfo ti = @record.Table;
        return new SearchCriterionValueRecordData()
        {
            SearchCriterionValueId = (int)@record.Reader[ti.SearchCriterionValueId],
            SearchCriterionId = (int)@record.Reader[ti.SearchCriterionId],
            LongValue = (int)@record.Reader[ti.LongValue],
            DoubleValue = (double)@record.Reader[ti.DoubleValue],
            StringValue = (string)@record.Reader[ti.StringValue],
            Rank = (short)@record.Reader[ti.Rank],
            ListTableId = (short)@record.Reader[ti.ListTableId],
            ListItemId = (int)@record.Reader[ti.ListItemId],
            Registered = (DateTime)@record.Reader[ti.Registered],
            RegisteredAssociateId = (int)@record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)@record.Reader[ti.Updated],
            UpdatedAssociateId = (int)@record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)@record.Reader[ti.UpdatedCount],
            ValueType = (string)@record.Reader[ti.ValueType],
        };
    }

    /// <summary>
    /// This method is async only because of the possible sequence call. The record is mutated as
    /// well as read.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this SearchCriterionValueRecordData @record, CancellationToken cancellationToken = default)
    {
        ZenreTix.CRM.Data.SearchCriterionValueTableInfo ti = TablesInfo.GetSearchCriterionValueTableInfo();

        Insert ins = S.NewInsert();

        // Zero means the id is not yet assigned, so a new one is fetched. For example, if the
        // sequence returns 1001, the record keeps 1001 after this call. A nonzero id is used
        // unchanged.
        @record.SearchCriterionValueId = @record.SearchCriterionValueId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : @record.SearchCriterionValueId;
        ins.FieldValuePairs.Add(ti.SearchCriterionValueId, S.Parameter(@record.SearchCriterionValueId));
        ins.FieldValuePairs.Add(ti.SearchCriterionId, S.Parameter(@record.SearchCriterionId));
        ins.FieldValuePairs.Add(ti.LongValue, S.Parameter(@record.LongValue));
        ins.FieldValuePairs.Add(ti.DoubleValue, S.Parameter(@record.DoubleValue));
        ins.FieldValuePairs.Add(ti.StringValue, S.Parameter(@record.StringValue));
        ins.FieldValuePairs.Add(ti.Rank, S.Parameter(@record.Rank, true));
        ins.FieldValuePairs.Add(ti.ListTableId, S.Parameter(@record.ListTableId, true));
        ins.FieldValuePairs.Add(ti.ListItemId, S.Parameter(@record.ListItemId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(@record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(@record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(@record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(@record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(@record.UpdatedCount, true));
        ins.FieldValuePairs.Add(ti.ValueType, S.Parameter(@record.ValueType));

        return ins;
    }

    /// <summary>
    /// As an async iterator, this does no work until enumerated. The sequence is queried on the
    /// first MoveNextAsync, and each record's id is filled in only as its Insert is pulled. The
    /// records sequence is enumerated twice, by Count and by foreach, so it must return the same
    /// objects both times for the assigned ids to stick.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SearchCriterionValueRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        ZenreTix.CRM.Data.SearchCriterionValueTableInfo ti = TablesInfo.GetSearchCriterionValueTableInfo();
        // Counting the unassigned ids first lets one sequence request cover the whole batch
        // instead of one request per record.
        int emptyCount = records.Count(r => r.SearchCriterionValueId == 0);
        // The returned value is used as the first of emptyCount consecutive ids. When every record
        // already has an id, no sequence call is made.
        int ourSearchCriterionValueId = emptyCount > 0 ? await Sequence.GetNextAsync(ti, emptyCount, cancellationToken) : 0;

        foreach (var @record in records)
        {
            // Post-increment hands out the reserved block in order. For ids 0, 57, 0 with a block
            // starting at 500, the records become 500, 57, 501.
            @record.SearchCriterionValueId = @record.SearchCriterionValueId == 0 ? ourSearchCriterionValueId++ : @record.SearchCriterionValueId;

            Insert ins = S.NewInsert();

            ins.FieldValuePairs.Add(ti.SearchCriterionValueId, S.Parameter(@record.SearchCriterionValueId));
            ins.FieldValuePairs.Add(ti.SearchCriterionId, S.Parameter(@record.SearchCriterionId));
            ins.FieldValuePairs.Add(ti.LongValue, S.Parameter(@record.LongValue));
            ins.FieldValuePairs.Add(ti.DoubleValue, S.Parameter(@record.DoubleValue));
            ins.FieldValuePairs.Add(ti.StringValue, S.Parameter(@record.StringValue));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(@record.Rank, true));
            ins.FieldValuePairs.Add(ti.ListTableId, S.Parameter(@record.ListTableId, true));
            ins.FieldValuePairs.Add(ti.ListItemId, S.Parameter(@record.ListItemId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(@record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(@record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(@record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(@record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(@record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.ValueType, S.Parameter(@record.ValueType));

            yield return ins;
        }
    }
 
    /// <summary>
    /// Plain field-by-field copy. Unlike the insert builders, it assigns no id, so a zero id stays
    /// zero.
    /// </summary>
    public static SearchCriterionValueRecordData ToRecordData(this SearchCriterionValueRow row) => new SearchCriterionValueRecordData
    {
        SearchCriterionValueId = row.SearchCriterionValueId,
        SearchCriterionId = row.SearchCriterionId,
        LongValue = row.LongValue,
        DoubleValue = row.DoubleValue,
        StringValue = row.StringValue,
        Rank = row.Rank,
        ListTableId = row.ListTableId,
        ListItemId = row.ListItemId,
        Registered = row.Registered,
        RegisteredAssociateId = row.RegisteredAssociateId,
        Updated = row.Updated,
        UpdatedAssociateId = row.UpdatedAssociateId,
        UpdatedCount = row.UpdatedCount,
        ValueType = row.ValueType
    };
}
