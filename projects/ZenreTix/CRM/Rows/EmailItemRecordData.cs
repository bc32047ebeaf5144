/*
 * Converts email item table rows between database records, EmailItemRow objects and a flat
 * field-per-column data class, and builds Insert statements from that class. FromSelect and
 * FromSelectAsync run a select over every column and hand each reader record to FromRecord.
 * ToRecordData copies an existing EmailItemRow. ToInsertAsync and ToInsertsAsync add one parameter
 * per column, treating an EmailItemId of 0 as unassigned. They fill such ids from the table's
 * sequence and write the chosen id back into the record, so after building the insert the caller's
 * object holds the key it will be stored under.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;
using S = ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Mutable holder with one public field per email item column, in the same order the mapping
    /// methods below read and write them. Strings start empty and dates start at DateTime.MinValue,
    /// so a freshly created instance never hands null to the insert builders unless a caller
    /// assigns null.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class EmailItemRecordData
    {
        /// <summary>
        /// Zero is the "not yet assigned" marker: both insert builders replace it with a sequence
        /// value and store that value back here.
        /// </summary>
        public int EmailItemId;
        public int AccountId;
        public int ServerId;
        /// <summary>
        /// Held as the enum but read from and written to the database as a short-backed value, see
        /// FromRecord and the object-boxed parameter in the insert builders.
        /// </summary>
        public ZenreTix.Data.EMailFlags Flags;
        public int EmailFolderId;
        public string Mime = string.Empty;
        public string MessageId = string.Empty;
        public System.DateTime SentAt = System.DateTime.MinValue;
        public System.DateTime ReceivedAt = System.DateTime.MinValue;
        public string Subject = string.Empty;
        public string PlainBody = string.Empty;
        public string HtmlBody = string.Empty;
        public ZenreTix.Data.EMailPriority Priority;
        public System.DateTime Registered = System.DateTime.MinValue;
        public int RegisteredAssociateId;
        public System.DateTime Updated = System.DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        /// <summary>
        /// Kept as a short rather than a bool because FromRecord unboxes the column as short and
        /// the inserts pass it back unchanged.
        /// </summary>
        public short HasAttachment;
        public string From = string.Empty;
        public string To = string.Empty;
        public int Size;
        public int PersonId;
        public int ContactId;
        public int DocumentId;
        public int AppointmentId;
        public int SaleId;
        public System.DateTime RepliedAt = System.DateTime.MinValue;
        public string InReplyTo = string.Empty;
        public string Cc = string.Empty;
        public string CalData = string.Empty;
    }

    [ExcludeFromCodeCoverage]
    public static class EmailItemRecordDataExtensions
    {
        /// <summary>
        /// Streams every row of the select as a data object. The attribute asks the sync method
        /// generator to produce a blocking counterpart of this method.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<EmailItemRecordData> FromSelectAsync(this TargetedSelect<EmailItemTableInfo> select,
                                                          CancellationToken cancellationToken = default)
        {
            // Requesting All columns guarantees every indexer lookup in FromRecord finds its
            // column. A narrower column list would make FromRecord fail on the first missing
            // field.
            return select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => record.FromRecord());
        }

        /// <summary>
        /// Builds a data object from the current reader position by indexing each column through
        /// the table info and unboxing it.
        /// </summary>
        public static EmailItemRecordData FromRecord(this TargetedDataRecord<EmailItemTableInfo> record)
        {
            var tableInfo = record.Table;
            // Each cast is an unboxing conversion, so the stored CLR type must match exactly:
            // Flags and Priority are unboxed as short and only then converted to their enums, and
            // a DBNull value in any column makes its cast throw InvalidCastException.
            return new EmailItemRecordData()
            {
                EmailItemId = (int)record.Reader[tableInfo.EmailItemId],
                AccountId = (int)record.Reader[tableInfo.AccountId],
                ServerId = (int)record.Reader[tableInfo.ServerId],
                Flags = (ZenreTix.Data.EMailFlags)(short)record.Reader[tableInfo.Flags],
                EmailFolderId = (int)record.Reader[tableInfo.EmailFolderId],
                Mime = (string)record.Reader[tableInfo.Mime],
                MessageId = (string)record.Reader[tableInfo.MessageId],
                SentAt = (System.DateTime)record.Reader[tableInfo.SentAt],
                ReceivedAt = (System.DateTime)record.Reader[tableInfo.ReceivedAt],
                Subject = (string)record.Reader[tableInfo.Subject],
                PlainBody = (string)record.Reader[tableInfo.PlainBody],
                HtmlBody = (string)record.Reader[tableInfo.HtmlBody],
                Priority = (ZenreTix.Data.EMailPriority)(short)record.Reader[tableInfo.Priority],
                Registered = (System.DateTime)record.Reader[tableInfo.Registered],
                RegisteredAssociateId = (int)record.Reader[tableInfo.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[tableInfo.Updated],
                UpdatedAssociateId = (int)record.Reader[tableInfo.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[tableInfo.UpdatedCount],
                HasAttachment = (short)record.Reader[tableInfo.HasAttachment],
                From = (string)record.Reader[tableInfo.From],
                To = (string)record.Reader[tableInfo.To],
                Size = (int)record.Reader[tableInfo.Size],
                PersonId = (int)record.Reader[tableInfo.PersonId],
                ContactId = (int)record.Reader[tableInfo.ContactId],
                DocumentId = (int)record.Reader[tableInfo.DocumentId],
                AppointmentId = (int)record.Reader[tableInfo.AppointmentId],
                SaleId = (int)record.Reader[tableInfo.SaleId],
                RepliedAt = (System.DateTime)record.Reader[tableInfo.RepliedAt],
                InReplyTo = (string)record.Reader[tableInfo.InReplyTo],
                Cc = (string)record.Reader[tableInfo.Cc],
                CalData = (string)record.Reader[tableInfo.CalData]
            };
        }

        /// <summary>
        /// Builds a single Insert for this record, asking the sequence for a new id only when
        /// EmailItemId is 0. The record is modified in place.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this EmailItemRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = ZenreTix.Data.TablesInfo.GetEmailItemTableInfo();
            var ins = S.NewInsert();
            // With EmailItemId 0 and the sequence yielding 812, the record becomes 812 and the
            // insert uses 812. With EmailItemId 40, the sequence is not touched and 40 is kept.
            record.EmailItemId = record.EmailItemId != 0 ? record.EmailItemId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.EmailItemId, S.Parameter(record.EmailItemId));
            ins.FieldValuePairs.Add(ti.AccountId, S.Parameter(record.AccountId));
            ins.FieldValuePairs.Add(ti.ServerId, S.Parameter(record.ServerId));
            // Casting the enum to object sends it to the object overload of S.Parameter instead of
            // an enum- or int-specific one. Priority below is handled the same way.
            ins.FieldValuePairs.Add(ti.Flags, S.Parameter((object)record.Flags));
            ins.FieldValuePairs.Add(ti.EmailFolderId, S.Parameter(record.EmailFolderId));
            ins.FieldValuePairs.Add(ti.Mime, S.Parameter(record.Mime));
            ins.FieldValuePairs.Add(ti.MessageId, S.Parameter(record.MessageId));
            ins.FieldValuePairs.Add(ti.SentAt, S.Parameter(record.SentAt));
            ins.FieldValuePairs.Add(ti.ReceivedAt, S.Parameter(record.ReceivedAt));
            ins.FieldValuePairs.Add(ti.Subject, S.Parameter(record.Subject));
            ins.FieldValuePairs.Add(ti.PlainBody, S.Parameter(record.PlainBody));
            ins.FieldValuePairs.Add(ti.HtmlBody, S.Parameter(record.HtmlBody));
            ins.FieldValuePairs.Add(ti.Priority, S.Parameter((object)record.Priority));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.HasAttachment, S.Parameter(record.HasAttachment, true));
            ins.FieldValuePairs.Add(ti.From, S.Parameter(record.From));
            ins.FieldValuePairs.Add(ti.To, S.Parameter(record.To));
            ins.FieldValuePairs.Add(ti.Size, S.Parameter(record.Size));
            ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
            ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
            ins.FieldValuePairs.Add(ti.DocumentId, S.Parameter(record.DocumentId));
            ins.FieldValuePairs.Add(ti.AppointmentId, S.Parameter(record.AppointmentId));
            ins.FieldValuePairs.Add(ti.SaleId, S.Parameter(record.SaleId));
            ins.FieldValuePairs.Add(ti.RepliedAt, S.Parameter(record.RepliedAt));
            ins.FieldValuePairs.Add(ti.InReplyTo, S.Parameter(record.InReplyTo));
            ins.FieldValuePairs.Add(ti.Cc, S.Parameter(record.Cc));
            ins.FieldValuePairs.Add(ti.CalData, S.Parameter(record.CalData));
            return ins;
        }

        /// <summary>
        /// Lazy batch variant: one sequence request covers every record that needs an id, then one
        /// Insert is yielded per record in input order.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<EmailItemRecordData> records,
                                                                [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = ZenreTix.Data.TablesInfo.GetEmailItemTableInfo();
            // records is enumerated twice, once here to count and again in the loop. It must yield
            // the same items with the same ids both times, or the reserved block will not match
            // the records that consume it.
            int createCount = records.Count(r => r.EmailItemId == 0);
            // No sequence call is made when every record already has an id. With ids [0, 57, 0],
            // createCount is 2 and a single request covers both; the returned value is taken as
            // the first id of the block.
            int sequenceValue = createCount > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, createCount, cancellationToken) : 0;
            foreach (var record in records)
            {
                // The post-increment hands out consecutive values in input order. If the block
                // starts at 1000, [0, 57, 0] becomes [1000, 57, 1001], and 57 consumes nothing.
                record.EmailItemId = record.EmailItemId == 0 ? sequenceValue++ : record.EmailItemId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.EmailItemId, S.Parameter(record.EmailItemId));
                ins.FieldValuePairs.Add(ti.AccountId, S.Parameter(record.AccountId));
                ins.FieldValuePairs.Add(ti.ServerId, S.Parameter(record.ServerId));
                ins.FieldValuePairs.Add(ti.Flags, S.Parameter((object)record.Flags));
                ins.FieldValuePairs.Add(ti.EmailFolderId, S.Parameter(record.EmailFolderId));
                ins.FieldValuePairs.Add(ti.Mime, S.Parameter(record.Mime));
                ins.FieldValuePairs.Add(ti.MessageId, S.Parameter(record.MessageId));
                ins.FieldValuePairs.Add(ti.SentAt, S.Parameter(record.SentAt));
                ins.FieldValuePairs.Add(ti.ReceivedAt, S.Parameter(record.ReceivedAt));
                ins.FieldValuePairs.Add(ti.Subject, S.Parameter(record.Subject));
                ins.FieldValuePairs.Add(ti.PlainBody, S.Parameter(record.PlainBody));
                ins.FieldValuePairs.Add(ti.HtmlBody, S.Parameter(record.HtmlBody));
                ins.FieldValuePairs.Add(ti.Priority, S.Parameter((object)record.Priority));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.HasAttachment, S.Parameter(record.HasAttachment, true));
                ins.FieldValuePairs.Add(ti.From, S.Parameter(record.From));
                ins.FieldValuePairs.Add(ti.To, S.Parameter(record.To));
                ins.FieldValuePairs.Add(ti.Size, S.Parameter(record.Size));
                ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
                ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
                ins.FieldValuePairs.Add(ti.DocumentId, S.Parameter(record.DocumentId));
                ins.FieldValuePairs.Add(ti.AppointmentId, S.Parameter(record.AppointmentId));
                ins.FieldValuePairs.Add(ti.SaleId, S.Parameter(record.SaleId));
                ins.FieldValuePairs.Add(ti.RepliedAt, S.Parameter(record.RepliedAt));
                ins.FieldValuePairs.Add(ti.InReplyTo, S.Parameter(record.InReplyTo));
                ins.FieldValuePairs.Add(ti.Cc, S.Parameter(record.Cc));
                ins.FieldValuePairs.Add(ti.CalData, S.Parameter(record.CalData));
                // Because this is an iterator, the sequence request and every id write-back happen
                // only once the caller starts enumerating. A record's id is set just before its
                // insert is yielded.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies each column value from the row object into a new data object. Strings are
        /// reference types, so the copy shares the same string instances as the row.
        /// </summary>
        public static EmailItemRecordData ToRecordData(this EmailItemRow row)
        {
            return new EmailItemRecordData()
            {
                EmailItemId = row.EmailItemId,
                AccountId = row.AccountId,
                ServerId = row.ServerId,
                Flags = row.Flags,
                EmailFolderId = row.EmailFolderId,
                Mime = row.Mime,
                MessageId = row.MessageId,
                SentAt = row.SentAt,
                ReceivedAt = row.ReceivedAt,
                Subject = row.Subject,
                PlainBody = row.PlainBody,
                HtmlBody = row.HtmlBody,
                Priority = row.Priority,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                HasAttachment = row.HasAttachment,
                From = row.From,
                To = row.To,
                Size = row.Size,
                PersonId = row.PersonId,
                ContactId = row.ContactId,
                DocumentId = row.DocumentId,
                AppointmentId = row.AppointmentId,
                SaleId = row.SaleId,
                RepliedAt = row.RepliedAt,
                InReplyTo = row.InReplyTo,
                Cc = row.Cc,
                CalData = row.CalData
            };
        }

        /// <summary>
        /// Blocking counterpart of FromSelectAsync with the same all-columns requirement. The
        /// Select projection is deferred, so rows are read and converted only as the result is
        /// enumerated.
        /// </summary>
        public static IEnumerable<EmailItemRecordData> FromSelect(this TargetedSelect<EmailItemTableInfo> select)
        {
            return select.Records(select.Table.All)
                .Select(record => record.FromRecord());
        }
    }
}
