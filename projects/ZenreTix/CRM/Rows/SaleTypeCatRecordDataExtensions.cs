/*
 * Converts SaleTypeCat data between database records, row objects, plain SaleTypeCatRecordData
 * objects and insert commands. FromRecord reads a record by casting each column to its field's
 * type, and the sync and async select helpers select all columns and map each record through it.
 * The insert builders fill a SaleTypeCatId of 0 from the table's sequence before adding the
 * column/value pairs. They also write that id back into the record, so the caller sees the
 * assigned id afterwards.
 */
#pragma warning disable 1591

using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.DataSearch;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public static class SaleTypeCatRecordDataExtensions
{
    /// <summary>
    /// Select records and return them as SaleTypeCatRecordData instances.
    /// </summary>
    public static IAsyncEnumerable<Rows.SaleTypeCatRecordData> FromSelectAsync(this TargetedSelect<SaleTypeCatTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Selects all columns; each record is converted only as the caller enumerates the result.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
    }

    /// <summary>
    /// Convert a db record to a SaleTypeCatRecordData instance.
    /// </summary>
    public static SaleTypeCatRecordData FromRecord(this TargetedDataRecord<SaleTypeCatTableInfo> record)
    {
        SaleTypeCatTableInfo ti = record.Table;

        // Each column is unboxed straight to its field's type, so the reader values must already
        // have exactly those types; for example, Rank, Deleted and UpdatedCount must be short, not
        // int.
        return new SaleTypeCatRecordData 
        {
            SaleTypeCatId = (int)record.Reader[ti.SaleTypeCatId],
            Name = (string)record.Reader[ti.Name],
            Rank = (short)record.Reader[ti.Rank],
            Tooltip = (string)record.Reader[ti.Tooltip],
            Deleted = (short)record.Reader[ti.Deleted],
            Registered = (System.DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (System.DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount]
        };
    }

    /// <summary>
    /// Convert a SaleTypeCatRecordData to a database insert command.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this Rows.SaleTypeCatRecordData record, CancellationToken cancellationToken = default)
    {
        SaleTypeCatTableInfo ti = TablesInfo.GetSaleTypeCatTableInfo();
        Insert ins = S.NewInsert();

        // An id of 0 marks a new record and gets one value from the sequence; any other id is
        // kept. Either way the id is written back into the record.
        record.SaleTypeCatId = record.SaleTypeCatId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.SaleTypeCatId;
        ins.FieldValuePairs.Add(ti.SaleTypeCatId, S.Parameter(record.SaleTypeCatId));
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

    /// <summary>
    /// Convert a set of db records to database insert commands.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SaleTypeCatRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        SaleTypeCatTableInfo ti = TablesInfo.GetSaleTypeCatTableInfo();
        // Counts the records that need ids so that one sequence call reserves all of them. For
        // example, ids 0, 12, 0 give a count of 2; if the call returns 100, the first record gets
        // 100, the second keeps 12 and the third gets 101.
        int count = records.Count(r => r.SaleTypeCatId == 0);
        // The sequence is not called when no record needs an id.
        int nextId = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;

        // The records are enumerated a second time here, so they must come out in the same order
        // both times. Ids are assigned only as the caller pulls inserts, so records after an early
        // stop keep id 0.
        foreach (SaleTypeCatRecordData record in records)
        {
            record.SaleTypeCatId = record.SaleTypeCatId == 0 ? nextId++ : record.SaleTypeCatId;
            Insert ins = S.NewInsert();

            ins.FieldValuePairs.Add(ti.SaleTypeCatId, S.Parameter(record.SaleTypeCatId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            yield return ins;
        }
    }

    #region uninteresting stuff

    /// <summary>
    /// Copies every field of the row into a new record data object.
    /// </summary>
    public static SaleTypeCatRecordData ToRecordData(this SaleTypeCatRow row) =>
        new() {
            SaleTypeCatId = row.SaleTypeCatId,
            Name = row.Name,
            Rank = row.Rank,
            Tooltip = row.Tooltip,
            Deleted = row.Deleted,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount
        };

    /// <summary>
    /// Same as FromSelectAsync, but reads the records synchronously.
    /// </summary>
    public static IEnumerable<SaleTypeCatRecordData> FromSelect(this TargetedSelect<SaleTypeCatTableInfo> select) =>
        select.Records(select.Table.All).Select(record => FromRecord(record));
    #endregion
}

}

#pragma warning restore 1591
