/*
 * Moves rows of the amount class table between three forms: database records read through a
 * targeted select, the plain AmountClassRecordData field bag, and Insert statements.
 * FromSelectAsync and FromSelect select every column and hand each record to FromRecord, which
 * fills one AmountClassRecordData per row. ToInsertAsync and ToInsertsAsync go the other way,
 * first giving any record whose AmountClassId is 0 a value from the table's sequence and writing
 * it back into that record. ToRecordData copies an existing AmountClassRow into the same shape
 * without touching the sequence.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// One public field per column. Name and Tooltip start as empty strings and the dates as
/// DateTime.MinValue, so a newly created instance has no null strings.
/// </summary>
[ExcludeFromCodeCoverage]
public class AmountClassRecordData
{
    public int AmountClassId;
    public string Name = string.Empty;
    public short Rank;
    public string Tooltip = string.Empty;
    public short Deleted;
    public double AmountFrom;
    public double AmountTo;
    public int CurrencyId;
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId;
    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId;
    public short UpdatedCount;
}

[ExcludeFromCodeCoverage]
public static class AmountClassRecordDataExtensions
{
    /// <summary>
    /// The attribute asks the sync method generator to produce a synchronous counterpart of this
    /// method.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<AmountClassRecordData> FromSelectAsync(this TargetedSelect<AmountClassTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Selecting select.Table.All is what lets FromRecord read every column below; a narrower
        // column list would leave those reads without their columns.
        return select.RecordsAsync(cancellationToken, select.Table.All)
        .Select(record => record.FromRecord());
    }

    /// <summary>
    /// Each column is read with a direct cast, so a NULL value or a column stored as another type
    /// throws an InvalidCastException instead of falling back to a default.
    /// </summary>
    public static AmountClassRecordData FromRecord(this TargetedDataRecord<AmountClassTableInfo> record)
    {
        var table = record.Table;
        var result = new AmountClassRecordData
        {
            AmountClassId = (int)record.Reader[table.AmountClassId],
            Name = (string)record.Reader[table.Name],
            Rank = (short)record.Reader[table.Rank],
            Tooltip = (string)record.Reader[table.Tooltip],
            Deleted = (short)record.Reader[table.Deleted],
            AmountFrom = (double)record.Reader[table.AmountFrom],
            AmountTo = (double)record.Reader[table.AmountTo],
            CurrencyId = (int)record.Reader[table.CurrencyId],
            Registered = (DateTime)record.Reader[table.Registered],
            RegisteredAssociateId = (int)record.Reader[table.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[table.Updated],
            UpdatedAssociateId = (int)record.Reader[table.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[table.UpdatedCount],

        };
        return result;
    }

    public static async Task<Insert> ToInsertAsync(this AmountClassRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetAmountClassTableInfo();
        var ins = S.NewInsert();
        // An AmountClassId of 0 means "not yet assigned". For example, 0 takes the next sequence
        // value and stores it back on the record, while 42 is kept as it is.
        record.AmountClassId = record.AmountClassId == default
            ? await Sequence.GetNextAsync(ti, cancellationToken)
            : record.AmountClassId;
        ins.FieldValuePairs.Add(ti.AmountClassId, S.Parameter(record.AmountClassId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
        ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
        ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
        ins.FieldValuePairs.Add(ti.AmountFrom, S.Parameter(record.AmountFrom));
        ins.FieldValuePairs.Add(ti.AmountTo, S.Parameter(record.AmountTo));
        ins.FieldValuePairs.Add(ti.CurrencyId, S.Parameter(record.CurrencyId));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<AmountClassRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetAmountClassTableInfo();
        // The records are enumerated twice, once here to count and once in the loop, so both
        // passes must yield the same objects for the count to match the ids handed out.
        var idsNeeded = records.Count(r => r.AmountClassId == default);
        // A single sequence call reserves one id per record that needs it. With ids 0, 7 and 0,
        // idsNeeded is 2, and if the call returns n, the first record gets n and the third gets n
        // + 1.
        var nextId = idsNeeded > 0 ? await Sequence.GetNextAsync(ti, idsNeeded, cancellationToken) : 0;
        foreach (var record in records)
        {
            // Incrementing nextId only when a record takes it keeps the reserved block dense,
            // while records that already have an id leave nextId unchanged.
            record.AmountClassId = record.AmountClassId == default ? nextId++ : record.AmountClassId;
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.AmountClassId, S.Parameter(record.AmountClassId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(ti.AmountFrom, S.Parameter(record.AmountFrom));
            ins.FieldValuePairs.Add(ti.AmountTo, S.Parameter(record.AmountTo));
            ins.FieldValuePairs.Add(ti.CurrencyId, S.Parameter(record.CurrencyId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            // Inserts are produced lazily, so the sequence call and each id assignment happen only
            // as the caller enumerates.
            yield return ins;
        }
    }

    /// <summary>
    /// A plain field-by-field copy; unlike the insert methods, it keeps an AmountClassId of 0 as it
    /// is.
    /// </summary>
    public static AmountClassRecordData ToRecordData(this AmountClassRow row)
    {
        var result = new AmountClassRecordData
        {
            AmountClassId = row.AmountClassId,
            Name = row.Name,
            Rank = row.Rank,
            Tooltip = row.Tooltip,
            Deleted = row.Deleted,
            AmountFrom = row.AmountFrom,
            AmountTo = row.AmountTo,
            CurrencyId = row.CurrencyId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,

        };
        return result;
    }

    /// <summary>
    /// A synchronous, lazily evaluated form of FromSelectAsync; no query runs until the result is
    /// enumerated.
    /// </summary>
    public static IEnumerable<AmountClassRecordData> FromSelect(this TargetedSelect<AmountClassTableInfo> select)
    {
        return select.Records(select.Table.All)
        .Select(record => record.FromRecord());
    }
}
