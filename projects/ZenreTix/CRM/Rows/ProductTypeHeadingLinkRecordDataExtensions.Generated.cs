/*
 * Converts ProductTypeHeadingLink data between query results, the plain record-data object and SQL
 * insert statements, and can also copy a row object into record data. FromSelectAsync runs a
 * select over every column and maps each result through FromRecord, which casts the reader's value
 * for each column to its property type. ToInsertAsync and ToInsertsAsync give any record whose id
 * is zero a value from the table's sequence before building its insert. They write that id back
 * onto the record, so the caller's objects hold the assigned ids afterwards.
 */
namespace ZenreTix.CRM.Rows;

/// <summary>
/// Contains extension methods for working with ProductTypeHeadingLinkRecordData.
/// </summary>
#pragma warning disable
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static partial class ProductTypeHeadingLinkRecordDataExtensions
{
    /// <summary>
    /// Invokes the given selecting delegate and iterates through the results, converting each record into a ProductTypeHeadingLinkRecordData.
    /// </summary>
    /// <param name="select">The select to iterative through.</param>
    [global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static global::System.Collections.Generic.IAsyncEnumerable<ZenreTix.CRM.Rows.ProductTypeHeadingLinkRecordData> FromSelectAsync(this global::ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.ProductTypeHeadingLinkTableInfo> select, global::System.Threading.CancellationToken cancellationToken = default)
    {
        // The select asks for all columns because FromRecord reads every column of the table from
        // each record.
        return select.RecordsAsync(cancellationToken, select.Table.All)
            .Select(record => FromRecord(record));
    }

    public static ProductTypeHeadingLinkRecordData FromRecord(this global::ZenreTix.Data.SQL.TargetedDataRecord<global::ZenreTix.CRM.Data.ProductTypeHeadingLinkTableInfo> record)
    {
        var table = record.Table;
        // Each cast expects the reader to return the column value already in the listed type, for
        // example a short for UpdatedCount.
        return new ProductTypeHeadingLinkRecordData
        {
            ProductTypeHeadingLinkId = (int)record.Reader[table.ProductTypeHeadingLinkId],
            ProductTypeId = (int)record.Reader[table.ProductTypeId],
            HeadingId = (int)record.Reader[table.HeadingId],
            Registered = (global::System.DateTime)record.Reader[table.Registered],
            RegisteredAssociateId = (int)record.Reader[table.RegisteredAssociateId],
            Updated = (global::System.DateTime)record.Reader[table.Updated],
            UpdatedAssociateId = (int)record.Reader[table.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[table.UpdatedCount],
        };
    }

    public static async global::System.Threading.Tasks.Task<global::ZenreTix.Data.SQL.Insert> ToInsertAsync(this ProductTypeHeadingLinkRecordData record, global::System.Threading.CancellationToken cancellationToken = default)
    {
        var ti = global::ZenreTix.Data.TablesInfo.GetProductTypeHeadingLinkTableInfo();
        var ins = global::ZenreTix.Data.S.NewInsert();
        // A zero id counts as not yet assigned, so it is replaced by the next sequence value and
        // stored back on the record. Any nonzero id is kept unchanged and is not checked against
        // the sequence.
        record.ProductTypeHeadingLinkId = record.ProductTypeHeadingLinkId == 0 ? await global::ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken) : record.ProductTypeHeadingLinkId;
        ins.FieldValuePairs.Add(ti.ProductTypeHeadingLinkId, global::ZenreTix.Data.S.Parameter(record.ProductTypeHeadingLinkId));
        ins.FieldValuePairs.Add(ti.ProductTypeId, global::ZenreTix.Data.S.Parameter(record.ProductTypeId));
        ins.FieldValuePairs.Add(ti.HeadingId, global::ZenreTix.Data.S.Parameter(record.HeadingId));
        ins.FieldValuePairs.Add(ti.Registered, global::ZenreTix.Data.S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, global::ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, global::ZenreTix.Data.S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, global::ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
        // UpdatedCount is the only field passed to S.Parameter with a second argument of true.
        ins.FieldValuePairs.Add(ti.UpdatedCount, global::ZenreTix.Data.S.Parameter(record.UpdatedCount, true));
        return ins;
    }

    public static async global::System.Collections.Generic.IAsyncEnumerable<global::ZenreTix.Data.SQL.Insert> ToInsertsAsync(this global::System.Collections.Generic.IEnumerable<ProductTypeHeadingLinkRecordData> records, [global::System.Runtime.CompilerServices.EnumeratorCancellationAttribute] global::System.Threading.CancellationToken cancellationToken = default)
    {
        var ti = global::ZenreTix.Data.TablesInfo.GetProductTypeHeadingLinkTableInfo();

        // Counting first lets one sequence call reserve values for every record that needs one,
        // rather than one call per record. Because records is enumerated here and again in the
        // loop, both passes must see the same items in the same order.
        var recordsNeedingSequenceNumber = records.Count(r => r.ProductTypeHeadingLinkId == 0);
        // When no record needs an id, the sequence is not called, and the start value of 0 is
        // never handed out.
        var nextDetailId = recordsNeedingSequenceNumber > 0 ? await global::ZenreTix.Data.Sequence.GetNextAsync(ti, recordsNeedingSequenceNumber, cancellationToken) : 0;

        foreach (var record in records)
        {
            // Ids are assigned in enumeration order, counting up from the value the sequence
            // returned. For example, a start of 100 with records whose ids are 0, 7 and 0 gives
            // them 100, 7 and 101.
            record.ProductTypeHeadingLinkId = record.ProductTypeHeadingLinkId == 0 ? nextDetailId++ : record.ProductTypeHeadingLinkId;
            var ins = global::ZenreTix.Data.S.NewInsert();
            ins.FieldValuePairs.Add(ti.ProductTypeHeadingLinkId, global::ZenreTix.Data.S.Parameter(record.ProductTypeHeadingLinkId));
            ins.FieldValuePairs.Add(ti.ProductTypeId, global::ZenreTix.Data.S.Parameter(record.ProductTypeId));
            ins.FieldValuePairs.Add(ti.HeadingId, global::ZenreTix.Data.S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, global::ZenreTix.Data.S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, global::ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, global::ZenreTix.Data.S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, global::ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, global::ZenreTix.Data.S.Parameter(record.UpdatedCount, true));
            // Inserts are yielded one at a time, so a record receives its id only when the
            // consumer reaches it. Stopping early leaves the later records with zero ids, even
            // though their values were already reserved.
            yield return ins;
        }
    }

    /// <summary>
    /// Copies each field straight from the row, including its id, and never calls the sequence.
    /// </summary>
    public static ProductTypeHeadingLinkRecordData ToRecordData(this global::ZenreTix.CRM.Rows.ProductTypeHeadingLinkRow row)
    {
        return new ProductTypeHeadingLinkRecordData
        {
            ProductTypeHeadingLinkId = row.ProductTypeHeadingLinkId,
            ProductTypeId = row.ProductTypeId,
            HeadingId = row.HeadingId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };
    }
}
#pragma warning restore
