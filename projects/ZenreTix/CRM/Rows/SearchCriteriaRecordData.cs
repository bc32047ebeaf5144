/*
 * Provides a flat, field-per-column form of a search criteria record, plus extensions that move
 * data between query results, SearchCriteriaRow objects and Insert statements. FromSelectAsync
 * selects every column and maps each record through FromRecord, while ToRecordData copies from an
 * in-memory row. Both insert builders treat a SearchCriteriaId of 0 as unassigned, draw ids from
 * Sequence and write them back into the records, so callers see the final ids after the inserts
 * are produced.
 */
namespace ZenreTix.CRM.Rows;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Text;
using System.Diagnostics.CodeAnalysis;

using Zomp.SyncMethodGenerator;
#nullable enable

[ExcludeFromCodeCoverage]
public class SearchCriteriaRecordData
{
    /// <summary>
    /// A value of 0 marks the record as not yet having an id; the insert builders replace it.
    /// </summary>
    public int SearchCriteriaId;
    public string Name = string.Empty;
    public int TextId;
    public short OwnerType;
    public short OwnerTable;
    public int OwnerId;
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId;
    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId;
    public short UpdatedCount;
    public string OwnerName = string.Empty;
    public string OwnerGuiName = string.Empty;
    public string DisplayName = string.Empty;
}

[ExcludeFromCodeCoverage]
public static partial class SearchCriteriaRecordDataExtensions
{
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<SearchCriteriaRecordData> FromSelectAsync(this TargetedSelect<SearchCriteriaTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Requests all columns of the table via select.Table.All, which FromRecord needs because
        // it reads every column.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select((record) => { return FromRecord(record); });
    }

    /// <summary>
    /// Each value is unboxed with a direct cast, so it must already be exactly the field's type; a
    /// null in an int, short or DateTime column throws, and the ! only silences nullable warnings.
    /// </summary>
    public static SearchCriteriaRecordData FromRecord(this TargetedDataRecord<SearchCriteriaTableInfo> record)
    {
        SearchCriteriaTableInfo ra = record.Table;
        return new SearchCriteriaRecordData()
        {
            SearchCriteriaId = (int)record.Reader[ra.SearchCriteriaId]!,
            Name = (string)record.Reader[ra.Name]!,
            TextId = (int)record.Reader[ra.TextId]!,
            OwnerType = (short)record.Reader[ra.OwnerType]!,
            OwnerTable = (short)record.Reader[ra.OwnerTable]!,
            OwnerId = (int)record.Reader[ra.OwnerId]!,
            Registered = (DateTime)record.Reader[ra.Registered]!,
            RegisteredAssociateId = (int)record.Reader[ra.RegisteredAssociateId]!,
            Updated = (DateTime)record.Reader[ra.Updated]!,
            UpdatedAssociateId = (int)record.Reader[ra.UpdatedAssociateId]!,
            UpdatedCount = (short)record.Reader[ra.UpdatedCount]!,
            OwnerName = (string)record.Reader[ra.OwnerName]!,
            OwnerGuiName = (string)record.Reader[ra.OwnerGuiName]!,
            DisplayName = (string)record.Reader[ra.DisplayName]!,
        };
    }

    public static async Task<Insert> ToInsertAsync(this SearchCriteriaRecordData record, CancellationToken cancellationToken = default)
    {

        SearchCriteriaTableInfo ti = TablesInfo.GetSearchCriteriaTableInfo();
        Insert ins = S.NewInsert();


        // A single id is fetched only when the record has none, and it is stored back on the
        // record, so the caller's object is changed by this call.
        record.SearchCriteriaId = (record.SearchCriteriaId == 0) ? await Sequence.GetNextAsync(ti, cancellationToken) : record.SearchCriteriaId;
        ins.FieldValuePairs.Add(ti.SearchCriteriaId, S.Parameter(record.SearchCriteriaId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.TextId, S.Parameter(record.TextId));
        ins.FieldValuePairs.Add(ti.OwnerType, S.Parameter(record.OwnerType, true));
        ins.FieldValuePairs.Add(ti.OwnerTable, S.Parameter(record.OwnerTable, true));
        ins.FieldValuePairs.Add(ti.OwnerId, S.Parameter(record.OwnerId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        ins.FieldValuePairs.Add(ti.OwnerName, S.Parameter(record.OwnerName));
        ins.FieldValuePairs.Add(ti.OwnerGuiName, S.Parameter(record.OwnerGuiName));
        ins.FieldValuePairs.Add(ti.DisplayName, S.Parameter(record.DisplayName));

        return ins;
    }

    /// <summary>
    /// Fetches every missing id with one Sequence call and hands them out in order; records is
    /// enumerated twice, once to count and once to build, so it must yield the same objects both
    /// times for the ids to stick.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SearchCriteriaRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        SearchCriteriaTableInfo ti = TablesInfo.GetSearchCriteriaTableInfo();

        int countMissingIds = records.Count((r) => r.SearchCriteriaId == 0);
        // The code treats the returned value as the first of countMissingIds consecutive ids: for
        // ids 0, 42, 0 it asks for 2, and if it gets 100 the records end up as 100, 42, 101. With
        // no missing ids, no sequence call is made.
        int idCounter = (countMissingIds > 0) ? await Sequence.GetNextAsync(ti, countMissingIds, cancellationToken) : 0;

        foreach (SearchCriteriaRecordData record in records)
        {

            // Each insert is built and yielded only as the caller enumerates, so ids are written
            // into records one at a time during that enumeration.
            record.SearchCriteriaId = (record.SearchCriteriaId == 0) ? idCounter++ : record.SearchCriteriaId;

            Insert ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.SearchCriteriaId, S.Parameter(record.SearchCriteriaId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.TextId, S.Parameter(record.TextId));
            ins.FieldValuePairs.Add(ti.OwnerType, S.Parameter(record.OwnerType, true));
            ins.FieldValuePairs.Add(ti.OwnerTable, S.Parameter(record.OwnerTable, true));
            ins.FieldValuePairs.Add(ti.OwnerId, S.Parameter(record.OwnerId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.OwnerName, S.Parameter(record.OwnerName));
            ins.FieldValuePairs.Add(ti.OwnerGuiName, S.Parameter(record.OwnerGuiName));
            ins.FieldValuePairs.Add(ti.DisplayName, S.Parameter(record.DisplayName));

            yield return ins;
        }
    }

    /// <summary>
    /// Copies every field as is; no id is generated here, so a row with id 0 yields record data
    /// with id 0.
    /// </summary>
    public static SearchCriteriaRecordData ToRecordData(this SearchCriteriaRow row)
    {
        return new()
        {
            SearchCriteriaId = row.SearchCriteriaId,
            Name = row.Name,
            TextId = row.TextId,
            OwnerType = row.OwnerType,
            OwnerTable = row.OwnerTable,
            OwnerId = row.OwnerId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
            OwnerName = row.OwnerName,
            OwnerGuiName = row.OwnerGuiName,
            DisplayName = row.DisplayName
        };
    }

}
