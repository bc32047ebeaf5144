/*
 * Converts rows of the Timestamps table between a flat record (an int id plus thirteen DateTime
 * columns), database reader records, Insert statements and TimestampsRow objects. On the read
 * path, FromSelectAsync runs a select over every column and passes each record through FromRecord,
 * which casts each reader value using the column keys from the table info. On the write path,
 * ToInsertAsync and ToInsertsAsync build one Insert per record. When a record's id is zero, they
 * take a new id from the sequence and write it back into the record, so callers can read the id
 * afterwards. ToRecordData copies a TimestampsRow field by field.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A TimestampsId of zero means "no id yet", and each timestamp starts at DateTime.MinValue
    /// until it is set.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TimestampsRecordData
    {
        /// <summary>
        /// The insert methods treat zero as unassigned and replace it with a sequence value; any
        /// nonzero id is inserted unchanged.
        /// </summary>
        public int TimestampsId;
        /// <summary>
        /// The insert methods write these defaults as they are, so an unset timestamp is stored as
        /// DateTime.MinValue rather than skipped.
        /// </summary>
        public DateTime MailFilter = DateTime.MinValue;
        public DateTime MailSender = DateTime.MinValue;
        public DateTime EjournalCron = DateTime.MinValue;
        public DateTime Autologout = DateTime.MinValue;
        public DateTime ActivateTickets = DateTime.MinValue;
        public DateTime TicketAlert = DateTime.MinValue;
        public DateTime DeleteTempTicket = DateTime.MinValue;
        public DateTime ActiveTickets = DateTime.MinValue;
        public DateTime CriticalEmail = DateTime.MinValue;
        public DateTime LastTicketdel = DateTime.MinValue;
        public DateTime BuildFaq = DateTime.MinValue;
        public DateTime WeekStat = DateTime.MinValue;
        public DateTime Mailsync = DateTime.MinValue;
    }

    [ExcludeFromCodeCoverage]
    public static partial class TimestampsRecordDataExtensions
    {
        /// <summary>
        /// The attribute has the generator produce a synchronous twin of this method, so both
        /// versions share the same mapping.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<TimestampsRecordData?> FromSelectAsync(this TargetedSelect<TimestampsTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Selecting select.Table.All guarantees that every column FromRecord indexes is
            // present; no rows are read until the result is enumerated.
            return select.RecordsAsync(cancellationToken, select.Table.All)
                    .Select(record => FromRecord(record));
        }

        /// <summary>
        /// Each value is cast directly, so a reader value of another type, such as a database null,
        /// makes the cast throw. Although the return type is nullable, a new object is always
        /// returned.
        /// </summary>
        public static TimestampsRecordData? FromRecord(this TargetedDataRecord<TimestampsTableInfo> record)
        {
            var ti = record.Table;
            return new TimestampsRecordData
                {
                    TimestampsId = (int)record.Reader[ti.TimestampsId],
                    MailFilter = (DateTime)record.Reader[ti.MailFilter],
                    MailSender = (DateTime)record.Reader[ti.MailSender],
                    EjournalCron = (DateTime)record.Reader[ti.EjournalCron],
                    Autologout = (DateTime)record.Reader[ti.Autologout],
                    ActivateTickets = (DateTime)record.Reader[ti.ActivateTickets],
                    TicketAlert = (DateTime)record.Reader[ti.TicketAlert],
                    DeleteTempTicket = (DateTime)record.Reader[ti.DeleteTempTicket],
                    ActiveTickets = (DateTime)record.Reader[ti.ActiveTickets],
                    CriticalEmail = (DateTime)record.Reader[ti.CriticalEmail],
                    LastTicketdel = (DateTime)record.Reader[ti.LastTicketdel],
                    BuildFaq = (DateTime)record.Reader[ti.BuildFaq],
                    WeekStat = (DateTime)record.Reader[ti.WeekStat],
                    Mailsync = (DateTime)record.Reader[ti.Mailsync]
                };
        }

        public static async Task<Insert> ToInsertAsync(this TimestampsRecordData record, CancellationToken cancellationToken = default)
        {
            // The table info comes from TablesInfo rather than from the record, so the column keys
            // match those used by ToInsertsAsync.
            var ti = TablesInfo.GetTimestampsTableInfo();

            var ins = S.NewInsert();
            // One sequence call is made only for a zero id, and the record itself is updated with
            // the result.
            record.TimestampsId = record.TimestampsId != 0 ? record.TimestampsId : await Sequence.GetNextAsync(ti, cancellationToken);
            // Adding a column means adding a pair here, in ToInsertsAsync, in FromRecord and in
            // ToRecordData.
            ins.FieldValuePairs.Add(ti.TimestampsId, S.Parameter(record.TimestampsId));
            ins.FieldValuePairs.Add(ti.MailFilter, S.Parameter(record.MailFilter));
            ins.FieldValuePairs.Add(ti.MailSender, S.Parameter(record.MailSender));
            ins.FieldValuePairs.Add(ti.EjournalCron, S.Parameter(record.EjournalCron));
            ins.FieldValuePairs.Add(ti.Autologout, S.Parameter(record.Autologout));
            ins.FieldValuePairs.Add(ti.ActivateTickets, S.Parameter(record.ActivateTickets));
            ins.FieldValuePairs.Add(ti.TicketAlert, S.Parameter(record.TicketAlert));
            ins.FieldValuePairs.Add(ti.DeleteTempTicket, S.Parameter(record.DeleteTempTicket));
            ins.FieldValuePairs.Add(ti.ActiveTickets, S.Parameter(record.ActiveTickets));
            ins.FieldValuePairs.Add(ti.CriticalEmail, S.Parameter(record.CriticalEmail));
            ins.FieldValuePairs.Add(ti.LastTicketdel, S.Parameter(record.LastTicketdel));
            ins.FieldValuePairs.Add(ti.BuildFaq, S.Parameter(record.BuildFaq));
            ins.FieldValuePairs.Add(ti.WeekStat, S.Parameter(record.WeekStat));
            ins.FieldValuePairs.Add(ti.Mailsync, S.Parameter(record.Mailsync));

            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TimestampsRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetTimestampsTableInfo();

            // Ids for all zero-id records are reserved with a single sequence call. Example: for
            // ids 0, 42, 0 the count is 2; if the sequence returns 100, the records end up with
            // 100, 42 and 101. records is enumerated twice, so it must yield the same objects both
            // times.
            var idsNeededCount = records.Count(r => r.TimestampsId == 0);
            // When no ids are needed, no sequence call is made and the 0 start value is never
            // used.
            var idsStart = idsNeededCount > 0 ? await Sequence.GetNextAsync(ti, idsNeededCount, cancellationToken) : 0;

            foreach (var record in records)
            {
                var ins = S.NewInsert();
                // The postfix increment gives out the reserved values in order, one per zero-id
                // record.
                record.TimestampsId = record.TimestampsId != 0 ? record.TimestampsId : idsStart++;
                ins.FieldValuePairs.Add(ti.TimestampsId, S.Parameter(record.TimestampsId));
                ins.FieldValuePairs.Add(ti.MailFilter, S.Parameter(record.MailFilter));
                ins.FieldValuePairs.Add(ti.MailSender, S.Parameter(record.MailSender));
                ins.FieldValuePairs.Add(ti.EjournalCron, S.Parameter(record.EjournalCron));
                ins.FieldValuePairs.Add(ti.Autologout, S.Parameter(record.Autologout));
                ins.FieldValuePairs.Add(ti.ActivateTickets, S.Parameter(record.ActivateTickets));
                ins.FieldValuePairs.Add(ti.TicketAlert, S.Parameter(record.TicketAlert));
                ins.FieldValuePairs.Add(ti.DeleteTempTicket, S.Parameter(record.DeleteTempTicket));
                ins.FieldValuePairs.Add(ti.ActiveTickets, S.Parameter(record.ActiveTickets));
                ins.FieldValuePairs.Add(ti.CriticalEmail, S.Parameter(record.CriticalEmail));
                ins.FieldValuePairs.Add(ti.LastTicketdel, S.Parameter(record.LastTicketdel));
                ins.FieldValuePairs.Add(ti.BuildFaq, S.Parameter(record.BuildFaq));
                ins.FieldValuePairs.Add(ti.WeekStat, S.Parameter(record.WeekStat));
                ins.FieldValuePairs.Add(ti.Mailsync, S.Parameter(record.Mailsync));

                // Because the method is lazy, a record receives its new id only when the
                // enumerator reaches it.
                yield return ins;
            }
        }

        /// <summary>
        /// Despite the nullable return type, a new object is always returned.
        /// </summary>
        public static TimestampsRecordData? ToRecordData(this TimestampsRow row)
        {
            return new TimestampsRecordData
                {
                    TimestampsId = row.TimestampsId,
                    MailFilter = row.MailFilter,
                    MailSender = row.MailSender,
                    EjournalCron = row.EjournalCron,
                    Autologout = row.Autologout,
                    ActivateTickets = row.ActivateTickets,
                    TicketAlert = row.TicketAlert,
                    DeleteTempTicket = row.DeleteTempTicket,
                    ActiveTickets = row.ActiveTickets,
                    CriticalEmail = row.CriticalEmail,
                    LastTicketdel = row.LastTicketdel,
                    BuildFaq = row.BuildFaq,
                    WeekStat = row.WeekStat,
                    Mailsync = row.Mailsync
                };
        }
    }
}
