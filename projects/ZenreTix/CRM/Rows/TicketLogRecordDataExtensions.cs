/*
 * Converts TicketLog data between database records, Insert statements and rows, all through
 * TicketLogRecordData. FromSelectAsync streams each selected record through FromRecord, and
 * ToRecordData copies a TicketLogRow. The two insert builders treat a TicketLogId of 0 as new,
 * take ids from the table's sequence, and write them back into the records before adding
 * parameters, so callers can read the ids that were inserted.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
  [ExcludeFromCodeCoverage]
  public static partial class TicketLogRecordDataExtensions
  {
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async IAsyncEnumerable<TicketLogRecordData> FromSelectAsync(this TargetedSelect<TicketLogTableInfo> select
#pragma warning disable CA1068 // CancellationToken parameters must come last
                                                      , 
#pragma warning restore CA1068 // CancellationToken parameters must come last
                                                      System.Threading.CancellationToken cancellationToken = default)
    {
      // Requests every column of the table, because FromRecord reads seven of them by name.
      await foreach (TargetedDataRecord<TicketLogTableInfo> record in select.RecordsAsync(cancellationToken, select.Table.All))
      {
        yield return FromRecord(record);
      }
    }

    /// <summary>
    /// Each cast is direct, so a DBNull (except a NULL LogCode, read as 0) or a column of another
    /// type throws InvalidCastException rather than giving a default.
    /// </summary>
    public static TicketLogRecordData FromRecord(this TargetedDataRecord<TicketLogTableInfo> record)
    {
      TicketLogTableInfo ti = record.Table;
      return new TicketLogRecordData
      {
        TicketLogId = (int)record.Reader[ti.TicketLogId],
        TicketId = (int)record.Reader[ti.TicketId],
        LogCode = (short?)record.Reader[ti.LogCode] ?? 0,
        LogWho = (string)record.Reader[ti.LogWho],
        LogWhen = (DateTime)record.Reader[ti.LogWhen],
        LogDescription = (string)record.Reader[ti.LogDescription],
        LogWhatValue2 = (int)record.Reader[ti.LogWhatValue2],
      };
    }

    public static async Task<Insert> ToInsertAsync(this TicketLogRecordData record, CancellationToken cancellationToken = default)
    {
      TicketLogTableInfo ti = TablesInfo.GetTicketLogTableInfo();
      var ins = S.NewInsert();
      // Only a zero id draws a new sequence value. The record is updated in place, so a second
      // call keeps the same id.
      record.TicketLogId = (record.TicketLogId != 0) ? record.TicketLogId : (int)await Sequence.GetNextAsync(ti, cancellationToken);
      ins.FieldValuePairs.Add(ti.TicketLogId, S.Parameter(record.TicketLogId));
      ins.FieldValuePairs.Add(ti.TicketId, S.Parameter(record.TicketId));
      // With treatZeroAsNull, a LogCode of 0 is sent as a NULL parameter.
      ins.FieldValuePairs.Add(ti.LogCode, S.Parameter(record.LogCode, treatZeroAsNull: true));
      ins.FieldValuePairs.Add(ti.LogWho, S.Parameter(record.LogWho));
      ins.FieldValuePairs.Add(ti.LogWhen, S.Parameter(record.LogWhen));
      ins.FieldValuePairs.Add(ti.LogDescription, S.Parameter(record.LogDescription));
      ins.FieldValuePairs.Add(ti.LogWhatValue2, S.Parameter(record.LogWhatValue2));
      return ins;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TicketLogRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
      TicketLogTableInfo ti = TablesInfo.GetTicketLogTableInfo();

      // One sequence call reserves a block for all new records instead of one call per record.
      int countOfNew = records.Count((r) => r.TicketLogId == 0);
      // No sequence call is made when every record already has an id; the 0 is then never used.
      int nextSeqVal = (countOfNew > 0) ? (int)await Sequence.GetNextAsync(ti, countOfNew, cancellationToken) : 0;

      foreach (TicketLogRecordData record in records)
      {
        // Ids are given from the block in list order. For example, with ids 0, 42, 0 and a block
        // starting at 100, the list becomes 100, 42, 101.
        record.TicketLogId = (record.TicketLogId != 0) ? record.TicketLogId : nextSeqVal++;
        var ins = S.NewInsert();
        ins.FieldValuePairs.Add(ti.TicketLogId, S.Parameter(record.TicketLogId));
        ins.FieldValuePairs.Add(ti.TicketId, S.Parameter(record.TicketId));
        ins.FieldValuePairs.Add(ti.LogCode, S.Parameter(record.LogCode, treatZeroAsNull: true));
        ins.FieldValuePairs.Add(ti.LogWho, S.Parameter(record.LogWho));
        ins.FieldValuePairs.Add(ti.LogWhen, S.Parameter(record.LogWhen));
        ins.FieldValuePairs.Add(ti.LogDescription, S.Parameter(record.LogDescription));
        ins.FieldValuePairs.Add(ti.LogWhatValue2, S.Parameter(record.LogWhatValue2));
        // Inserts are built one at a time as the caller enumerates. A record's id is only set once
        // its insert has been requested.
        yield return ins;
      }
    }


    /// <summary>
    /// Copies the fields only. Unlike the insert builders, it never assigns an id.
    /// </summary>
    public static TicketLogRecordData ToRecordData(this TicketLogRow row)
    {
      return new TicketLogRecordData
      {
        TicketLogId = row.TicketLogId,
        TicketId = row.TicketId,
        LogCode = row.LogCode,
        LogWho = row.LogWho,
        LogWhen = row.LogWhen,
        LogDescription = row.LogDescription,
        LogWhatValue2 = row.LogWhatValue2,
      };
    }
  }
}
