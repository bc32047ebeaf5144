/*
 * Converts price list table data between database records, a plain field holder, and SQL insert
 * statements. FromSelectAsync streams every column of each selected record through FromRecord, and
 * is marked so that a synchronous counterpart is generated. ToInsertAsync and ToInsertsAsync turn
 * holders into Insert statements. When PriceListId is 0 they take ids from the table's sequence
 * and write them back into the holder. ToRecordData copies a PriceListRow into a holder without
 * touching the database.
 */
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

/// <summary>
/// Public fields with neutral defaults: 0, empty strings and DateTime.MinValue. Flag and counter
/// columns are held as short rather than bool or int.
/// </summary>
[ExcludeFromCodeCoverage]
public class PriceListRecordData
{
    /// <summary>
    /// A value of 0 means no id has been assigned yet. Both insert builders replace it with a
    /// sequence value and leave any nonzero id untouched.
    /// </summary>
    public int PriceListId = 0;
    public string ERPPriceListKey = string.Empty;
    public int QuoteConnectionId = 0;
    public string Name = string.Empty;
    public string Description = string.Empty;
    public int CurrencyId = 0;
    public System.DateTime ValidFrom = System.DateTime.MinValue;
    public System.DateTime ValidTo = System.DateTime.MinValue;
    public short IsActive = 0;
    public short IsERPCopy = 0;
    public System.DateTime Registered = System.DateTime.MinValue;
    public int RegisteredAssociateId = 0;
    public System.DateTime Updated = System.DateTime.MinValue;
    public int UpdatedAssociateId = 0;
    public short UpdatedCount = 0;
}

[ExcludeFromCodeCoverage]
public static partial class PriceListRecordDataExtensions
{
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<PriceListRecordData> FromSelectAsync(this TargetedSelect<PriceListTableInfo> select, CancellationToken cancellationToken = default)
    {
        // Passing Table.All reads every column, which FromRecord needs because it indexes the
        // reader by each column. Records are mapped lazily as the async stream is enumerated.
        return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    }

    /// <summary>
    /// Each column is read with a direct cast, so the value the reader returns must already be
    /// exactly that CLR type (int, string, DateTime or short).
    /// </summary>
    public static PriceListRecordData FromRecord(this TargetedDataRecord<PriceListTableInfo> record)
    {
        var t = record.Table;

        return new PriceListRecordData
        {
            PriceListId = (int)record.Reader[t.PriceListId],
            ERPPriceListKey = (string)record.Reader[t.ERPPriceListKey],
            QuoteConnectionId = (int)record.Reader[t.QuoteConnectionId],
            Name = (string)record.Reader[t.Name],
            Description = (string)record.Reader[t.Description],
            CurrencyId = (int)record.Reader[t.CurrencyId],
            ValidFrom = (System.DateTime)record.Reader[t.ValidFrom],
            ValidTo = (System.DateTime)record.Reader[t.ValidTo],
            IsActive = (short)record.Reader[t.IsActive],
            IsERPCopy = (short)record.Reader[t.IsERPCopy],
            Registered = (System.DateTime)record.Reader[t.Registered],
            RegisteredAssociateId = (int)record.Reader[t.RegisteredAssociateId],
            Updated = (System.DateTime)record.Reader[t.Updated],
            UpdatedAssociateId = (int)record.Reader[t.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[t.UpdatedCount]
        };
    }

    public static async Task<Insert> ToInsertAsync(this PriceListRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetPriceListTableInfo();
        var ins = S.NewInsert();

        // The assigned id is stored back on the record so the caller can see which key was
        // inserted. For example, an id of 0 takes the next sequence value, while an id of 42 stays
        // 42.
        record.PriceListId = record.PriceListId != 0 ? record.PriceListId : await Sequence.GetNextAsync(ti, cancellationToken);

        ins.FieldValuePairs.Add(ti.PriceListId, S.Parameter(record.PriceListId));
        ins.FieldValuePairs.Add(ti.ERPPriceListKey, S.Parameter(record.ERPPriceListKey));
        ins.FieldValuePairs.Add(ti.QuoteConnectionId, S.Parameter(record.QuoteConnectionId));
        ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
        ins.FieldValuePairs.Add(ti.CurrencyId, S.Parameter(record.CurrencyId));
        ins.FieldValuePairs.Add(ti.ValidFrom, S.Parameter(record.ValidFrom));
        ins.FieldValuePairs.Add(ti.ValidTo, S.Parameter(record.ValidTo));
        ins.FieldValuePairs.Add(ti.IsActive, S.Parameter(record.IsActive, true));
        ins.FieldValuePairs.Add(ti.IsERPCopy, S.Parameter(record.IsERPCopy, true));
        ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

        return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<PriceListRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // Get the number of records that need to have a PriceListId assigned and get that much in one go
        var ti = TablesInfo.GetPriceListTableInfo();
        // The records are enumerated twice, once here to count and again in the foreach below. The
        // sequence passed in must therefore yield the same items both times, or the reserved block
        // and the ids used will not match.
        var numberOfRecordsWithoutId = records.Count(r => r.PriceListId == 0);
        // The returned value is used as the first of a consecutive block of
        // numberOfRecordsWithoutId ids. For example, with ids 0, 17 and 0, two ids are reserved
        // starting at N. The records then get N, 17 and N+1. If every record already has an id, no
        // sequence call is made.
        var next = numberOfRecordsWithoutId > 0 ? await Sequence.GetNextAsync(ti, numberOfRecordsWithoutId, cancellationToken) : 0;

        foreach (var record in records)
        {
            // next is only advanced when an id is actually consumed, so records that already have
            // an id leave the reserved block unbroken.
            record.PriceListId = record.PriceListId != 0 ? record.PriceListId : next++;
            var ins = S.NewInsert();

            ins.FieldValuePairs.Add(ti.PriceListId, S.Parameter(record.PriceListId));
            ins.FieldValuePairs.Add(ti.ERPPriceListKey, S.Parameter(record.ERPPriceListKey));
            ins.FieldValuePairs.Add(ti.QuoteConnectionId, S.Parameter(record.QuoteConnectionId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.CurrencyId, S.Parameter(record.CurrencyId));
            ins.FieldValuePairs.Add(ti.ValidFrom, S.Parameter(record.ValidFrom));
            ins.FieldValuePairs.Add(ti.ValidTo, S.Parameter(record.ValidTo));
            ins.FieldValuePairs.Add(ti.IsActive, S.Parameter(record.IsActive, true));
            ins.FieldValuePairs.Add(ti.IsERPCopy, S.Parameter(record.IsERPCopy, true));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            // As an async iterator, nothing runs, not even the count or the sequence reservation,
            // until the caller starts enumerating. If enumeration stops early, the remaining
            // records keep an id of 0.
            yield return ins;
        }
    }

    /// <summary>
    /// This is a field-for-field copy with no sequence lookup, so a row's PriceListId, including 0,
    /// is carried over as it is.
    /// </summary>
    public static PriceListRecordData ToRecordData(this PriceListRow row) =>
        new()
        {
            PriceListId = row.PriceListId,
            ERPPriceListKey = row.ERPPriceListKey,
            QuoteConnectionId = row.QuoteConnectionId,
            Name = row.Name,
            Description = row.Description,
            CurrencyId = row.CurrencyId,
            ValidFrom = row.ValidFrom,
            ValidTo = row.ValidTo,
            IsActive = row.IsActive,
            IsERPCopy = row.IsERPCopy,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount
        };
}
