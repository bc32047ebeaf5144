/*
 * Maps rows of the invitation table to and from a plain data object with one public field per
 * column. FromSelectAsync streams the selected records through FromRecord, and ToRecordData copies
 * from an InvitationRow. ToInsertAsync and ToInsertsAsync go the other way and build one Insert
 * per object. An InvitationId of 0 counts as not yet assigned: the insert builders fill it from
 * the table's sequence and write the new id back into the caller's object before it goes into the
 * Insert.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.FeatureToggles;
using System.Runtime.CompilerServices;
using System.Linq;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class InvitationRecordData
    {
    /// <summary>
    /// String fields start as empty strings and DateTime fields as DateTime.MinValue, so a new
    /// object never holds null in them.
    /// </summary>
    public string EventUid = string.Empty;
    public int EventSequence;
    public DateTime EventDtstamp = DateTime.MinValue;
    public int AppointmentId;
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId;
    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId;
    public short UpdatedCount;
    public string OrganizerEmail = string.Empty;
    public string OrganizerFullname = string.Empty;
    public DateTime RecurringEndDate = DateTime.MinValue;
    public DateTime RecurringStartDate = DateTime.MinValue;
    public string TemplateLanguage = string.Empty;
    public int InvitationId;
    }

    [ExcludeFromCodeCoverage]
    public static partial class InvitationRecordDataExtensions
    {
        /// <summary>
        /// The attribute asks Zomp.SyncMethodGenerator to emit a synchronous counterpart of this
        /// method.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<InvitationRecordData> FromSelectAsync(this TargetedSelect<InvitationTableInfo> select, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Selects every column of the table and converts records lazily, so no record is read
            // until the sequence is enumerated.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
        }

        public static InvitationRecordData FromRecord(this TargetedDataRecord<InvitationTableInfo> record)
        {
            InvitationTableInfo t = record.Table;
            // Each value is unboxed with a direct cast, so the column's runtime type must match
            // the field exactly, a smallint column for UpdatedCount for example; a DBNull value
            // cannot be cast to these types.
            return new InvitationRecordData
            {
            EventUid = (string)record.Reader[t.EventUid],
            EventSequence = (int)record.Reader[t.EventSequence],
            EventDtstamp = (DateTime)record.Reader[t.EventDtstamp],
            AppointmentId = (int)record.Reader[t.AppointmentId],
            Registered = (DateTime)record.Reader[t.Registered],
            RegisteredAssociateId = (int)record.Reader[t.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[t.Updated],
            UpdatedAssociateId = (int)record.Reader[t.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[t.UpdatedCount],
            OrganizerEmail = (string)record.Reader[t.OrganizerEmail],
            OrganizerFullname = (string)record.Reader[t.OrganizerFullname],
            RecurringEndDate = (DateTime)record.Reader[t.RecurringEndDate],
            RecurringStartDate = (DateTime)record.Reader[t.RecurringStartDate],
            TemplateLanguage = (string)record.Reader[t.TemplateLanguage],
            InvitationId = (int)record.Reader[t.InvitationId],
            };
        }

        public static async Task<Insert> ToInsertAsync(this InvitationRecordData record, CancellationToken cancellationToken = default(CancellationToken))
        {
            InvitationTableInfo ti = ZenreTix.Data.TablesInfo.GetInvitationTableInfo();

            Insert ins = S.NewInsert();

            // Only an id of 0 draws a new sequence value; any other id is kept. The record itself
            // is updated, so calling this again on the same object reuses that id instead of
            // drawing a new one.
            record.InvitationId = record.InvitationId == 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken) : record.InvitationId;
            ins.FieldValuePairs.Add(ti.InvitationId, S.Parameter(record.InvitationId));
            ins.FieldValuePairs.Add(ti.EventUid, S.Parameter(record.EventUid));
            ins.FieldValuePairs.Add(ti.EventSequence, S.Parameter(record.EventSequence));
            ins.FieldValuePairs.Add(ti.EventDtstamp, S.Parameter(record.EventDtstamp));
            ins.FieldValuePairs.Add(ti.AppointmentId, S.Parameter(record.AppointmentId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.OrganizerEmail, S.Parameter(record.OrganizerEmail));
            ins.FieldValuePairs.Add(ti.OrganizerFullname, S.Parameter(record.OrganizerFullname));
            ins.FieldValuePairs.Add(ti.RecurringEndDate, S.Parameter(record.RecurringEndDate));
            ins.FieldValuePairs.Add(ti.RecurringStartDate, S.Parameter(record.RecurringStartDate));
            ins.FieldValuePairs.Add(ti.TemplateLanguage, S.Parameter(record.TemplateLanguage));
            return ins;
        }

        /// <summary>
        /// EnumeratorCancellation lets a token passed through WithCancellation reach the sequence
        /// call and the loop.
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<InvitationRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default(CancellationToken))
        {
            InvitationTableInfo ti = ZenreTix.Data.TablesInfo.GetInvitationTableInfo();

            // Reserves one sequence value per record with id 0 in a single call, and skips the
            // call when there are none. The code treats the returned value as the first of that
            // many consecutive ids. The body of the iterator runs only on the first MoveNextAsync,
            // and records is enumerated once for each count and once more in the loop.
            int idx = records.Count(r => r.InvitationId == 0) > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, records.Count(r => r.InvitationId == 0), cancellationToken) : 0;

            foreach (InvitationRecordData record in records)
            {
                // Hands out the reserved ids in enumeration order. For ids 0, 42, 0 with a block
                // starting at 100, the records get 100, 42 and 101. The ids are written into the
                // caller's objects as each Insert is yielded.
                record.InvitationId = record.InvitationId == 0 ? idx++ : record.InvitationId;

                Insert ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.InvitationId, S.Parameter(record.InvitationId));
            ins.FieldValuePairs.Add(ti.EventUid, S.Parameter(record.EventUid));
            ins.FieldValuePairs.Add(ti.EventSequence, S.Parameter(record.EventSequence));
            ins.FieldValuePairs.Add(ti.EventDtstamp, S.Parameter(record.EventDtstamp));
            ins.FieldValuePairs.Add(ti.AppointmentId, S.Parameter(record.AppointmentId));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.OrganizerEmail, S.Parameter(record.OrganizerEmail));
            ins.FieldValuePairs.Add(ti.OrganizerFullname, S.Parameter(record.OrganizerFullname));
            ins.FieldValuePairs.Add(ti.RecurringEndDate, S.Parameter(record.RecurringEndDate));
            ins.FieldValuePairs.Add(ti.RecurringStartDate, S.Parameter(record.RecurringStartDate));
            ins.FieldValuePairs.Add(ti.TemplateLanguage, S.Parameter(record.TemplateLanguage));
                yield return ins;
            }
        }

        /// <summary>
        /// Copies each column value one to one from an InvitationRow and keeps its InvitationId,
        /// including 0.
        /// </summary>
        public static InvitationRecordData ToRecordData(this InvitationRow row)
        {
            return new InvitationRecordData
            {
            EventUid = row.EventUid,
            EventSequence = row.EventSequence,
            EventDtstamp = row.EventDtstamp,
            AppointmentId = row.AppointmentId,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
            OrganizerEmail = row.OrganizerEmail,
            OrganizerFullname = row.OrganizerFullname,
            RecurringEndDate = row.RecurringEndDate,
            RecurringStartDate = row.RecurringStartDate,
            TemplateLanguage = row.TemplateLanguage,
            InvitationId = row.InvitationId,
            };
        }

    }
}
