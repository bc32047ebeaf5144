/*
 * Moves outbox table rows between a plain field container, data reader records and SQL Insert
 * expressions. FromSelectAsync streams a select over every column and turns each record into an
 * OutboxRecordData through FromRecord. ToInsertAsync and ToInsertsAsync do the reverse, binding
 * one parameter per column. Before binding, they give any record whose OutboxId is 0 a key from
 * Sequence and write that key back into the record. ToRecordData copies an OutboxRow into the same
 * container without touching the database.
 */
namespace ZenreTix.CRM.Rows
{
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;

    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;

    using Zomp.SyncMethodGenerator;

    [ExcludeFromCodeCoverage]
    public class OutboxRecordData
    {
        /// <summary>
        /// Zero means no key has been assigned yet; the insert builders replace it with a value
        /// from Sequence and keep any other value.
        /// </summary>
        public int OutboxId;
        public int TicketId;
        public int MessageId;
        /// <summary>
        /// String fields start empty rather than null, so a new record can be bound as parameters
        /// without setting every field.
        /// </summary>
        public string Subject = string.Empty;
        public string FromEmail = string.Empty;
        public string FromEnvelope = string.Empty;

        public string Rcpt = string.Empty;
        public int MailSize;

        /// <summary>
        /// MinValue is only the default in memory; the insert methods write whatever value the
        /// field holds.
        /// </summary>
        public DateTime Created = DateTime.MinValue;

        public int Status;
        public int Retries;
        public DateTime NextRetry = DateTime.MinValue;
        public int Pid;

        public string LastError = string.Empty;

        /// <summary>
        /// Kept as short to match the unboxing cast in FromRecord, which throws if the column
        /// yields any other numeric type.
        /// </summary>
        public short Type;
        public string Rfc822Content = string.Empty;
    }

