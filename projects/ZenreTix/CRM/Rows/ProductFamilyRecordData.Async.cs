/*
 * Converts between ProductFamily table records, ProductFamilyRow objects and
 * ProductFamilyRecordData, and turns record data into Insert statements. Reading runs a select
 * through RecordsAsync over all columns and maps each row with FromRecord. Writing goes through
 * ToInsertAsync for one record or ToInsertsAsync for many. Both insert paths give a record whose
 * ProductFamilyId is 0 a new id from Sequence and write it back onto the record, so afterwards the
 * caller's object carries the id being inserted. Each insert sets the same ten columns that
 * FromRecord reads.
 */
using System.Runtime.CompilerServices;

using BraviVan;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static partial class ProductFamilyRecordDataExtensions
{
    /// <summary>
    /// The attribute asks the Zomp sync method generator to emit a synchronous counterpart of this
    /// method as well.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<ProductFamilyRecordData> FromSelectAsync(this TargetedSelect<ProductFamilyTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Requests select.Table.All so that every column FromRecord reads is present. The mapping
        // is lazy and runs as the caller enumerates.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
    }

    public static ProductFamilyRecordData FromRecord(this TargetedDataRecord<ProductFamilyTableInfo> record)
    {
        var ti = record.Table;
        // Each cast unboxes the column value and needs exactly that type; for example, Rank must
        // come back as a short. A different boxed type throws InvalidCastException.
        return new ProductFamilyRecordData()
               {
                   ProductFamilyId       = (int)record.Reader[ti.ProductFamilyId],
                   Name                  = (string)record.Reader[ti.Name],
                   Rank                  = (short)record.Reader[ti.Rank],
                   Tooltip               = (string)record.Reader[ti.Tooltip],
                   Deleted               = (short)record.Reader[ti.Deleted],
                   Registered            = (DateTime)record.Reader[ti.Registered],
                   RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                   Updated               = (DateTime)record.Reader[ti.Updated],
                   UpdatedAssociateId    = (int)record.Reader[ti.UpdatedAssociateId],
                   UpdatedCount          = (short)record.Reader[ti.UpdatedCount],
               };
    }

    public static async Task<Insert> ToInsertAsync(this ProductFamilyRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetProductFamilyTableInfo();
        var ins = S.NewInsert();
        // Zero means not yet assigned: one id is taken from the sequence and stored on the record
        // before its parameter is built. A nonzero id is kept as it is.
        record.ProductFamilyId = record.ProductFamilyId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.ProductFamilyId;
        ins.FieldValuePairs.Add(ti.ProductFamilyId, S.Parameter(record.ProductFamilyId));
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

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ProductFamilyRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = ZenreTix.Data.TablesInfo.GetProductFamilyTableInfo();

        // Pre-fetch IDs for records that don't have one
        int idCounter = 0;
        // records is enumerated twice, once here and once in the loop. Both passes must see the
        // same items, or the reserved id count will not match.
        int recordsWithoutId = records.Count(r => r.ProductFamilyId == 0);
        if (recordsWithoutId > 0)
        {
            // One call reserves ids for all unset records, and idCounter starts at the returned
            // value. For example, records with ids 0, 42 and 0, with 100 returned, end up with
            // 100, 42 and 101.
            idCounter = await Sequence.GetNextAsync(ti, recordsWithoutId, cancellationToken);
        }

        foreach(var record in records)
        {
            // The post-increment hands out the current value and then advances it, so unset
            // records get consecutive ids in enumeration order.
            record.ProductFamilyId = record.ProductFamilyId == 0 ? idCounter++ : record.ProductFamilyId;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.ProductFamilyId, S.Parameter(record.ProductFamilyId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            // Every id was reserved before the first yield, so the caller can run each insert as
            // it arrives.
            yield return ins;
        }
    }
    /// <summary>
    /// Copies the same ten fields straight across without assigning an id; this is the row-based
    /// counterpart of FromRecord.
    /// </summary>
    public static ProductFamilyRecordData ToRecordData(this ProductFamilyRow row)
    {
        return new ProductFamilyRecordData()
               {
                   ProductFamilyId       = row.ProductFamilyId,
                   Name                  = row.Name,
                   Rank                  = row.Rank,
                   Tooltip               = row.Tooltip,
                   Deleted               = row.Deleted,
                   Registered            = row.Registered,
                   RegisteredAssociateId = row.RegisteredAssociateId,
                   Updated               = row.Updated,
                   UpdatedAssociateId    = row.UpdatedAssociateId,
                   UpdatedCount          = row.UpdatedCount,
               };
    }
}
