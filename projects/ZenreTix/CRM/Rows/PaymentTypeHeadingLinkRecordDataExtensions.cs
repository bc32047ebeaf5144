/*
 * Maps rows of the payment type heading link table between data-reader records, row objects and
 * record data, and builds Insert statements from record data. On reading, FromSelectAsync and
 * FromSelect request every column of the table and hand each record to FromRecord, which casts
 * each reader column to its field type. On writing, ToInsertAsync and ToInsertsAsync first give
 * any record whose id is zero a new id from Sequence, then add one parameter per column. Both
 * write that id back onto the record, so the caller can see it once the insert has been built.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Contains extension methods for <see cref="PaymentTypeHeadingLinkRecordData"/>
/// </summary>
[ExcludeFromCodeCoverage]
public static class PaymentTypeHeadingLinkRecordDataExtensions
{
    /// <summary>
    /// Generate a list of <see cref="PaymentTypeHeadingLinkRecordData"/> from a <see cref="TargetedSelect{PaymentTypeHeadingLinkTableInfo}"/> select of <see cref="PaymentTypeHeadingLinkTableInfo"/>
    /// </summary>
    /// <param name="select">The select to use</param> 
    /// <param name="cancellationToken">Cancellation token</param>
    /// <returns>An async enumerable of <see cref="PaymentTypeHeadingLinkRecordData"/></returns>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<PaymentTypeHeadingLinkRecordData> FromSelectAsync(this TargetedSelect<PaymentTypeHeadingLinkTableInfo> select, CancellationToken cancellationToken = default)
    {
        // FromRecord reads the reader by each column of the table, so the select is given
        // Table.All to make all of them part of the result; each record is mapped only as the
        // returned sequence is enumerated.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }
    /// <summary>
    /// Generate a PaymentTypeHeadingLinkRecordData data type of a record from PaymentTypeHeadingLinkTableInfo.
    /// </summary>
    /// <param name="record">A record from TargetedSelect of PaymentTypeHeadingLinkTableInfo</param>
    /// <returns>PaymentTypeHeadingLinkRecordData</returns>
    public static PaymentTypeHeadingLinkRecordData FromRecord(this TargetedDataRecord<PaymentTypeHeadingLinkTableInfo> record)
    {
        // Each direct cast unboxes the column value, so a DBNull value or a column stored as a
        // different type throws InvalidCastException; UpdatedCount must come back as a 16-bit
        // integer.
        var ti = record.Table;
        return new PaymentTypeHeadingLinkRecordData
        {
            PaymentTypeHeadingLinkId = (System.Int32)record.Reader[ti.PaymentTypeHeadingLinkId],
            PaymentTypeId = (System.Int32)record.Reader[ti.PaymentTypeId],
            HeadingId = (System.Int32)record.Reader[ti.HeadingId],
            Registered = (System.DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (System.Int32)record.Reader[ti.RegisteredAssociateId],
            Updated = (System.DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (System.Int32)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (System.Int16)record.Reader[ti.UpdatedCount]
        };
    }
    /// <summary>
    /// ToInsert asynchronously.
    /// </summary>
    /// <param name="record">The <see cref="PaymentTypeHeadingLinkRecordData"/> instance to work with</param> 
    /// <param name="cancellationToken">To support cancellations</param>
    /// <returns> The resulting record </returns>
    public static async Task<Insert> ToInsertAsync(this PaymentTypeHeadingLinkRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetPaymentTypeHeadingLinkTableInfo();
        var ins = S.NewInsert();
        // An id of zero counts as unassigned and costs one sequence call; a nonzero id is kept.
        // The passed record itself is changed.
        record.PaymentTypeHeadingLinkId = record.PaymentTypeHeadingLinkId != 0 ? record.PaymentTypeHeadingLinkId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.PaymentTypeHeadingLinkId, S.Parameter(record.PaymentTypeHeadingLinkId));
        ins.FieldValuePairs.Add(ti.PaymentTypeId, S.Parameter(record.PaymentTypeId));
        ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
    }
    /// <summary>
    /// ToInserts asynchronously.
    /// </summary>
    /// <param name="records">Records to operate on</param>
    /// <param name="cancellationToken">To support cancellations</param>
    /// <returns>Result records</returns>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<PaymentTypeHeadingLinkRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetPaymentTypeHeadingLinkTableInfo();
        // The records are enumerated twice, once here and once in the loop, so a lazily produced
        // sequence must yield the same objects both times or the assigned ids will not stay on the
        // records that are returned.
        var countIdsToGenerate = records.Count(r => r.PaymentTypeHeadingLinkId == 0);
        // One sequence call covers the whole batch, and the loop treats its result as the first of
        // countIdsToGenerate consecutive ids. For example, with five records of which two have id
        // zero and a returned value of 100, those two get 100 and 101. When no id is needed,
        // Sequence is not called and nextId stays unused.
        var nextId = countIdsToGenerate <= 0 ? 0 : await Sequence.GetNextAsync(ti, countIdsToGenerate, cancellationToken);
        foreach (var record in records)
        {
            // The post-increment hands out the current value and then moves on to the next id, but
            // only for records whose id is zero.
            record.PaymentTypeHeadingLinkId = record.PaymentTypeHeadingLinkId != 0 ? record.PaymentTypeHeadingLinkId : nextId++;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.PaymentTypeHeadingLinkId, S.Parameter(record.PaymentTypeHeadingLinkId));
            ins.FieldValuePairs.Add(ti.PaymentTypeId, S.Parameter(record.PaymentTypeId));
            ins.FieldValuePairs.Add(ti.HeadingId, S.Parameter(record.HeadingId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            // Inserts are produced one at a time as the caller iterates, so records after the
            // point where enumeration stops are never given an id.
            yield return ins;
        }
    }
    /// <summary>
    /// Generate a new record from row.
    /// </summary>
    /// <param name="row">Row to use</param>
    /// <returns>Record</returns>
    public static PaymentTypeHeadingLinkRecordData ToRecordData(this PaymentTypeHeadingLinkRow row)
    {
        // A field-by-field copy with no sequence call, so an id of zero stays zero until one of
        // the insert methods assigns it.
        return new PaymentTypeHeadingLinkRecordData
        {
            PaymentTypeHeadingLinkId = row.PaymentTypeHeadingLinkId,
            PaymentTypeId = row.PaymentTypeId,
            HeadingId = row.HeadingId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount
        };
    }
    /// <summary>
    /// Fetch PaymentTypeHeadingLinkRecordData from select
    /// </summary>
    /// <param name="select">Select</param>
    /// <returns>Select</returns>
    public static IEnumerable<PaymentTypeHeadingLinkRecordData> FromSelect(this TargetedSelect<PaymentTypeHeadingLinkTableInfo> select)
    {
        // This is the synchronous form of FromSelectAsync, and it reads all columns in the same
        // way.
        return select.Records(select.Table.All).Select(record => record.FromRecord());
    }
}
