/*
 * Converts product-family-group link rows between database records and the plain record-data
 * object used for inserts. FromSelectAsync streams every column of a targeted select and turns
 * each record into a data object with FromRecord. ToInsertAsync and ToInsertsAsync go the other
 * way: they build one Insert per record and draw ids from the table's sequence for any record
 * whose id is still zero. ToRecordData copies a loaded row into a data object so it can take the
 * same insert path. Newly drawn ids are written back onto the records, so callers see the assigned
 * keys.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class ProductFamilyGroupLinkRecordDataExtensions
{
    #region FromSelect
    /// <summary>
    /// The attribute asks the Zomp sync-method generator to emit a synchronous counterpart, so
    /// changes to this body apply to both versions.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<ProductFamilyGroupLinkRecordData>
        FromSelectAsync(this TargetedSelect<ProductFamilyGroupLinkTableInfo> select,
                        CancellationToken cancellationToken = default)
    {
        // Selects all of the table's columns so that every field FromRecord reads is present in
        // each record.
        return select.RecordsAsync(cancellationToken, select.Table.All)
                     .Select(record => record.FromRecord());
    }
    
    /// <summary>
    /// Reads the reader's current row by the table's column descriptors. Each value is cast
    /// straight to its field type with no null check, so a null or differently typed column fails
    /// the cast rather than yielding a default.
    /// </summary>
    public static ProductFamilyGroupLinkRecordData FromRecord(this TargetedDataRecord<ProductFamilyGroupLinkTableInfo> record)
    {
        ProductFamilyGroupLinkTableInfo tableInfo = record.Table;
        return new ProductFamilyGroupLinkRecordData
               {
                   ProductFamilyGroupLinkId = (int) (record.Reader[tableInfo.ProductFamilyGroupLinkId]),
                   ProductFamilyId = (int) (record.Reader[tableInfo.ProductFamilyId]),
                   GroupId = (int) (record.Reader[tableInfo.GroupId]),
                   Registered = (DateTime) (record.Reader[tableInfo.Registered]),
                   RegisteredAssociateId = (int) (record.Reader[tableInfo.RegisteredAssociateId]),
                   Updated = (DateTime) (record.Reader[tableInfo.Updated]),
                   UpdatedAssociateId = (int) (record.Reader[tableInfo.UpdatedAssociateId]),
                   UpdatedCount = (short) (record.Reader[tableInfo.UpdatedCount])
               };
    }
    
    #endregion FromSelect
    #region ToInsert
    
    public static async Task<Insert>
        ToInsertAsync(this ProductFamilyGroupLinkRecordData record, 
                      CancellationToken cancellationToken = default)
    {
        ProductFamilyGroupLinkTableInfo ti = TablesInfo.GetProductFamilyGroupLinkTableInfo();
        Insert ins = S.NewInsert();
        // An id the caller already set is kept. Only an id of zero draws one new value from the
        // sequence, and that value is stored on the record.
        record.ProductFamilyGroupLinkId = record.ProductFamilyGroupLinkId!=0
            ? record.ProductFamilyGroupLinkId
            : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.ProductFamilyGroupLinkId, S.Parameter(record.ProductFamilyGroupLinkId));
        ins.FieldValuePairs.Add(ti.ProductFamilyId, S.Parameter(record.ProductFamilyId));
        ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
    }

    /// <summary>
    /// Builds the inserts lazily. Before the first one is yielded, it counts the records with id
    /// zero and reserves that many ids in a single sequence call. The returned value is treated as
    /// the first of a consecutive block.
    /// </summary>
    public static async IAsyncEnumerable<Insert>
        ToInsertsAsync(
            this IEnumerable<ProductFamilyGroupLinkRecordData> records, 
            [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        ProductFamilyGroupLinkTableInfo ti = TablesInfo.GetProductFamilyGroupLinkTableInfo();
        int numberOfNewRecords =
            records.Count(r => r.ProductFamilyGroupLinkId == 0);
        // With no new records the sequence is not called, and nextId is never used.
        int nextId = numberOfNewRecords <= 0 ? 0
                         : await Sequence.GetNextAsync(ti, numberOfNewRecords, cancellationToken);
        foreach (ProductFamilyGroupLinkRecordData record in records)
        {
            // Example: records with ids 0, 42 and 0 give numberOfNewRecords 2. If the sequence
            // returns 100, the records become 100, 42 and 101.
            record.ProductFamilyGroupLinkId = record.ProductFamilyGroupLinkId==0
                ? nextId++
                : record.ProductFamilyGroupLinkId;
            Insert ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.ProductFamilyGroupLinkId, S.Parameter(record.ProductFamilyGroupLinkId));
            ins.FieldValuePairs.Add(ti.ProductFamilyId, S.Parameter(record.ProductFamilyId));
            ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            yield return ins;
        }
    }

    /// <summary>
    /// Copies each column from a loaded row field for field, so an existing row can be fed to
    /// ToInsertAsync. Its nonzero id is kept there instead of a sequence value.
    /// </summary>
    public static ProductFamilyGroupLinkRecordData ToRecordData(this ProductFamilyGroupLinkRow row)
    {
        return new ProductFamilyGroupLinkRecordData
               {
                   ProductFamilyGroupLinkId = row.ProductFamilyGroupLinkId,
                   ProductFamilyId = row.ProductFamilyId,
                   GroupId = row.GroupId,
                   Registered = row.Registered,
                   RegisteredAssociateId = row.RegisteredAssociateId,
                   Updated = row.Updated,
                   UpdatedAssociateId = row.UpdatedAssociateId,
                   UpdatedCount = row.UpdatedCount
               };
    }
    #endregion ToInsert
}
