/*
 * Maps ErpConnector table data between database reader records, ErpConnectorRecordData objects and
 * Insert statements. FromSelectAsync and FromSelect select every column and convert each record
 * through FromRecord, and ToRecordData copies an in-memory ErpConnectorRow. The two insert
 * builders first write a sequence-issued ErpConnectorId into any record whose id is still 0, so
 * callers see the final key on their own objects.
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
using static ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Conversions for ErpConnectorRecordData, the DTO for the db representation of an ErpConnector.
/// </summary>

[ExcludeFromCodeCoverage]
public static class ErpConnectorRecordDataExtensions
{
    #region Async

    /// <summary>
    /// Records are converted one at a time as the caller enumerates the result, and the
    /// cancellation token is passed to RecordsAsync.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<ErpConnectorRecordData> FromSelectAsync(
        this TargetedSelect<ErpConnectorTableInfo> select,
        CancellationToken cancellationToken = default
    )
    {
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }
    #endregion

    // Everything below this point is NOT async

    public static ErpConnectorRecordData FromRecord(this TargetedDataRecord<ErpConnectorTableInfo> record)
    {
        // Each column is read through its descriptor on the record's own table info and cast
        // straight to the property type, with no null handling or conversion; Deleted and
        // UpdatedCount are read as short.
        ErpConnectorTableInfo table = record.Table;

        return new ErpConnectorRecordData
        {
            ErpConnectorId        = (int)record.Reader[table.ErpConnectorId],
            URL                   = (string)record.Reader[table.URL],
            DisplayName           = (string)record.Reader[table.DisplayName],
            Deleted               = (short)record.Reader[table.Deleted],
            ConfigXml             = (string)record.Reader[table.ConfigXml],
            Registered            = (DateTime)record.Reader[table.Registered],
            RegisteredAssociateId = (int)record.Reader[table.RegisteredAssociateId],
            Updated               = (DateTime)record.Reader[table.Updated],
            UpdatedAssociateId    = (int)record.Reader[table.UpdatedAssociateId],
            UpdatedCount          = (short)record.Reader[table.UpdatedCount],
        };
    }

    /// <summary>
    /// The key is filled in before the Insert is built, so the record is changed even if the
    /// returned Insert is never executed; a nonzero ErpConnectorId is kept as given.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this ErpConnectorRecordData record, CancellationToken cancellationToken = default)
    {
        ErpConnectorTableInfo ti  = TablesInfo.GetErpConnectorTableInfo();
        Insert                ins = NewInsert();

        // Get a sequenced pkey (If it does not already have one)
        record.ErpConnectorId = record.ErpConnectorId != 0 ? record.ErpConnectorId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);

        // Example: a record with ErpConnectorId 0 takes one value from this table's sequence, say
        // 500, and both the record and the Insert carry 500; a record that already holds 12 keeps
        // 12 and the sequence is not called.
        ins.FieldValuePairs.Add(ti.ErpConnectorId, Parameter(record.ErpConnectorId));
        ins.FieldValuePairs.Add(ti.URL, Parameter(record.URL));
        ins.FieldValuePairs.Add(ti.DisplayName, Parameter(record.DisplayName));
        // Deleted and UpdatedCount are the only columns built with the extra true argument to
        // Parameter, here and in ToInsertsAsync.
        ins.FieldValuePairs.Add(ti.Deleted, Parameter(record.Deleted, true));
        ins.FieldValuePairs.Add(ti.ConfigXml, Parameter(record.ConfigXml));
        ins.FieldValuePairs.Add(ti.Registered, Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, Parameter(record.UpdatedCount, true));

        return ins;
    }

    /// <summary>
    /// Keys for all records with ErpConnectorId 0 are reserved in one sequence call and handed out
    /// in enumeration order. The records are enumerated twice, once to count and once to build, so
    /// both passes must yield the same items; the sequence call runs when the caller first advances
    /// the result.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(
        this IEnumerable<ErpConnectorRecordData> records,
        [EnumeratorCancellation]
        CancellationToken cancellationToken = default
    )
    {
        ErpConnectorTableInfo ti = TablesInfo.GetErpConnectorTableInfo();

        // Get a sequenced pkey (If it does not already have one)
        int missingCount = records.Count(r => r.ErpConnectorId == 0);
        // The returned value is used as the first of missingCount consecutive ids. Example: ids 0,
        // 7, 0 give missingCount 2, and if the sequence returns 300 the records become 300, 7,
        // 301; with no zero ids the sequence is not called.
        int nextId       = missingCount > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, missingCount, cancellationToken) : 0;

        foreach (ErpConnectorRecordData record in records)
        {
            record.ErpConnectorId = record.ErpConnectorId != 0 ? record.ErpConnectorId : nextId++;

            Insert ins = NewInsert();

            ins.FieldValuePairs.Add(ti.ErpConnectorId, Parameter(record.ErpConnectorId));
            ins.FieldValuePairs.Add(ti.URL, Parameter(record.URL));
            ins.FieldValuePairs.Add(ti.DisplayName, Parameter(record.DisplayName));
            ins.FieldValuePairs.Add(ti.Deleted, Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.ConfigXml, Parameter(record.ConfigXml));
            ins.FieldValuePairs.Add(ti.Registered, Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, Parameter(record.UpdatedCount, true));

            yield return ins;
        }
    }

    /// <summary>
    /// Fields are copied one to one and no key is issued, so a row with ErpConnectorId 0 gives
    /// record data with 0.
    /// </summary>
    public static ErpConnectorRecordData ToRecordData(this ErpConnectorRow row)
    {
        return new ErpConnectorRecordData
        {
            ErpConnectorId        = row.ErpConnectorId,
            URL                   = row.URL,
            DisplayName           = row.DisplayName,
            Deleted               = row.Deleted,
            ConfigXml             = row.ConfigXml,
            Registered            = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated               = row.Updated,
            UpdatedAssociateId    = row.UpdatedAssociateId,
            UpdatedCount          = row.UpdatedCount,
        };
    }

    /// <summary>
    /// Synchronous counterpart of FromSelectAsync, using the same all-columns select and FromRecord
    /// conversion.
    /// </summary>
    public static IEnumerable<ErpConnectorRecordData> FromSelect(this TargetedSelect<ErpConnectorTableInfo> select)
    {
        return select.Records(select.Table.All).Select(record => record.FromRecord());
    }
}
