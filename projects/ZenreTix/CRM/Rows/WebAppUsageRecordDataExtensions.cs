/*
 * Maps the WebAppUsage table between three forms: rows read from SQL, WebAppUsageRecordData
 * objects, and parameterized Insert statements. FromSelectAsync runs a select over every column
 * and turns each record into data through FromRecord. ToInsertAsync and ToInsertsAsync give an id
 * from the table's sequence to any record whose WebAppUsageId is 0, then write every column as a
 * parameter. ToRecordData copies an in-memory WebAppUsageRow without touching the database.
 */
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static partial class WebAppUsageRecordDataExtensions
{
    /// <summary>
    /// The attribute makes the sync generator produce a synchronous twin of this method. Selecting
    /// select.Table.All ensures every column that FromRecord reads is present in the record.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<WebAppUsageRecordData> FromSelectAsync(
        this ZenreTix.Data.SQL.TargetedSelect<WebAppUsageTableInfo> select, 
        System.Threading.CancellationToken cancellationToken = default) =>
        select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

    
    public static WebAppUsageRecordData FromRecord(
        this ZenreTix.Data.SQL.TargetedDataRecord<WebAppUsageTableInfo> record)
    {
        var ti = record.Table;

        // Each cast unboxes the reader value directly, so a column must hold exactly the boxed
        // type named in the cast. A DBNull value, or for example an int where a uint is expected,
        // throws InvalidCastException.
        var retVal = new WebAppUsageRecordData
        {
            WebAppUsageId = (int)record.Reader[ti.WebAppUsageId],
            Version = (uint)record.Reader[ti.Version],
            
            AssocId = (int)record.Reader[ti.AssocId],
            Timestamp = (System.DateTime)record.Reader[ti.Timestamp],
            ViewState = (string)record.Reader[ti.ViewState],
            AggregateBin = (uint)record.Reader[ti.AggregateBin],
            AggregateCount = (uint)record.Reader[ti.AggregateCount]
        };
        return retVal;
    }

    public static async System.Threading.Tasks.Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(
        this WebAppUsageRecordData record,
        System.Threading.CancellationToken cancellationToken = default)
    {
        var ti = ZenreTix.Data.TablesInfo.GetWebAppUsageTableInfo();
        var ins = ZenreTix.Data.S.NewInsert();

        // An id of 0 marks a record with no id yet. The id written here is also stored back on the
        // record, so the caller sees the same id that the insert uses.
        record.WebAppUsageId = record.WebAppUsageId != 0 
            ? record.WebAppUsageId 
            : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);

        ins.FieldValuePairs.Add(ti.WebAppUsageId, ZenreTix.Data.S.Parameter(record.WebAppUsageId));
        ins.FieldValuePairs.Add(ti.Version, ZenreTix.Data.S.Parameter(record.Version));
	
        ins.FieldValuePairs.Add(ti.AssocId, ZenreTix.Data.S.Parameter(record.AssocId));
        ins.FieldValuePairs.Add(ti.Timestamp, ZenreTix.Data.S.Parameter(record.Timestamp));
        ins.FieldValuePairs.Add(ti.ViewState, ZenreTix.Data.S.Parameter(record.ViewState));
        ins.FieldValuePairs.Add(ti.AggregateBin, ZenreTix.Data.S.Parameter(record.AggregateBin));
        ins.FieldValuePairs.Add(ti.AggregateCount, ZenreTix.Data.S.Parameter(record.AggregateCount));
        return ins;

    }

    public static async IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(
        this IEnumerable<WebAppUsageRecordData> records,
        [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
    {
        var ti = ZenreTix.Data.TablesInfo.GetWebAppUsageTableInfo();

        // Zero-id records are counted first so that one sequence call covers all of them. For ids
        // 0, 7 and 0 the count is 2; if the call returns 40, the records get 40, 7 and 41.
        var recordsWithoutId = records.Count(r => r.WebAppUsageId == 0);
        var nextId = (recordsWithoutId > 0 
            ? await ZenreTix.Data.Sequence.GetNextAsync(ti, recordsWithoutId, cancellationToken)
            : 0);

        // Ids are assigned as the enumerator advances, so only records already yielded carry their
        // new id. The records sequence is enumerated twice, once by Count and once here.
        foreach (var record in records)
        {
            record.WebAppUsageId = record.WebAppUsageId != 0
                ? record.WebAppUsageId
                : nextId++;

            var ins = ZenreTix.Data.S.NewInsert();

            ins.FieldValuePairs.Add(ti.WebAppUsageId, ZenreTix.Data.S.Parameter(record.WebAppUsageId));
            ins.FieldValuePairs.Add(ti.Version, ZenreTix.Data.S.Parameter(record.Version));
	
            ins.FieldValuePairs.Add(ti.AssocId, ZenreTix.Data.S.Parameter(record.AssocId));
            ins.FieldValuePairs.Add(ti.Timestamp, ZenreTix.Data.S.Parameter(record.Timestamp));
            ins.FieldValuePairs.Add(ti.ViewState, ZenreTix.Data.S.Parameter(record.ViewState));
            ins.FieldValuePairs.Add(ti.AggregateBin, ZenreTix.Data.S.Parameter(record.AggregateBin));
            ins.FieldValuePairs.Add(ti.AggregateCount, ZenreTix.Data.S.Parameter(record.AggregateCount));
		
            yield return ins;
        }
    }    
	
    /// <summary>
    /// This is a pure field copy and leaves the id unchanged, so a row with id 0 still gets a
    /// sequence id when it is later inserted.
    /// </summary>
    public static WebAppUsageRecordData ToRecordData(this WebAppUsageRow row)
    {
        return new WebAppUsageRecordData
        {
            WebAppUsageId = row.WebAppUsageId,
            Version = row.Version,
            
            AssocId = row.AssocId,
            Timestamp = row.Timestamp,
            ViewState = row.ViewState,
            AggregateBin = row.AggregateBin,
            AggregateCount = row.AggregateCount
        };
    }
}
