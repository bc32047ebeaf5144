/*
 * Maps rows of the notify table to and from a plain field-per-column class. On the read side,
 * FromSelectAsync streams the records of a targeted select over every column, and FromRecord turns
 * each record into a NotifyRecordData by casting each reader value. On the write side,
 * ToInsertAsync and ToInsertsAsync build Insert statements with one parameter per column. Before
 * building, they give any record whose NotifyId is zero an id from the table's sequence and write
 * that id back into the record. ToRecordData copies a NotifyRow into the same shape.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class NotifyRecordData
    {
        /// <summary>
        /// Each field matches one column, so a new column must be added here and in FromRecord,
        /// both insert builders and ToRecordData.
        /// </summary>
        public int NotifyId;
        public int Type;
        public System.DateTime Expires = System.DateTime.MinValue;
        /// <summary>
        /// UserId, OwnerId and TicketId start at -1 rather than 0, so a record built by hand and
        /// inserted without setting them writes -1 to those columns, while the other ints write 0.
        /// </summary>
        public int UserId = -1;
        public int OwnerId = -1;
        public int TicketId = -1;
        public int User2Id;
        public int CategoryId;
        public int ChatTopicId;
        public string ChatNickName = string.Empty;
        public int TicketAlertId;
        public string CustomMessage = string.Empty;
        public int ContactId;
        public int PersonId;
        public string CustomUrl = string.Empty;
        public System.DateTime Registered = System.DateTime.MinValue;
        public int RegisteredAssociateId;
    }

    [ExcludeFromCodeCoverage]
    public static partial class NotifyRecordDataExtensions
    {
        #region From* methods
		
        /// <summary>
        /// The attribute generates a synchronous counterpart from this method, so a change here
        /// also changes that version.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<NotifyRecordData> FromSelectAsync(this TargetedSelect<NotifyTableInfo> select, CancellationToken cancellationToken = default)
        {
            var table = select.Table;
            // Selecting table.All puts every column FromRecord reads into the reader. The mapping
            // runs lazily, one record per step of the enumeration.
            return select
                .RecordsAsync(cancellationToken, table.All)
                .Select(record => record.FromRecord());
        }

        public static NotifyRecordData FromRecord(this TargetedDataRecord<NotifyTableInfo> record)
        {
            var table = record.Table;
            // The casts unbox directly, so a null column value or a column of a different CLR type
            // throws InvalidCastException instead of falling back to the field's default.
            return new NotifyRecordData
            {
                NotifyId = (int)record.Reader[table.NotifyId],
                Type = (int)record.Reader[table.Type],
                Expires = (System.DateTime)record.Reader[table.Expires],
                UserId = (int)record.Reader[table.UserId],
                OwnerId = (int)record.Reader[table.OwnerId],
                TicketId = (int)record.Reader[table.TicketId],
                User2Id = (int)record.Reader[table.User2Id],
                CategoryId = (int)record.Reader[table.CategoryId],
                ChatTopicId = (int)record.Reader[table.ChatTopicId],
                ChatNickName = (string)record.Reader[table.ChatNickName],
                TicketAlertId = (int)record.Reader[table.TicketAlertId],
                CustomMessage = (string)record.Reader[table.CustomMessage],
                ContactId = (int)record.Reader[table.ContactId],
                PersonId = (int)record.Reader[table.PersonId],
                CustomUrl = (string)record.Reader[table.CustomUrl],
                Registered = (System.DateTime)record.Reader[table.Registered],
                RegisteredAssociateId = (int)record.Reader[table.RegisteredAssociateId],
            };
        }
        #endregion

        #region To* methods

		public static async Task<Insert> ToInsertAsync(this NotifyRecordData record, CancellationToken cancellationToken = default)
		{
			// The same table definition supplies both the columns for the insert and the sequence
			// that new ids come from.
			var ti = TablesInfo.GetNotifyTableInfo();

            var ins = S.NewInsert();

            // A NotifyId of zero means no id has been assigned yet, and any other value is kept.
            // The assignment changes the caller's record, so after the await the caller can read
            // the id that was inserted. For example, a record with id 0 and a sequence value of 57
            // ends up with NotifyId 57, and the insert also uses 57.
            record.NotifyId = record.NotifyId is not 0
                ? record.NotifyId
                : await Sequence.GetNextAsync(ti, cancellationToken);

            // Every value goes in as a parameter, including empty strings and DateTime.MinValue
            // defaults, so the insert always lists all seventeen columns.
            ins.FieldValuePairs.Add(ti.NotifyId, S.Parameter(record.NotifyId));
            ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
            ins.FieldValuePairs.Add(ti.Expires, S.Parameter(record.Expires));
            ins.FieldValuePairs.Add(ti.UserId, S.Parameter(record.UserId));
            ins.FieldValuePairs.Add(ti.OwnerId, S.Parameter(record.OwnerId));
            ins.FieldValuePairs.Add(ti.TicketId, S.Parameter(record.TicketId));
            ins.FieldValuePairs.Add(ti.User2Id, S.Parameter(record.User2Id));
            ins.FieldValuePairs.Add(ti.CategoryId, S.Parameter(record.CategoryId));
            ins.FieldValuePairs.Add(ti.ChatTopicId, S.Parameter(record.ChatTopicId));
            ins.FieldValuePairs.Add(ti.ChatNickName, S.Parameter(record.ChatNickName));
            ins.FieldValuePairs.Add(ti.TicketAlertId, S.Parameter(record.TicketAlertId));
            ins.FieldValuePairs.Add(ti.CustomMessage, S.Parameter(record.CustomMessage));
            ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
            ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
            ins.FieldValuePairs.Add(ti.CustomUrl, S.Parameter(record.CustomUrl));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            return ins;
        }

        /// <summary>
        /// As an async iterator, this method does not count records or contact the sequence when it
        /// is called, only when enumeration first advances.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(
            this IEnumerable<NotifyRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute]CancellationToken cancellationToken = default)
		{
            var ti = TablesInfo.GetNotifyTableInfo();
            // The method enumerates records twice, once here and once in the loop. The sequence
            // should therefore yield the same objects in the same order both times, or the
            // assigned ids will not line up with the records the caller holds.
            var eSequenceNeeded = records.Count(r => r.NotifyId == 0);
            // When no record needs an id, the method skips the sequence entirely. Otherwise, it
            // reserves all the ids it needs with a single call.
            var sequence = eSequenceNeeded <= 0
                ? 0
                : await Sequence.GetNextAsync(ti, eSequenceNeeded, cancellationToken);

			foreach (var record in records)
            {
                // Each record with a zero id takes the current value, and the value then
                // increments. With three zero-id records and a returned value of 100, they get
                // 100, 101 and 102 in enumeration order, while records that already have an id
                // keep it and use up no value.
                record.NotifyId = record.NotifyId is not 0 ? record.NotifyId : sequence++;

                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.NotifyId, S.Parameter(record.NotifyId));
                ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
                ins.FieldValuePairs.Add(ti.Expires, S.Parameter(record.Expires));
                ins.FieldValuePairs.Add(ti.UserId, S.Parameter(record.UserId));
                ins.FieldValuePairs.Add(ti.OwnerId, S.Parameter(record.OwnerId));
                ins.FieldValuePairs.Add(ti.TicketId, S.Parameter(record.TicketId));
                ins.FieldValuePairs.Add(ti.User2Id, S.Parameter(record.User2Id));
                ins.FieldValuePairs.Add(ti.CategoryId, S.Parameter(record.CategoryId));
                ins.FieldValuePairs.Add(ti.ChatTopicId, S.Parameter(record.ChatTopicId));
                ins.FieldValuePairs.Add(ti.ChatNickName, S.Parameter(record.ChatNickName));
                ins.FieldValuePairs.Add(ti.TicketAlertId, S.Parameter(record.TicketAlertId));
                ins.FieldValuePairs.Add(ti.CustomMessage, S.Parameter(record.CustomMessage));
                ins.FieldValuePairs.Add(ti.ContactId, S.Parameter(record.ContactId));
                ins.FieldValuePairs.Add(ti.PersonId, S.Parameter(record.PersonId));
                ins.FieldValuePairs.Add(ti.CustomUrl, S.Parameter(record.CustomUrl));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                // Inserts are produced one at a time. Each record's id is written back just before
                // its insert is yielded.
                yield return ins;
            }
        }

        #endregion

        #region Don't use these - they are for TESTING PURPOSES only

        /// <summary>
        /// Creates an NotifyRecordData from NotifyRow.
        /// Only used for testing - in any other situation use FromRecord on TargetedDataRecord<NotifyTableInfo>
        /// </summary>
        /// <param name="row">The NotifyRow to convert.</param>
        /// <returns></returns>
        public static NotifyRecordData ToRecordData(this NotifyRow row)
        {
            // A plain field copy: no cast, no id assignment and no sequence call.
            return new NotifyRecordData
            {
                NotifyId = row.NotifyId,
                Type = row.Type,
                Expires = row.Expires,
                UserId = row.UserId,
                OwnerId = row.OwnerId,
                TicketId = row.TicketId,
                User2Id = row.User2Id,
                CategoryId = row.CategoryId,
                ChatTopicId = row.ChatTopicId,
                ChatNickName = row.ChatNickName,
                TicketAlertId = row.TicketAlertId,
                CustomMessage = row.CustomMessage,
                ContactId = row.ContactId,
                PersonId = row.PersonId,
                CustomUrl = row.CustomUrl,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
            };
        }
        #endregion
    }
}
