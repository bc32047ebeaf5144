/*
 * Maps rows of the ticket alert table to and from a flat data object and builds insert statements
 * for it. Reading goes from FromSelectAsync to FromRecord, which casts each column of the reader
 * into a TicketAlertRecordData. Writing goes the other way: ToInsertAsync or ToInsertsAsync turns
 * records into Insert objects. Any record with a zero TicketAlertId first gets an id from the
 * table's sequence, and that id is written back into the record. ToRecordData copies a
 * TicketAlertRow into the same shape, so callers can pass either source into the insert builders.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Plain field holder with one field per column of the ticket alert table; it has no behaviour
	/// of its own and is filled by FromRecord, ToRecordData or the caller.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TicketAlertRecordData
	{
		/// <summary>
		/// Zero means no id yet: both insert builders replace a zero with a sequence value and
		/// leave any non-zero value as it is.
		/// </summary>
		public int TicketAlertId;
        /// <summary>
        /// Starts at -1 rather than 0, so a record built without a priority keeps -1 unless the
        /// caller sets it.
        /// </summary>
        public int Priority = -1;
        public short AlertLevel;
        public int AlertTimeout;
        public int Action;
        public int DelegateTo;
        public int ScriptId;
        /// <summary>
        /// The two address strings start empty rather than null, so a new record sends an empty
        /// string, not null, to S.Parameter.
        /// </summary>
        public string EmailTo = string.Empty;
        public string SmsTo = string.Empty;
        public int ReplyTemplateIdCustomer;
        public int ReplyTemplateIdUser;
        public int ReplyTemplateIdCatmast;
        public int ReplyTemplateIdEmail;
        public int RtiCustomerSms;
        public int ReplyTemplateIdUserSms;
        public int ReplyTemplateIdCatmastSms;
        public int ReplyTemplateIdSms;
	}

    [ExcludeFromCodeCoverage]
    public static partial class TicketAlertRecordDataExtensions
    {
        /// <summary>
        /// The attribute asks the sync method generator to emit a blocking twin of this method
        /// alongside the async one.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<TicketAlertRecordData> FromSelectAsync(this TargetedSelect<TicketAlertTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
        {
            // Selecting select.Table.All makes the reader return every column, which FromRecord
            // needs because it reads every field by its column.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }
        /// <summary>
        /// Each column is unboxed with a direct cast, so a value of another type in the reader,
        /// including DBNull, throws InvalidCastException instead of giving a default.
        /// </summary>
        public static TicketAlertRecordData FromRecord(this TargetedDataRecord<TicketAlertTableInfo> record)
		{
            TicketAlertTableInfo ti = record.Table;

            return new()
            {
                TicketAlertId = (int)record.Reader[ti.TicketAlertId],
                Priority = (int)record.Reader[ti.Priority],
                AlertLevel = (short)record.Reader[ti.AlertLevel],
                AlertTimeout = (int)record.Reader[ti.AlertTimeout],
                Action = (int)record.Reader[ti.Action],
                DelegateTo = (int)record.Reader[ti.DelegateTo],
                ScriptId = (int)record.Reader[ti.ScriptId],
                EmailTo = (string)record.Reader[ti.EmailTo],
                SmsTo = (string)record.Reader[ti.SmsTo],
                ReplyTemplateIdCustomer = (int)record.Reader[ti.ReplyTemplateIdCustomer],
                ReplyTemplateIdUser = (int)record.Reader[ti.ReplyTemplateIdUser],
                ReplyTemplateIdCatmast = (int)record.Reader[ti.ReplyTemplateIdCatmast],
                ReplyTemplateIdEmail = (int)record.Reader[ti.ReplyTemplateIdEmail],
                RtiCustomerSms = (int)record.Reader[ti.RtiCustomerSms],
                ReplyTemplateIdUserSms = (int)record.Reader[ti.ReplyTemplateIdUserSms],
                ReplyTemplateIdCatmastSms = (int)record.Reader[ti.ReplyTemplateIdCatmastSms],
                ReplyTemplateIdSms = (int)record.Reader[ti.ReplyTemplateIdSms]
            };
        }

        public static async Task<Insert> ToInsertAsync(this TicketAlertRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetTicketAlertTableInfo();

            var ins = S.NewInsert();
            // The record itself is changed, so after the call the caller's object holds the id
            // that the insert will write.
            record.TicketAlertId = record.TicketAlertId != 0 ? record.TicketAlertId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.TicketAlertId, S.Parameter(record.TicketAlertId));
            ins.FieldValuePairs.Add(ti.Priority, S.Parameter(record.Priority));
            ins.FieldValuePairs.Add(ti.AlertLevel, S.Parameter(record.AlertLevel, true));
            ins.FieldValuePairs.Add(ti.AlertTimeout, S.Parameter(record.AlertTimeout));
            ins.FieldValuePairs.Add(ti.Action, S.Parameter(record.Action));
            ins.FieldValuePairs.Add(ti.DelegateTo, S.Parameter(record.DelegateTo));
            ins.FieldValuePairs.Add(ti.ScriptId, S.Parameter(record.ScriptId));
            ins.FieldValuePairs.Add(ti.EmailTo, S.Parameter(record.EmailTo));
            ins.FieldValuePairs.Add(ti.SmsTo, S.Parameter(record.SmsTo));
            ins.FieldValuePairs.Add(ti.ReplyTemplateIdCustomer, S.Parameter(record.ReplyTemplateIdCustomer));
            ins.FieldValuePairs.Add(ti.ReplyTemplateIdUser, S.Parameter(record.ReplyTemplateIdUser));
            ins.FieldValuePairs.Add(ti.ReplyTemplateIdCatmast, S.Parameter(record.ReplyTemplateIdCatmast));
            ins.FieldValuePairs.Add(ti.ReplyTemplateIdEmail, S.Parameter(record.ReplyTemplateIdEmail));
            ins.FieldValuePairs.Add(ti.RtiCustomerSms, S.Parameter(record.RtiCustomerSms));
            ins.FieldValuePairs.Add(ti.ReplyTemplateIdUserSms, S.Parameter(record.ReplyTemplateIdUserSms));
            ins.FieldValuePairs.Add(ti.ReplyTemplateIdCatmastSms, S.Parameter(record.ReplyTemplateIdCatmastSms));
            ins.FieldValuePairs.Add(ti.ReplyTemplateIdSms, S.Parameter(record.ReplyTemplateIdSms));

            return ins;
        }
        
        /// <summary>
        /// Enumerates records twice, once to count them and once to build inserts, so it expects
        /// the same objects on both passes. Because this is an async iterator, nothing runs and no
        /// sequence values are taken until the first item is awaited.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TicketAlertRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute] System.Threading.CancellationToken cancellationToken = default)
		{
            var ti = TablesInfo.GetTicketAlertTableInfo();

            // Counting first lets a single sequence call reserve a whole block instead of making
            // one call per record.
            var recordsRequiringSequenceValues = records.Count(r => r.TicketAlertId == 0);

            // When every record already has an id, the sequence is not touched and nextSeq stays
            // at 0 unused.
            var nextSeq = recordsRequiringSequenceValues > 0
                ? await Sequence.GetNextAsync(ti, recordsRequiringSequenceValues, cancellationToken)
                : 0;

            foreach (var record in records)
            {
                // Records with an id keep it, and the rest take consecutive values from the
                // reserved block. For example, ids 0, 7, 0 give a count of 2; if the sequence
                // returns 100, the records become 100, 7 and 101.
                record.TicketAlertId = record.TicketAlertId != 0 ? record.TicketAlertId : nextSeq++;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.TicketAlertId, S.Parameter(record.TicketAlertId));
                ins.FieldValuePairs.Add(ti.Priority, S.Parameter(record.Priority));
                ins.FieldValuePairs.Add(ti.AlertLevel, S.Parameter(record.AlertLevel, true));
                ins.FieldValuePairs.Add(ti.AlertTimeout, S.Parameter(record.AlertTimeout));
                ins.FieldValuePairs.Add(ti.Action, S.Parameter(record.Action));
                ins.FieldValuePairs.Add(ti.DelegateTo, S.Parameter(record.DelegateTo));
                ins.FieldValuePairs.Add(ti.ScriptId, S.Parameter(record.ScriptId));
                ins.FieldValuePairs.Add(ti.EmailTo, S.Parameter(record.EmailTo));
                ins.FieldValuePairs.Add(ti.SmsTo, S.Parameter(record.SmsTo));
                ins.FieldValuePairs.Add(ti.ReplyTemplateIdCustomer, S.Parameter(record.ReplyTemplateIdCustomer));
                ins.FieldValuePairs.Add(ti.ReplyTemplateIdUser, S.Parameter(record.ReplyTemplateIdUser));
                ins.FieldValuePairs.Add(ti.ReplyTemplateIdCatmast, S.Parameter(record.ReplyTemplateIdCatmast));
                ins.FieldValuePairs.Add(ti.ReplyTemplateIdEmail, S.Parameter(record.ReplyTemplateIdEmail));
                ins.FieldValuePairs.Add(ti.RtiCustomerSms, S.Parameter(record.RtiCustomerSms));
                ins.FieldValuePairs.Add(ti.ReplyTemplateIdUserSms, S.Parameter(record.ReplyTemplateIdUserSms));
                ins.FieldValuePairs.Add(ti.ReplyTemplateIdCatmastSms, S.Parameter(record.ReplyTemplateIdCatmastSms));
                ins.FieldValuePairs.Add(ti.ReplyTemplateIdSms, S.Parameter(record.ReplyTemplateIdSms));

                yield return ins;
            }
        }

        /// <summary>
        /// Field-by-field copy that keeps the row's TicketAlertId, so a row with a non-zero id is
        /// inserted under that same id.
        /// </summary>
        public static TicketAlertRecordData ToRecordData(this TicketAlertRow row)
        {
            return new()
            {
                TicketAlertId = row.TicketAlertId,
                Priority = row.Priority,
                AlertLevel = row.AlertLevel,
                AlertTimeout = row.AlertTimeout,
                Action = row.Action,
                DelegateTo = row.DelegateTo,
                ScriptId = row.ScriptId,
                EmailTo = row.EmailTo,
                SmsTo = row.SmsTo,
                ReplyTemplateIdCustomer = row.ReplyTemplateIdCustomer,
                ReplyTemplateIdUser = row.ReplyTemplateIdUser,
                ReplyTemplateIdCatmast = row.ReplyTemplateIdCatmast,
                ReplyTemplateIdEmail = row.ReplyTemplateIdEmail,
                RtiCustomerSms = row.RtiCustomerSms,
                ReplyTemplateIdUserSms = row.ReplyTemplateIdUserSms,
                ReplyTemplateIdCatmastSms = row.ReplyTemplateIdCatmastSms,
                ReplyTemplateIdSms = row.ReplyTemplateIdSms
            };
        }
    }
}
