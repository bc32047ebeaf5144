/*
 * Converts between SearchCatRecordData values and the SearchCat table. It reads rows from a select
 * into records, builds Insert statements from records, and copies a SearchCatRow into a record.
 * The insert builders fill in a missing SearchCatId from the table's sequence. They write the
 * chosen id back into the record before building the statement, so callers can read the new id
 * afterwards.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using System.Linq;

namespace ZenreTix.CRM.Rows;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static partial class SearchCatRecordDataExtensions
{
    /// <summary>
    /// Selects every column of the table and maps each record through FromRecord as it arrives. The
    /// attribute asks the generator to also produce a synchronous version of this method.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<SearchCatRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<SearchCatTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
    {
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Each column value is cast directly to its property type. A NULL in a non-string column, or a
    /// value boxed as a different numeric type (such as long for an int column), makes its cast
    /// throw.
    /// </summary>
    public static SearchCatRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<SearchCatTableInfo> record)
    {
        var info = record.Table;
        return new SearchCatRecordData()
        {
            SearchCatId = (int)record.Reader[info.SearchCatId],
            Name = (string)record.Reader[info.Name],
            Rank = (short)record.Reader[info.Rank],
            Tooltip = (string)record.Reader[info.Tooltip],
            Deleted = (short)record.Reader[info.Deleted],
            Registered = (System.DateTime)record.Reader[info.Registered],
            RegisteredAssociateId = (int)record.Reader[info.RegisteredAssociateId],
            Updated = (System.DateTime)record.Reader[info.Updated],
            UpdatedAssociateId = (int)record.Reader[info.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[info.UpdatedCount]
        };
    }

    public static async System.Threading.Tasks.Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this SearchCatRecordData record, System.Threading.CancellationToken cancellationToken = default)
    {
        var ti = ZenreTix.Data.TablesInfo.GetSearchCatTableInfo();
        var ins = ZenreTix.Data.S.NewInsert();
        // A SearchCatId of 0 means no id has been assigned yet. One id is drawn from the sequence
        // and stored back into the record, so passing the same record again reuses that id.
        record.SearchCatId = record.SearchCatId == 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken) : record.SearchCatId;
        ins.FieldValuePairs.Add(ti.SearchCatId, ZenreTix.Data.S.Parameter(record.SearchCatId));
        ins.FieldValuePairs.Add(ti.Name, ZenreTix.Data.S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.Rank, ZenreTix.Data.S.Parameter(record.Rank, true));
        ins.FieldValuePairs.Add(ti.Tooltip, ZenreTix.Data.S.Parameter(record.Tooltip));
        ins.FieldValuePairs.Add(ti.Deleted, ZenreTix.Data.S.Parameter(record.Deleted, true));
        ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));
        return ins;
    }

    /// <summary>
    /// The inserts are built lazily: nothing runs, not even the sequence call, until the result is
    /// enumerated.
    /// </summary>
    public static async IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this IEnumerable<SearchCatRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation]System.Threading.CancellationToken cancellationToken = default)
    {
        var ti = ZenreTix.Data.TablesInfo.GetSearchCatTableInfo();
        // records is enumerated twice, once here and once in the loop. It must yield the same
        // objects both times for the reserved ids to end up on the records.
        var emptyIdCount = records.Count(r => r.SearchCatId == default);
        // Reserves all missing ids in one sequence call and hands them out consecutively from the
        // returned value. For example, ids [0, 42, 0] with a returned 100 become [100, 42, 101].
        // When every id is already set, no sequence call is made.
        var nextId = emptyIdCount > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, emptyIdCount, cancellationToken) : 0;

        foreach (var record in records)
        {
            // The post-increment gives the current id to this record and moves nextId on for the
            // next empty one.
            record.SearchCatId = record.SearchCatId == 0 ? nextId++ : record.SearchCatId;
            var ins = ZenreTix.Data.S.NewInsert();
            ins.FieldValuePairs.Add(ti.SearchCatId, ZenreTix.Data.S.Parameter(record.SearchCatId));
            ins.FieldValuePairs.Add(ti.Name, ZenreTix.Data.S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, ZenreTix.Data.S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, ZenreTix.Data.S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, ZenreTix.Data.S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));
            yield return ins;
        }
    }

    /// <summary>
    /// Copies each field from the row into a new record unchanged, with no id assignment or
    /// conversion.
    /// </summary>
    public static SearchCatRecordData ToRecordData(this SearchCatRow row)
    {
        return new SearchCatRecordData()
        {
            SearchCatId = row.SearchCatId,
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

}
