/*
 * Maps SubscriptionUnitGroupLink data between query results, row objects and parameterized Insert
 * statements. FromSelectAsync streams reader records through FromRecord, which reads the eight
 * columns into a SubscriptionUnitGroupLinkRecordData. ToInsertAsync and ToInsertsAsync each give a
 * record a new id from Sequence when its id is zero, writing that id back into the record, then
 * add the same eight field/parameter pairs to an Insert. ToRecordData copies a loaded row into the
 * same data shape.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows;

/// <summary>Extension methods for SubscriptionUnitGroupLinkRecordData.</summary>
[ExcludeFromCodeCoverage]
public static partial class SubscriptionUnitGroupLinkRecordDataExtensions
{
    /// <summary>Execute a TargetedSelect and return a IAsyncEnumerable of SubscriptionUnitGroupLinkRecordData.</summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<SubscriptionUnitGroupLinkRecordData> FromSelectAsync(this TargetedSelect<SubscriptionUnitGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Selects every column of the table so that FromRecord finds each field it reads; mapping
        // happens lazily, one record at a time, as the caller enumerates.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>Create a SubscriptionUnitGroupLinkRecordData from a TargetedDataRecord.</summary>
    public static SubscriptionUnitGroupLinkRecordData FromRecord(this TargetedDataRecord<SubscriptionUnitGroupLinkTableInfo> record)
    {
        var ti = record.Table;
        // Each value is unboxed with a direct cast, so a DBNull or a differently typed column
        // value throws InvalidCastException instead of being converted.
        var data = new SubscriptionUnitGroupLinkRecordData
        {
            SubscriptionUnitGroupLinkId = (int)record.Reader[ti.SubscriptionUnitGroupLinkId],
            SubscriptionUnitId = (int)record.Reader[ti.SubscriptionUnitId],
            GroupId = (int)record.Reader[ti.GroupId],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount],
        };
        return data;
    }

    /// <summary> Create an Insert from a SubscriptionUnitGroupLinkRecordData. </summary>
    public static async Task<Insert> ToInsertAsync(this SubscriptionUnitGroupLinkRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetSubscriptionUnitGroupLinkTableInfo();
        var ins = S.NewInsert();
        // An id of zero means the record has no id yet, and a non-zero id is kept. Because the new
        // id is stored back on the record, a second call reuses it and does not take another
        // sequence value.
        record.SubscriptionUnitGroupLinkId = record.SubscriptionUnitGroupLinkId != 0 ? record.SubscriptionUnitGroupLinkId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.SubscriptionUnitGroupLinkId, S.Parameter(record.SubscriptionUnitGroupLinkId));
        ins.FieldValuePairs.Add(ti.SubscriptionUnitId, S.Parameter(record.SubscriptionUnitId));
        ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

        return ins;
    }

    /// <summary> Convert an IEnumerable to IAsyncEnumerable of Inserts. </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SubscriptionUnitGroupLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // As an async iterator, nothing here runs, not even the sequence request, until the caller
        // starts enumerating.
        var ti = TablesInfo.GetSubscriptionUnitGroupLinkTableInfo();
        // Counts the records that need ids so that one sequence call can reserve them all. The
        // collection is enumerated twice, here and in the loop, so it must yield the same records
        // both times.
        var count = records.Count(r => r.SubscriptionUnitGroupLinkId == 0);
        var nextSequence = count > 0
            ? await Sequence.GetNextAsync(ti, count, cancellationToken)
            : 0;
        foreach (var record in records)
        {
            // The post-increment hands out the current value and then advances it. For example,
            // with ids 0, 42, 0 and a reserved start of 500, the records get 500, 42 and 501.
            record.SubscriptionUnitGroupLinkId = record.SubscriptionUnitGroupLinkId == 0 ? nextSequence++ : record.SubscriptionUnitGroupLinkId;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.SubscriptionUnitGroupLinkId, S.Parameter(record.SubscriptionUnitGroupLinkId));
            ins.FieldValuePairs.Add(ti.SubscriptionUnitId, S.Parameter(record.SubscriptionUnitId));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            yield return ins;
        }
    }

    /// <summary> Create an SubscriptionUnitGroupLinkRecordData from a row. </summary>
    public static SubscriptionUnitGroupLinkRecordData ToRecordData(this SubscriptionUnitGroupLinkRow row)
    {
        // Copies the fields as they stand. No id is assigned here, so a zero id stays zero until
        // one of the insert builders runs.
        return new SubscriptionUnitGroupLinkRecordData()
        {
            SubscriptionUnitGroupLinkId = row.SubscriptionUnitGroupLinkId,
            SubscriptionUnitId = row.SubscriptionUnitId,
            GroupId = row.GroupId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };
    }
}
