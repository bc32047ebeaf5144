/*
 * Converts between TicketLogAction database records, TicketLogActionRow objects and the plain
 * TicketLogActionRecordData object, and builds Insert statements from that data object. On the
 * read side, a targeted select is run with every column of the table, and each returned record is
 * turned into a data object by FromRecord. On the write side, the insert builders first give any
 * record whose id is zero a new id from the table's sequence, writing it back into the record.
 * They then add one parameter per column.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.DDL.Extended;
using ZenreTix.Data.SQL;
using static ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static class TicketLogActionRecordDataExtensions
    {
        public static async IAsyncEnumerable<TicketLogActionRecordData> FromSelectAsync(this TargetedSelect<TicketLogActionTableInfo> select, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken = default)
        {
            // Requesting select.Table.All makes sure every column that FromRecord reads is present
            // in each returned record.
            await foreach (var record in select.RecordsAsync(cancellationToken: cancellationToken, returnArguments: select.Table.All))
            {
                yield return record.FromRecord();
            }
        }

        public static TicketLogActionRecordData FromRecord(this TargetedDataRecord<TicketLogActionTableInfo> record)
        {
            TicketLogActionTableInfo ti = record.Table;
            // Each column is unboxed directly, so a DBNull or differently typed value throws
            // InvalidCastException; LogAction is read as an int and then cast to the enum.
            return new TicketLogActionRecordData
            {
                TicketLogActionId = (int)record.Reader[ti.TicketLogActionId],
                TicketId = (int)record.Reader[ti.TicketId],
                OrgTicketId = (int)record.Reader[ti.OrgTicketId],
                MessageId = (int)record.Reader[ti.MessageId],
                UserId = (int)record.Reader[ti.UserId],
                CustomerId = (int)record.Reader[ti.CustomerId],
                LogWhen = (System.DateTime)record.Reader[ti.LogWhen],
                LogAction = (TicketLogAction)(int)record.Reader[ti.LogAction],
                Description = record.Reader.GetString(ti.Description),
                Details = record.Reader.GetString(ti.Details),
            };
        }

        public static async Task<Insert> ToInsertAsync(this TicketLogActionRecordData record, CancellationToken cancellationToken = default)
        {
            TicketLogActionTableInfo ti = TablesInfo.GetTicketLogActionTableInfo();
            Insert ins = S.NewInsert();
            // An id of zero means not yet assigned and is replaced from the sequence; any other id
            // is kept. The record itself is updated, so the caller sees the id that was inserted.
            record.TicketLogActionId = record.TicketLogActionId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.TicketLogActionId;
            ins.FieldValuePairs.Add(ti.TicketLogActionId, Parameter(record.TicketLogActionId));
            ins.FieldValuePairs.Add(ti.TicketId, Parameter(record.TicketId));
            ins.FieldValuePairs.Add(ti.OrgTicketId, Parameter(record.OrgTicketId));
            ins.FieldValuePairs.Add(ti.MessageId, Parameter(record.MessageId));
            ins.FieldValuePairs.Add(ti.UserId, Parameter(record.UserId));
            ins.FieldValuePairs.Add(ti.CustomerId, Parameter(record.CustomerId));
            ins.FieldValuePairs.Add(ti.LogWhen, Parameter(record.LogWhen));
            ins.FieldValuePairs.Add(ti.LogAction, Parameter(record.LogAction));
            ins.FieldValuePairs.Add(ti.Description, Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.Details, Parameter(record.Details));
            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TicketLogActionRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken = default)
        {
            TicketLogActionTableInfo ti = TablesInfo.GetTicketLogActionTableInfo();
            // The records are counted here and iterated again below, so ids match only if both
            // passes see the same records in the same order.
            int nNewRecords = records.Count(r => r.TicketLogActionId == 0);
            // One sequence call reserves a block for all new records, and the loop treats the
            // returned value as the first of nNewRecords consecutive ids. With ids 0, 7, 0 and a
            // returned 100, the records get 100, 7 and 101. With no new records the sequence is
            // not called.
            int newId = nNewRecords <= 0 ? 0 : await Sequence.GetNextAsync(ti, nNewRecords, cancellationToken);
            foreach (TicketLogActionRecordData record in records)
            {
                // Because this is a lazy iterator, the sequence call and the id write-back happen
                // only as the caller enumerates the inserts.
                record.TicketLogActionId = record.TicketLogActionId == 0 ? newId++ : record.TicketLogActionId;
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.TicketLogActionId, Parameter(record.TicketLogActionId));
                ins.FieldValuePairs.Add(ti.TicketId, Parameter(record.TicketId));
                ins.FieldValuePairs.Add(ti.OrgTicketId, Parameter(record.OrgTicketId));
                ins.FieldValuePairs.Add(ti.MessageId, Parameter(record.MessageId));
                ins.FieldValuePairs.Add(ti.UserId, Parameter(record.UserId));
                ins.FieldValuePairs.Add(ti.CustomerId, Parameter(record.CustomerId));
                ins.FieldValuePairs.Add(ti.LogWhen, Parameter(record.LogWhen));
                ins.FieldValuePairs.Add(ti.LogAction, Parameter(record.LogAction));
                ins.FieldValuePairs.Add(ti.Description, Parameter(record.Description));
                ins.FieldValuePairs.Add(ti.Details, Parameter(record.Details));
                yield return ins;
            }
        }

        /// <summary>
        /// Copies the row's ten column values into a new data object field by field.
        /// </summary>
        public static TicketLogActionRecordData ToRecordData(this TicketLogActionRow row)
        {
            return new TicketLogActionRecordData
            {
                TicketLogActionId = row.TicketLogActionId,
                TicketId = row.TicketId,
                OrgTicketId = row.OrgTicketId,
                MessageId = row.MessageId,
                UserId = row.UserId,
                CustomerId = row.CustomerId,
                LogWhen = row.LogWhen,
                LogAction = row.LogAction,
                Description = row.Description,
                Details = row.Details,
            };
        }

        /// <summary>
        /// Synchronous counterpart of FromSelectAsync; LINQ Select makes the mapping lazy, so
        /// records are read only as the result is enumerated.
        /// </summary>
        public static IEnumerable<TicketLogActionRecordData> FromSelect(this TargetedSelect<TicketLogActionTableInfo> select)
        {
            return select.Records(select.Table.All)
                .Select(record => record.FromRecord());
        }
    }
}
