using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.IO;
using ZenreTix.Util;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.AccessControl;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Extension methods for database record data of <see cref="ErpInternalKeyRow"/>.
/// </summary>
[ExcludeFromCodeCoverage]
public static partial class ErpInternalKeyRecordDataExtensions
{
    /// <summary>
    /// Run the query in the table select, and return full records.
    /// </summary>
    /// <param name="select">The Select instance, typically PrivateSelect.</param>
    /// <returns>The records read by the query.</returns>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<ErpInternalKeyRecordData> FromSelectAsync(this TargetedSelect<ErpInternalKeyTableInfo> select, CancellationToken cancellationToken = default)
    {
        // The Select must list every field of the table, since FromRecord reads each column by its
        // table field and would fail on one left out.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Fills the record data with values from the given record. The record belongs to the given table.
    /// </summary>
    /// <param name="record">The record to take values from.</param>
    public static ErpInternalKeyRecordData FromRecord(this TargetedDataRecord<ErpInternalKeyTableInfo> record)
    {
        ErpInternalKeyTableInfo ti = record.Table;
        // Each column is cast straight to its field type, so a DBNull or a column of another type
        // throws an InvalidCastException here.
        return new ErpInternalKeyRecordData
        {
            ErpInternalKeyId = (int)record.Reader[ti.ErpInternalKeyId],
            TableId = (short)record.Reader[ti.TableId],
            RecordId = (int)record.Reader[ti.RecordId],
            MostRecentTimestamp = (string)(record.Reader[ti.MostRecentTimestamp]),
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount],
        };
    }
    
    /// <summary>
    /// Create an insert statement from a record.
    /// </summary>
    /// <remarks>If <see cref="ErpInternalKeyRecordData.ErpInternalKeyId"/> is 0, the identity sequence is used to get an ID and the record is updated to have that number.</remarks>
    /// <returns>A new insert statement for inserting the record.</returns>
    public static async Task<Insert> ToInsertAsync(this ErpInternalKeyRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetErpInternalKeyTableInfo();
        var ins = S.NewInsert();

        // Zero means the record has no id yet; the id taken from the sequence is written back into
        // the record, so the caller sees the new key after the call.
        record.ErpInternalKeyId = record.ErpInternalKeyId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.ErpInternalKeyId;
        ins.FieldValuePairs.Add(ti.ErpInternalKeyId, S.Parameter(record.ErpInternalKeyId));
        // TableId and UpdatedCount are passed with forceNotNull, so a zero short is sent as a
        // value rather than being left to the parameter's default handling.
        ins.FieldValuePairs.Add(ti.TableId, S.Parameter(record.TableId, true));
        ins.FieldValuePairs.Add(ti.RecordId, S.Parameter(record.RecordId));
        ins.FieldValuePairs.Add(ti.MostRecentTimestamp, S.Parameter(record.MostRecentTimestamp));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
    }

    /// <summary>
    /// Create insert statements from records.
    /// </summary>
    /// <remarks>
    /// <para>If <see cref="ErpInternalKeyRecordData.ErpInternalKeyId"/> is 0, the identity sequence is used to get an ID and the record is updated to have that number.</para>
    /// <para>This method may be a bit more efficient than calling <see cref="ToInsertAsync(ErpInternalKeyRecordData, CancellationToken)"/> repeatively.</para>
    /// </remarks>
    /// <returns>New insert statements for inserting the records.</returns>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ErpInternalKeyRecordData> records, [EnumeratorCancellation]CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetErpInternalKeyTableInfo();

        // Only records with id zero need new ids, so one sequence call reserves exactly that many.
        // For example, with five records of which two have id zero, count is 2.
        var count = records.Count(r => r.ErpInternalKeyId == 0);
        // When no record needs an id, the sequence is not called and start stays unused.
        int start = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;

        // The records are enumerated a second time here, so the source must yield the same records
        // in both passes, or the ids reserved will not match the records given them.
        foreach (var record in records)
        {
            // Ids are handed out in order from the reserved block. If the sequence returned 100
            // for a count of 2, the first record with id zero gets 100 and the second gets 101.
            record.ErpInternalKeyId = record.ErpInternalKeyId == 0 ? start++ : record.ErpInternalKeyId;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.ErpInternalKeyId, S.Parameter(record.ErpInternalKeyId));
            ins.FieldValuePairs.Add(ti.TableId, S.Parameter(record.TableId, true));
            ins.FieldValuePairs.Add(ti.RecordId, S.Parameter(record.RecordId));
            ins.FieldValuePairs.Add(ti.MostRecentTimestamp, S.Parameter(record.MostRecentTimestamp));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            yield return ins;
        }
    }

    /// <summary>
    /// Fills the record data with values from the given row cast as the base type <see cref="ErpInternalKeyRow"/>.
    /// </summary>
    /// <param name="row">The row to take data from.</param>
    public static ErpInternalKeyRecordData ToRecordData(this ErpInternalKeyRow row)
    {
        return new ErpInternalKeyRecordData
        {
            ErpInternalKeyId = row.ErpInternalKeyId,
            TableId = row.TableId,
            RecordId = row.RecordId,
            MostRecentTimestamp = row.MostRecentTimestamp,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };
    }
}