    [ExcludeFromCodeCoverage]
    public static partial class OutboxRecordDataExtensions
    {
        /// <summary>
        /// The attribute has the sync method generator emit a synchronous twin of this method, so
        /// both variants share one mapping.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<OutboxRecordData> FromSelectAsync(this TargetedSelect<OutboxTableInfo> select,
            CancellationToken cancellationToken = default) =>
                select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => record.FromRecord());

        /// <summary>
        /// Every column must hold a non-null value of exactly the cast type, because unboxing
        /// DBNull or a different type such as long into int throws InvalidCastException.
        /// </summary>
        public static OutboxRecordData FromRecord(this TargetedDataRecord<OutboxTableInfo> record)
        {
            OutboxTableInfo tableInfo = record.Table;

            return new OutboxRecordData
            {
                OutboxId      = (int)     record.Reader[tableInfo.OutboxId],
                TicketId      = (int)     record.Reader[tableInfo.TicketId],
                MessageId     = (int)     record.Reader[tableInfo.MessageId],
                Subject       = (string)  record.Reader[tableInfo.Subject],
                FromEmail     = (string)  record.Reader[tableInfo.FromEmail],
                FromEnvelope  = (string)  record.Reader[tableInfo.FromEnvelope],
                Rcpt          = (string)  record.Reader[tableInfo.Rcpt],
                MailSize      = (int)     record.Reader[tableInfo.MailSize],
                Created       = (DateTime)record.Reader[tableInfo.Created],
                Status        = (int)     record.Reader[tableInfo.Status],
                Retries       = (int)     record.Reader[tableInfo.Retries],
                NextRetry     = (DateTime)record.Reader[tableInfo.NextRetry],
                Pid           = (int)     record.Reader[tableInfo.Pid],
                LastError     = (string)  record.Reader[tableInfo.LastError],
                Type          = (short)   record.Reader[tableInfo.Type],
                Rfc822Content = (string)  record.Reader[tableInfo.Rfc822Content],
            };
        }

        /// <summary>
        /// This method will build an insert for the record, 
        /// after potentially allocating a primary key for it.
        /// </summary>
        /// <param name="record">
        /// The record to insert.
        /// </param>
        /// <param name="cancellationToken">
        /// A token to cancel the operation.
        /// </param>
        /// <returns>
        /// The insert expression to be used to insert the record into the database.
        /// </returns>
        public static async Task<Insert> ToInsertAsync(this OutboxRecordData record,
            CancellationToken cancellationToken = default)
        {
            // Column descriptors come from TablesInfo here, while FromRecord takes them from the
            // record, so both paths must describe the same outbox table.
            OutboxTableInfo tableInfo = TablesInfo.GetOutboxTableInfo();
            Insert insert = S.NewInsert();

            // Ask Sequence for a key only when none is set: OutboxId 0 becomes the next sequence
            // value, while 42 is kept as 42. The record is changed in place, so the caller sees
            // the assigned key.
            record.OutboxId = record.OutboxId !=
                0 ? record.OutboxId : await
                    Sequence.GetNextAsync(tableInfo, cancellationToken);

            insert.FieldValuePairs.Add(tableInfo.OutboxId,      S.Parameter(record.OutboxId));
            insert.FieldValuePairs.Add(tableInfo.TicketId,      S.Parameter(record.TicketId));
            insert.FieldValuePairs.Add(tableInfo.MessageId,     S.Parameter(record.MessageId));
            insert.FieldValuePairs.Add(tableInfo.Subject,       S.Parameter(record.Subject));
            insert.FieldValuePairs.Add(tableInfo.FromEmail,     S.Parameter(record.FromEmail));
            insert.FieldValuePairs.Add(tableInfo.FromEnvelope,  S.Parameter(record.FromEnvelope));
            insert.FieldValuePairs.Add(tableInfo.Rcpt,          S.Parameter(record.Rcpt));
            insert.FieldValuePairs.Add(tableInfo.MailSize,      S.Parameter(record.MailSize));
            insert.FieldValuePairs.Add(tableInfo.Created,       S.Parameter(record.Created));
            insert.FieldValuePairs.Add(tableInfo.Status,        S.Parameter(record.Status));
            insert.FieldValuePairs.Add(tableInfo.Retries,       S.Parameter(record.Retries));
            insert.FieldValuePairs.Add(tableInfo.NextRetry,     S.Parameter(record.NextRetry));
            insert.FieldValuePairs.Add(tableInfo.Pid,           S.Parameter(record.Pid));
            insert.FieldValuePairs.Add(tableInfo.LastError,     S.Parameter(record.LastError));
            // Type is the only column that passes true as the second argument to S.Parameter;
            // every other column uses the one-argument form.
            insert.FieldValuePairs.Add(tableInfo.Type,          S.Parameter(record.Type, true));
            insert.FieldValuePairs.Add(tableInfo.Rfc822Content, S.Parameter(record.Rfc822Content));

            // Only the expression is built here; the caller must run it for the row to be
            // inserted.
            return insert;
        }

        /// <summary>
        /// This method will build inserts for the records, 
        /// after potentially allocating primary keys for them.
        /// </summary>
        /// <param name="records">
        /// The records to insert.
        /// </param>
        /// <param name="cancellationToken">
        /// A token to cancel the operation.
        /// </param>
        /// <returns>
        /// The insert expressions to be used to insert the records into the database.
        /// </returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<OutboxRecordData> records,
            [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // Being an async iterator, none of this body runs until the caller starts enumerating,
            // so keys are reserved at that point.
            OutboxTableInfo tableInfo = TablesInfo.GetOutboxTableInfo();

            // Records is enumerated twice, here and in the loop, so it must yield the same objects
            // both times or the counted keys and the assigned keys will not match.
            int nullKeyCount = records.Count(r => r.OutboxId == 0);

            // One Sequence call reserves keys for the whole batch, and none is made when every
            // record already has a key. The loop treats the result as the first of nullKeyCount
            // consecutive keys.
            int nextKey = nullKeyCount > 0 ? await Sequence.GetNextAsync(tableInfo, nullKeyCount, cancellationToken) : 0;

            foreach (OutboxRecordData record in records)
            {
                // Post-increment hands out the block in order. With ids 0, 7, 0 the count is 2; if
                // Sequence returns 100, the records end up with 100, 7 and 101.
                record.OutboxId = record.OutboxId == 0 ? nextKey++ : record.OutboxId;

                Insert insert = S.NewInsert();

                // The columns are bound in the same order and with the same parameter forms as in
                // ToInsertAsync, so a change there must be repeated here.
                insert.FieldValuePairs.Add(tableInfo.OutboxId,      S.Parameter(record.OutboxId));
                insert.FieldValuePairs.Add(tableInfo.TicketId,      S.Parameter(record.TicketId));
                insert.FieldValuePairs.Add(tableInfo.MessageId,     S.Parameter(record.MessageId));
                insert.FieldValuePairs.Add(tableInfo.Subject,       S.Parameter(record.Subject));
                insert.FieldValuePairs.Add(tableInfo.FromEmail,     S.Parameter(record.FromEmail));
                insert.FieldValuePairs.Add(tableInfo.FromEnvelope,  S.Parameter(record.FromEnvelope));
                insert.FieldValuePairs.Add(tableInfo.Rcpt,          S.Parameter(record.Rcpt));
                insert.FieldValuePairs.Add(tableInfo.MailSize,      S.Parameter(record.MailSize));
                insert.FieldValuePairs.Add(tableInfo.Created,       S.Parameter(record.Created));
                insert.FieldValuePairs.Add(tableInfo.Status,        S.Parameter(record.Status));
                insert.FieldValuePairs.Add(tableInfo.Retries,       S.Parameter(record.Retries));
                insert.FieldValuePairs.Add(tableInfo.NextRetry,     S.Parameter(record.NextRetry));
                insert.FieldValuePairs.Add(tableInfo.Pid,           S.Parameter(record.Pid));
                insert.FieldValuePairs.Add(tableInfo.LastError,     S.Parameter(record.LastError));
                insert.FieldValuePairs.Add(tableInfo.Type,          S.Parameter(record.Type, true));
                insert.FieldValuePairs.Add(tableInfo.Rfc822Content, S.Parameter(record.Rfc822Content));

                // Inserts are produced one at a time. If the consumer stops early, the later
                // records keep OutboxId 0, even though their keys were already reserved.
                yield return insert;
            }
        }

        #region Conversion from the OutboxRow class

        /// <summary>
        /// Copies the fields one by one and assigns no key, so an OutboxRow with OutboxId 0 still
        /// gets one only when an insert is built from the result.
        /// </summary>
        public static OutboxRecordData ToRecordData(this OutboxRow row) => new OutboxRecordData
        {
            OutboxId      = row.OutboxId,
            TicketId      = row.TicketId,
            MessageId     = row.MessageId,
            Subject       = row.Subject,
            FromEmail     = row.FromEmail,
            FromEnvelope  = row.FromEnvelope,
            Rcpt          = row.Rcpt,
            MailSize      = row.MailSize,
            Created       = row.Created,
            Status        = row.Status,
            Retries       = row.Retries,
            NextRetry     = row.NextRetry,
            Pid           = row.Pid,
            LastError     = row.LastError,
            Type          = row.Type,
            Rfc822Content = row.Rfc822Content,
        };

        #endregion
    }
}
