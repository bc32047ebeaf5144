/*
 * Moves quote connection rows between database reads, a plain field-for-field holder, and SQL
 * insert statements. Reads go through FromSelectAsync or FromSelect, which ask for every column
 * and pass each record to FromRecord. Writes go through ToInsertAsync for one record or
 * ToInsertsAsync for a batch. Both fill in a missing id from the table's sequence before building
 * the insert, and write that id back into the record passed in, so the caller can read it
 * afterwards. ToRecordData builds the same holder from an existing row object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Extensions;
using Zomp.SyncMethodGenerator;
namespace ZenreTix.CRM.Rows;

/// <summary>
/// A new instance has empty strings and DateTime.MinValue dates instead of nulls, so a record built
/// by hand and sent to an insert never passes a null string.
/// </summary>
[ExcludeFromCodeCoverage]
public class QuoteConnectionRecordData
{
    /// <summary>
    /// Zero means no id has been assigned yet; both insert builders replace zero with a sequence
    /// value and keep any other value unchanged.
    /// </summary>
    public int QuoteConnectionId;
    public string ERPName = string.Empty;
    public string DisplayName = string.Empty;
    public string DisplayDescription = string.Empty;
    public int Rank;
    public string ConnectorName = string.Empty;
    public string ExtraData = string.Empty;
    public int ErpConnectionId;
    public short AllAccess;
    public short Deleted;
    public DateTime Registered = System.DateTime.MinValue;
    public int RegisteredAssociateId;
    public DateTime Updated = System.DateTime.MinValue;
    public int UpdatedAssociateId;
    public short UpdatedCount;
}

[ExcludeFromCodeCoverage]
public static class QuoteConnectionRecordDataExtensions
{
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async IAsyncEnumerable<QuoteConnectionRecordData> FromSelectAsync(this TargetedSelect<QuoteConnectionTableInfo> select, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // Selecting select.Table.All puts every column into the reader, which FromRecord needs
        // because it reads all fifteen columns by index. The token goes to RecordsAsync so that
        // cancelling stops the read.
        await foreach (TargetedDataRecord<QuoteConnectionTableInfo> record in select.RecordsAsync(cancellationToken, select.Table.All)) { yield return FromRecord(record); }
    }

    public static QuoteConnectionRecordData FromRecord(this TargetedDataRecord<QuoteConnectionTableInfo> record)
    {
        // Each column is cast directly to its field type, so a DBNull value or a column of a
        // different type throws InvalidCastException instead of falling back to the field default.
        QuoteConnectionTableInfo tableInfo = record.Table;
        return new()
        {
            QuoteConnectionId = (int)record.Reader[tableInfo.QuoteConnectionId],
            ERPName = (string)record.Reader[tableInfo.ERPName],
            DisplayName = (string)record.Reader[tableInfo.DisplayName],
            DisplayDescription = (string)record.Reader[tableInfo.DisplayDescription],
            Rank = (int)record.Reader[tableInfo.Rank],
            ConnectorName = (string)record.Reader[tableInfo.ConnectorName],
            ExtraData = (string)record.Reader[tableInfo.ExtraData],
            ErpConnectionId = (int)record.Reader[tableInfo.ErpConnectionId],
            AllAccess = (short)record.Reader[tableInfo.AllAccess],
            Deleted = (short)record.Reader[tableInfo.Deleted],
            Registered = (DateTime)record.Reader[tableInfo.Registered],
            RegisteredAssociateId = (int)record.Reader[tableInfo.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[tableInfo.Updated],
            UpdatedAssociateId = (int)record.Reader[tableInfo.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[tableInfo.UpdatedCount],
        };
    }

    public static async Task<Insert> ToInsertAsync(this QuoteConnectionRecordData record, CancellationToken cancellationToken = default)
    {
        QuoteConnectionTableInfo tableInfo = TablesInfo.GetQuoteConnectionTableInfo();
        Insert insert = S.NewInsert();
        // A record that arrives with id 0 gets one value from the sequence; if the sequence
        // returns 57, the record's QuoteConnectionId becomes 57 and the insert carries 57.
        record.QuoteConnectionId = record.QuoteConnectionId != 0 ? record.QuoteConnectionId : await Sequence.GetNextAsync(tableInfo, cancellationToken);
        insert.FieldValuePairs.Add(tableInfo.QuoteConnectionId, S.Parameter(record.QuoteConnectionId));
        insert.FieldValuePairs.Add(tableInfo.ERPName, S.Parameter(record.ERPName));
        insert.FieldValuePairs.Add(tableInfo.DisplayName, S.Parameter(record.DisplayName));
        insert.FieldValuePairs.Add(tableInfo.DisplayDescription, S.Parameter(record.DisplayDescription));
        insert.FieldValuePairs.Add(tableInfo.Rank, S.Parameter(record.Rank));
        insert.FieldValuePairs.Add(tableInfo.ConnectorName, S.Parameter(record.ConnectorName));
        insert.FieldValuePairs.Add(tableInfo.ExtraData, S.Parameter(record.ExtraData));
        insert.FieldValuePairs.Add(tableInfo.ErpConnectionId, S.Parameter(record.ErpConnectionId));
        insert.FieldValuePairs.Add(tableInfo.AllAccess, S.Parameter(record.AllAccess, true));
        insert.FieldValuePairs.Add(tableInfo.Deleted, S.Parameter(record.Deleted, true));
        insert.FieldValuePairs.Add(tableInfo.Registered, S.Parameter(record.Registered));
        insert.FieldValuePairs.Add(tableInfo.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        insert.FieldValuePairs.Add(tableInfo.Updated, S.Parameter(record.Updated));
        insert.FieldValuePairs.Add(tableInfo.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        insert.FieldValuePairs.Add(tableInfo.UpdatedCount, S.Parameter(record.UpdatedCount, true));
        return insert;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<QuoteConnectionRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        QuoteConnectionTableInfo tableInfo = TablesInfo.GetQuoteConnectionTableInfo();
        // Counting the records without an id first lets one sequence call reserve ids for all of
        // them. Because records is enumerated here and again in the loop, it must yield the same
        // records in the same order both times.
        int missingIdCount = records.Count(r => r.QuoteConnectionId == 0);

        // When every record already has an id, the sequence is not called. nextIdBlock then stays
        // 0, but the loop never reads it.
        int nextIdBlock = missingIdCount > 0
            ? await Sequence.GetNextAsync(tableInfo, missingIdCount, cancellationToken)
            : 0;

        foreach (QuoteConnectionRecordData record in records)
        {
            // The value returned for the block is used as the first of consecutive ids, handed out
            // in enumeration order. With a block starting at 100 and incoming ids 0, 12, 0, the
            // records end up with 100, 12 and 101.
            record.QuoteConnectionId = record.QuoteConnectionId != 0 ? record.QuoteConnectionId : nextIdBlock++;
            Insert insert = S.NewInsert();
            insert.FieldValuePairs.Add(tableInfo.QuoteConnectionId, S.Parameter(record.QuoteConnectionId));
            insert.FieldValuePairs.Add(tableInfo.ERPName, S.Parameter(record.ERPName));
            insert.FieldValuePairs.Add(tableInfo.DisplayName, S.Parameter(record.DisplayName));
            insert.FieldValuePairs.Add(tableInfo.DisplayDescription, S.Parameter(record.DisplayDescription));
            insert.FieldValuePairs.Add(tableInfo.Rank, S.Parameter(record.Rank));
            insert.FieldValuePairs.Add(tableInfo.ConnectorName, S.Parameter(record.ConnectorName));
            insert.FieldValuePairs.Add(tableInfo.ExtraData, S.Parameter(record.ExtraData));
            insert.FieldValuePairs.Add(tableInfo.ErpConnectionId, S.Parameter(record.ErpConnectionId));
            insert.FieldValuePairs.Add(tableInfo.AllAccess, S.Parameter(record.AllAccess, true));
            insert.FieldValuePairs.Add(tableInfo.Deleted, S.Parameter(record.Deleted, true));
            insert.FieldValuePairs.Add(tableInfo.Registered, S.Parameter(record.Registered));
            insert.FieldValuePairs.Add(tableInfo.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            insert.FieldValuePairs.Add(tableInfo.Updated, S.Parameter(record.Updated));
            insert.FieldValuePairs.Add(tableInfo.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            insert.FieldValuePairs.Add(tableInfo.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            // Inserts are produced lazily, so a record's id is written back only when enumeration
            // reaches it; stopping early leaves later records at 0 even though their ids were
            // already reserved.
            yield return insert;
        }
    }

    /// <summary>
    /// Copies the row's current property values into a new holder, so later changes to the row do
    /// not show up in the returned data.
    /// </summary>
    public static QuoteConnectionRecordData ToRecordData(this QuoteConnectionRow row)
    {
        return new()
        {
            QuoteConnectionId = row.QuoteConnectionId,
            ERPName = row.ERPName,
            DisplayName = row.DisplayName,
            DisplayDescription = row.DisplayDescription,
            Rank = row.Rank,
            ConnectorName = row.ConnectorName,
            ExtraData = row.ExtraData,
            ErpConnectionId = row.ErpConnectionId,
            AllAccess = row.AllAccess,
            Deleted = row.Deleted,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };
    }

    /// <summary>
    /// The synchronous counterpart of FromSelectAsync: it reads the same full column set and maps
    /// each record through FromRecord.
    /// </summary>
    public static IEnumerable<QuoteConnectionRecordData> FromSelect(this TargetedSelect<QuoteConnectionTableInfo> select)
    {
        foreach (TargetedDataRecord<QuoteConnectionTableInfo> record in select.Records(select.Table.All)) { yield return FromRecord(record); }
    }
}
