/*
 * Maps rows of the EjMessage table to a plain field-holding class and back into insert statements.
 * Reads go through FromSelect or FromSelectAsync, which ask the select for every column and hand
 * each record to FromRecord to cast the reader values field by field. Writes go through
 * ToInsertAsync for one record or ToInsertsAsync for many. Both fill a zero EjMessageId from the
 * table's sequence, write that id back onto the caller's object, and then add one parameter per
 * column. ToRecordData copies an EjMessageRow into the same class.
 */
using System;
using ZenreTix.CRM.Data;
using System.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Mutable record with public fields and no behaviour. Its defaults are what the insert methods
    /// write for any field the caller leaves unset.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class EjMessageRecordData
    {
        /// <summary>
        /// Zero means "no id yet": both insert methods replace only 0 with a sequence value and
        /// keep any other value, including a negative one.
        /// </summary>
        public int EjMessageId;
        /// <summary>
        /// Defaults to -1, as CustomerId and the two attachment fields also do. An unset record
        /// therefore inserts -1 in these columns.
        /// </summary>
        public int TicketId = -1;
        public string SearchTitle = string.Empty;
        public System.DateTime CreatedAt = DateTime.MinValue;
        /// <summary>
        /// Defaults to 1 and is written as is if the caller never sets it.
        /// </summary>
        public int CreatedBy = 1;
        /// <summary>
        /// Stored as a short column. FromRecord reads the short and converts it, so a stored 3
        /// becomes the TicketMessageType whose underlying value is 3.
        /// </summary>
        public ZenreTix.Data.TicketMessageType Type;
        public ZenreTix.Data.TicketMessageCategory MessageCategory;
        public string Author = string.Empty;
        public ZenreTix.Data.TicketSecurityLevel Slevel;
        public string MessageId = string.Empty;
        public int TimeSpent;
        public int TimeCharge;
        public string Body = string.Empty;
        public string HtmlBody = string.Empty;
        public string EmailHeader = string.Empty;
        public string DebugInfo = string.Empty;
        public string MailSorter = string.Empty;
        public int CustomerId = -1;
        public int BodyAttachment = -1;
        public int HtmlBodyAttachment = -1;
        /// <summary>
        /// Kept as short to match its column. The insert methods pass this field and Important to
        /// S.Parameter with an extra true argument, unlike every other column.
        /// </summary>
        public short HtmlBodyInlineConverted;
        public int Inbox;
        public short Important;
        public string Language = string.Empty;
        public int Sentiment;
        public int SentimentConfidence;
        /// <summary>
        /// DateTime.MinValue is inserted unchanged if the caller never sets it.
        /// </summary>
        public DateTime ChangedAt = DateTime.MinValue;
        public int ChangedBy;
        public ZenreTix.Data.BadgeType Badge;
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public static class EjMessageRecordDataExtensions
    {
        /// <summary>
        /// The attribute asks Zomp.SyncMethodGenerator to emit a synchronous twin of this method.
        /// Results stream one at a time as RecordsAsync produces them.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<EjMessageRecordData> FromSelectAsync(this TargetedSelect<EjMessageTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
        {
            // The select's own column list is replaced by select.Table.All because FromRecord
            // reads every column by name.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }
        
        /// <summary>
        /// Each value is cast directly from the reader with no null or type check. Every column
        /// must therefore hold a non-null value of exactly the cast type, or the cast throws.
        /// </summary>
        public static EjMessageRecordData FromRecord(this TargetedDataRecord<EjMessageTableInfo> record)
        {
            // The column handles come from the record's own table info, so the lookups match the
            // select that produced the reader.
            EjMessageTableInfo ti = record.Table;
            return new EjMessageRecordData()
            {
                EjMessageId = (int)record.Reader[ti.EjMessageId],
                TicketId = (int)record.Reader[ti.TicketId],
                SearchTitle = (string)record.Reader[ti.SearchTitle],
                CreatedAt = (System.DateTime)record.Reader[ti.CreatedAt],
                CreatedBy = (int)record.Reader[ti.CreatedBy],
                Type = (ZenreTix.Data.TicketMessageType)(short)record.Reader[ti.Type],
                MessageCategory = (ZenreTix.Data.TicketMessageCategory)(short)record.Reader[ti.MessageCategory],
                Author = (string)record.Reader[ti.Author],
                Slevel = (ZenreTix.Data.TicketSecurityLevel)(short)record.Reader[ti.Slevel],
                MessageId = (string)record.Reader[ti.MessageId],
                TimeSpent = (int)record.Reader[ti.TimeSpent],
                TimeCharge = (int)record.Reader[ti.TimeCharge],
                Body = (string)record.Reader[ti.Body],
                HtmlBody = (string)record.Reader[ti.HtmlBody],
                EmailHeader = (string)record.Reader[ti.EmailHeader],
                DebugInfo = (string)record.Reader[ti.DebugInfo],
                MailSorter = (string)record.Reader[ti.MailSorter],
                CustomerId = (int)record.Reader[ti.CustomerId],
                BodyAttachment = (int)record.Reader[ti.BodyAttachment],
                HtmlBodyAttachment = (int)record.Reader[ti.HtmlBodyAttachment],
                HtmlBodyInlineConverted = (short)record.Reader[ti.HtmlBodyInlineConverted],
                Inbox = (int)record.Reader[ti.Inbox],
                Important = (short)record.Reader[ti.Important],
                Language = (string)record.Reader[ti.Language],
                Sentiment = (int)record.Reader[ti.Sentiment],
                SentimentConfidence = (int)record.Reader[ti.SentimentConfidence],
                ChangedAt = (System.DateTime)record.Reader[ti.ChangedAt],
                ChangedBy = (int)record.Reader[ti.ChangedBy],
                Badge = (ZenreTix.Data.BadgeType)(short)record.Reader[ti.Badge],
            };
        }

        /// <summary>
        /// Builds, but does not run, an insert for one record. The caller's object is modified: an
        /// EjMessageId of 0 is replaced before the parameters are built. For example, with 0 and a
        /// sequence value of 501, both the record and the insert carry 501 once the await
        /// completes.
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this EjMessageRecordData record, System.Threading.CancellationToken cancellationToken = default)
        {
            // Table info comes from TablesInfo here, since there is no select to take it from.
            EjMessageTableInfo ti = TablesInfo.GetEjMessageTableInfo();
            Insert ins = S.NewInsert();
            // Assigning back to record.EjMessageId lets the caller learn the new key without
            // reading it from the insert.
            record.EjMessageId = record.EjMessageId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.EjMessageId;

            // The column list mirrors FromRecord and ToInsertsAsync. A new column has to be added
            // in all of them and in ToRecordData.
            ins.FieldValuePairs.Add(ti.EjMessageId, S.Parameter(record.EjMessageId));
            ins.FieldValuePairs.Add(ti.TicketId, S.Parameter(record.TicketId));
            ins.FieldValuePairs.Add(ti.SearchTitle, S.Parameter(record.SearchTitle));
            ins.FieldValuePairs.Add(ti.CreatedAt, S.Parameter(record.CreatedAt));
            ins.FieldValuePairs.Add(ti.CreatedBy, S.Parameter(record.CreatedBy));
            ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
            ins.FieldValuePairs.Add(ti.MessageCategory, S.Parameter(record.MessageCategory));
            ins.FieldValuePairs.Add(ti.Author, S.Parameter(record.Author));
            ins.FieldValuePairs.Add(ti.Slevel, S.Parameter(record.Slevel));
            ins.FieldValuePairs.Add(ti.MessageId, S.Parameter(record.MessageId));
            ins.FieldValuePairs.Add(ti.TimeSpent, S.Parameter(record.TimeSpent));
            ins.FieldValuePairs.Add(ti.TimeCharge, S.Parameter(record.TimeCharge));
            ins.FieldValuePairs.Add(ti.Body, S.Parameter(record.Body));
            ins.FieldValuePairs.Add(ti.HtmlBody, S.Parameter(record.HtmlBody));
            ins.FieldValuePairs.Add(ti.EmailHeader, S.Parameter(record.EmailHeader));
            ins.FieldValuePairs.Add(ti.DebugInfo, S.Parameter(record.DebugInfo));
            ins.FieldValuePairs.Add(ti.MailSorter, S.Parameter(record.MailSorter));
            ins.FieldValuePairs.Add(ti.CustomerId, S.Parameter(record.CustomerId));
            ins.FieldValuePairs.Add(ti.BodyAttachment, S.Parameter(record.BodyAttachment));
            ins.FieldValuePairs.Add(ti.HtmlBodyAttachment, S.Parameter(record.HtmlBodyAttachment));
            ins.FieldValuePairs.Add(ti.HtmlBodyInlineConverted, S.Parameter(record.HtmlBodyInlineConverted, true));
            ins.FieldValuePairs.Add(ti.Inbox, S.Parameter(record.Inbox));
            ins.FieldValuePairs.Add(ti.Important, S.Parameter(record.Important, true));
            ins.FieldValuePairs.Add(ti.Language, S.Parameter(record.Language));
            ins.FieldValuePairs.Add(ti.Sentiment, S.Parameter(record.Sentiment));
            ins.FieldValuePairs.Add(ti.SentimentConfidence, S.Parameter(record.SentimentConfidence));
            ins.FieldValuePairs.Add(ti.ChangedAt, S.Parameter(record.ChangedAt));
            ins.FieldValuePairs.Add(ti.ChangedBy, S.Parameter(record.ChangedBy));
            ins.FieldValuePairs.Add(ti.Badge, S.Parameter(record.Badge));

            return ins;
        }

        /// <summary>
        /// Allocates every missing id with a single sequence call and then yields one insert per
        /// record. The returned value is used as the first of missingIdCount consecutive ids. For
        /// ids [0, 42, 0] and a return of 100, the records become 100, 42 and 101.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<EjMessageRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
        {
            EjMessageTableInfo ti = TablesInfo.GetEjMessageTableInfo();
            // The records are enumerated here and again in the foreach. The sequence must yield
            // the same objects both times, or the count and the assigned ids will not line up.
            var missingIdCount = records.Count(r => r.EjMessageId == 0);
            // With no missing ids the sequence is not touched, and nextId stays 0 unused.
            var nextId = missingIdCount > 0 ? await Sequence.GetNextAsync(ti, missingIdCount, cancellationToken) : 0;

            foreach (var record in records)
            {
                // The post-increment hands out the current value and then advances, so the first
                // zero-id record gets the first allocated id.
                record.EjMessageId = record.EjMessageId == 0 ? nextId++ : record.EjMessageId;

			    // A fresh Insert is built per record, so each yielded statement is independent of
			    // the others.
			    Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.EjMessageId, S.Parameter(record.EjMessageId));
                ins.FieldValuePairs.Add(ti.TicketId, S.Parameter(record.TicketId));
                ins.FieldValuePairs.Add(ti.SearchTitle, S.Parameter(record.SearchTitle));
                ins.FieldValuePairs.Add(ti.CreatedAt, S.Parameter(record.CreatedAt));
                ins.FieldValuePairs.Add(ti.CreatedBy, S.Parameter(record.CreatedBy));
                ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
                ins.FieldValuePairs.Add(ti.MessageCategory, S.Parameter(record.MessageCategory));
                ins.FieldValuePairs.Add(ti.Author, S.Parameter(record.Author));
                ins.FieldValuePairs.Add(ti.Slevel, S.Parameter(record.Slevel));
                ins.FieldValuePairs.Add(ti.MessageId, S.Parameter(record.MessageId));
                ins.FieldValuePairs.Add(ti.TimeSpent, S.Parameter(record.TimeSpent));
                ins.FieldValuePairs.Add(ti.TimeCharge, S.Parameter(record.TimeCharge));
                ins.FieldValuePairs.Add(ti.Body, S.Parameter(record.Body));
                ins.FieldValuePairs.Add(ti.HtmlBody, S.Parameter(record.HtmlBody));
                ins.FieldValuePairs.Add(ti.EmailHeader, S.Parameter(record.EmailHeader));
                ins.FieldValuePairs.Add(ti.DebugInfo, S.Parameter(record.DebugInfo));
                ins.FieldValuePairs.Add(ti.MailSorter, S.Parameter(record.MailSorter));
                ins.FieldValuePairs.Add(ti.CustomerId, S.Parameter(record.CustomerId));
                ins.FieldValuePairs.Add(ti.BodyAttachment, S.Parameter(record.BodyAttachment));
                ins.FieldValuePairs.Add(ti.HtmlBodyAttachment, S.Parameter(record.HtmlBodyAttachment));
                ins.FieldValuePairs.Add(ti.HtmlBodyInlineConverted, S.Parameter(record.HtmlBodyInlineConverted, true));
                ins.FieldValuePairs.Add(ti.Inbox, S.Parameter(record.Inbox));
                ins.FieldValuePairs.Add(ti.Important, S.Parameter(record.Important, true));
                ins.FieldValuePairs.Add(ti.Language, S.Parameter(record.Language));
                ins.FieldValuePairs.Add(ti.Sentiment, S.Parameter(record.Sentiment));
                ins.FieldValuePairs.Add(ti.SentimentConfidence, S.Parameter(record.SentimentConfidence));
                ins.FieldValuePairs.Add(ti.ChangedAt, S.Parameter(record.ChangedAt));
                ins.FieldValuePairs.Add(ti.ChangedBy, S.Parameter(record.ChangedBy));
                ins.FieldValuePairs.Add(ti.Badge, S.Parameter(record.Badge));

                // Ids are assigned lazily as the caller iterates. If iteration stops early, the
                // remaining records keep EjMessageId 0 even though their sequence values were
                // already reserved.
                yield return ins;
            }
        }

		/// <summary>
		/// A straight field-by-field copy from an EjMessageRow. No id is allocated here, so a row
		/// with id 0 gives a record that the insert methods will still number.
		/// </summary>
		public static EjMessageRecordData ToRecordData(this EjMessageRow row)
		{
			return new EjMessageRecordData()
			{
				EjMessageId = row.EjMessageId,
				TicketId = row.TicketId,
				SearchTitle = row.SearchTitle,
				CreatedAt = row.CreatedAt,
				CreatedBy = row.CreatedBy,
				Type = row.Type,
				MessageCategory = row.MessageCategory,
				Author = row.Author,
				Slevel = row.Slevel,
				MessageId = row.MessageId,
				TimeSpent = row.TimeSpent,
				TimeCharge = row.TimeCharge,
				Body = row.Body,
				HtmlBody = row.HtmlBody,
				EmailHeader = row.EmailHeader,
				DebugInfo = row.DebugInfo,
				MailSorter = row.MailSorter,
				CustomerId = row.CustomerId,
				BodyAttachment = row.BodyAttachment,
				HtmlBodyAttachment = row.HtmlBodyAttachment,
				HtmlBodyInlineConverted = row.HtmlBodyInlineConverted,
				Inbox = row.Inbox,
				Important = row.Important,
				Language = row.Language,
				Sentiment = row.Sentiment,
				SentimentConfidence = row.SentimentConfidence,
				ChangedAt = row.ChangedAt,
				ChangedBy = row.ChangedBy,
				Badge = row.Badge,
			};
		}

        /// <summary>
        /// Synchronous, lazy counterpart of FromSelectAsync. Nothing is read until the result is
        /// enumerated.
        /// </summary>
        public static IEnumerable<EjMessageRecordData> FromSelect(this TargetedSelect<EjMessageTableInfo> select)
        {
            // Each record is converted as the reader advances, so only the current row's values
            // are in use at any time.
            foreach (var record in select.Records(select.Table.All))
                yield return record.FromRecord();
        }
    }
}
