/*
 * Maps rows of the search-category/group link table between three shapes: database records read
 * through a targeted select, the SearchCatGroupLinkRecordData object, and INSERT statements.
 * Reading goes from FromSelectAsync, which selects every column of the table, through FromRecord
 * for each record. Writing goes the other way through ToInsertAsync for one record or
 * ToInsertsAsync for many; both fill in a missing primary key from the table's sequence and write
 * it back into the record. ToRecordData copies a SearchCatGroupLinkRow into the same data shape.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using static ZenreTix.Data.S;
using MyTableInfo = ZenreTix.CRM.Data.SearchCatGroupLinkTableInfo;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class SearchCatGroupLinkRecordDataExtensions
{

    /// <summary>
    /// The sync-method generator attribute also emits a synchronous counterpart of this method; the
    /// query asks for every column of the table, and each record is turned into data lazily as it
    /// is enumerated.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<SearchCatGroupLinkRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<MyTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
        => select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

    /// <summary>
    /// Each column is unboxed with a direct cast, so the reader must hold non-null values of
    /// exactly these types; a database null, or a smallint read as anything but short, raises
    /// InvalidCastException.
    /// </summary>
    public static SearchCatGroupLinkRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<MyTableInfo> record)
    {
        MyTableInfo ti = record.Table;

        return new SearchCatGroupLinkRecordData
        {
            SearchcatgrouplinkId = (int)record.Reader[ti.SearchcatgrouplinkId],
            SearchCatId = (int)record.Reader[ti.SearchCatId],
            GroupId = (int)record.Reader[ti.GroupId],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount],
        };
    }

    public static async Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this SearchCatGroupLinkRecordData record, System.Threading.CancellationToken cancellationToken = default)
    {
        MyTableInfo ti = ZenreTix.Data.TablesInfo.GetSearchCatGroupLinkTableInfo();

        ZenreTix.Data.SQL.Insert ins = NewInsert();
        // A key of 0 means no key yet: one value is taken from the table's sequence and stored
        // back into the record, so after the call the caller's object carries the key used in the
        // insert.
        record.SearchcatgrouplinkId = record.SearchcatgrouplinkId != 0 ? record.SearchcatgrouplinkId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.SearchcatgrouplinkId, Parameter(record.SearchcatgrouplinkId));
        ins.FieldValuePairs.Add(ti.SearchCatId, Parameter(record.SearchCatId));
        ins.FieldValuePairs.Add(ti.GroupId, Parameter(record.GroupId));
        ins.FieldValuePairs.Add(ti.Registered, Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, Parameter(record.UpdatedCount, true));

        return ins;
    }

    /// <summary>
    /// Nothing runs until the first MoveNextAsync, which is when the sequence is queried, so
    /// cancellation and sequence errors appear during enumeration rather than at the call.
    /// </summary>
    public static async IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this IEnumerable<SearchCatGroupLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        MyTableInfo ti = ZenreTix.Data.TablesInfo.GetSearchCatGroupLinkTableInfo();

        // A single sequence request reserves a block for all keyless records; the count here and
        // the loop below walk records separately, so both passes must see the same items.
        var recordsNeedingNextSeqValue = records.Count(r => r.SearchcatgrouplinkId == 0);

        int lastSeqValue = recordsNeedingNextSeqValue > 0
            ? await ZenreTix.Data.Sequence.GetNextAsync(ti, recordsNeedingNextSeqValue, cancellationToken)
            : 0;

        foreach (var record in records)
        {
            // The post-increment gives the value the sequence call returned to the first keyless
            // record and moves one step up for each after it; for example, three keyless records
            // and a returned 100 get 100, 101 and 102, while records with their own key consume
            // nothing.
            record.SearchcatgrouplinkId = record.SearchcatgrouplinkId != 0 ? record.SearchcatgrouplinkId : lastSeqValue++;

            ZenreTix.Data.SQL.Insert ins = NewInsert();
            ins.FieldValuePairs.Add(ti.SearchcatgrouplinkId, Parameter(record.SearchcatgrouplinkId));
            ins.FieldValuePairs.Add(ti.SearchCatId, Parameter(record.SearchCatId));
            ins.FieldValuePairs.Add(ti.GroupId, Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, Parameter(record.UpdatedCount, true));

            yield return ins;
        }

    }

    public static SearchCatGroupLinkRecordData ToRecordData(this SearchCatGroupLinkRow row)
    {
        return new SearchCatGroupLinkRecordData
        {
            SearchcatgrouplinkId = row.SearchcatgrouplinkId,
            SearchCatId = row.SearchCatId,
            GroupId = row.GroupId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };
    }

}
