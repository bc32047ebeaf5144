/*
 * Converts between ProductFamilyHeadingLink database rows, their row objects and the
 * ProductFamilyHeadingLinkRecordData objects, and builds SQL insert statements from the record
 * data. Reading goes from a select through FromRecord, which turns each reader position into a
 * record. Writing goes the other way: the record's fields are bound as parameters of an Insert,
 * and a fresh id is taken from the table's sequence when the record's id is zero. The insert
 * builders write that id back into the record, so the caller can see which key each row will get.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Zomp.SyncMethodGenerator;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class ProductFamilyHeadingLinkRecordDataExtensions
{
    /// <summary>
    /// Reads every column of the table (Table.All) and maps each reader position to a record
    /// through FromRecord. The CreateSyncVersion attribute has the Zomp source generator add a
    /// synchronous twin, so any change here also affects that twin.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<ProductFamilyHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<ProductFamilyHeadingLinkTableInfo> select, CancellationToken cancellationToken = default)
        => select.RecordsAsync(cancellationToken, select.Table.All)
                 .Select(record => FromRecord(record));

    /// <summary>
    /// Returns an insert statement based on the record data.
    ///
    /// Optionally, if the record contains no primary key, a new primary key can be generated.
    /// </summary>
    /// <param name="record">The database record</param>
    /// <returns>An insert statement populated with the data from the record</returns>
    public static async Task<Insert> ToInsertAsync(this ProductFamilyHeadingLinkRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetProductFamilyHeadingLinkTableInfo();
        var ins = S.NewInsert();

        // An id of zero means no key has been assigned yet. In that case one value is fetched from
        // the table's sequence and stored back on the record before it is bound. For example, a
        // record with id 0 and a sequence returning 101 ends up with id 101 both on the record and
        // in the insert.
        record.ProductFamilyHeadingLinkId = record.ProductFamilyHeadingLinkId != 0 ? record.ProductFamilyHeadingLinkId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.ProductFamilyHeadingLinkId, S.Parameter(record.ProductFamilyHeadingLinkId));
        ins.FieldValuePairs.Add(ti.ProductFamilyId, S.Parameter(record.ProductFamilyId));
        ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
    }
    /// <summary>
    /// This is a lazy iterator, so nothing runs until it is enumerated, including the sequence
    /// call. `records` is enumerated twice, once to count and once to build, so it must yield the
    /// same record objects both times or the assigned ids are lost.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ProductFamilyHeadingLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetProductFamilyHeadingLinkTableInfo();
        // Counts the records that need a key, so the sequence can be asked for the whole block in
        // one round trip instead of once per record.
        var requireSequence = records.Count(r => r.ProductFamilyHeadingLinkId == 0);

        if (requireSequence > 0)
        {
            var nextSequenceValue = await Sequence.GetNextAsync(ti, requireSequence, cancellationToken);

            foreach (var record in records)
            {
                // Treats the returned value as the first of a consecutive block. For example, ids
                // 0, 7, 0 give requireSequence 2; if the sequence returns 50, the records become
                // 50, 7, 51.
                record.ProductFamilyHeadingLinkId = record.ProductFamilyHeadingLinkId != 0 ? record.ProductFamilyHeadingLinkId : nextSequenceValue++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ProductFamilyHeadingLinkId, S.Parameter(record.ProductFamilyHeadingLinkId));
                ins.FieldValuePairs.Add(ti.ProductFamilyId, S.Parameter(record.ProductFamilyId));
                ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                yield return ins;
            }
        } else
        {
            foreach (var record in records)
            {
                // Every id is already nonzero in this branch, so each record keeps its own key.
                record.ProductFamilyHeadingLinkId = record.ProductFamilyHeadingLinkId != 0 ? record.ProductFamilyHeadingLinkId : 0;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.ProductFamilyHeadingLinkId, S.Parameter(record.ProductFamilyHeadingLinkId));
                ins.FieldValuePairs.Add(ti.ProductFamilyId, S.Parameter(record.ProductFamilyId));
                ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                yield return ins;
            }
        }
    }

    /// <summary>
    /// Copies all eight columns from a row object into a new record. No sequence is involved, so an
    /// id of zero stays zero.
    /// </summary>
    public static ProductFamilyHeadingLinkRecordData ToRecordData(this ProductFamilyHeadingLinkRow row)
    {
        var recordData = new ProductFamilyHeadingLinkRecordData();
        recordData.ProductFamilyHeadingLinkId = row.ProductFamilyHeadingLinkId;
        recordData.ProductFamilyId = row.ProductFamilyId;
        recordData.HeadingId = row.HeadingId;
        recordData.Registered = row.Registered;
        recordData.RegisteredAssociateId = row.RegisteredAssociateId;
        recordData.Updated = row.Updated;
        recordData.UpdatedAssociateId = row.UpdatedAssociateId;
        recordData.UpdatedCount = row.UpdatedCount;
        return recordData;
    }

    /// <summary>
    /// Reads the reader's current position by table field. The casts are unboxing conversions, so
    /// each column must come back exactly as int, DateTime or short. A DBNull or a differently
    /// typed value throws InvalidCastException.
    /// </summary>
    public static ProductFamilyHeadingLinkRecordData FromRecord(this TargetedDataRecord<ProductFamilyHeadingLinkTableInfo> record)
    {
        var ti = record.Table;
        var recordData = new ProductFamilyHeadingLinkRecordData();
        recordData.ProductFamilyHeadingLinkId = (int)record.Reader[ti.ProductFamilyHeadingLinkId];
        recordData.ProductFamilyId = (int)record.Reader[ti.ProductFamilyId];
        recordData.HeadingId = (int)record.Reader[ti.HeadingId];
        recordData.Registered = (System.DateTime)record.Reader[ti.Registered];
        recordData.RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId];
        recordData.Updated = (System.DateTime)record.Reader[ti.Updated];
        recordData.UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId];
        recordData.UpdatedCount = (short)record.Reader[ti.UpdatedCount];
        return recordData;
    }
}
