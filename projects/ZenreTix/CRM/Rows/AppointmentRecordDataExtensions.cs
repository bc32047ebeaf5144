/*
 * Maps rows of the appointment table between three shapes: reader records from a targeted select,
 * AppointmentRow objects, and AppointmentRecordData objects, and turns record data into insert
 * statements. Reads flow from a select through RecordsAsync or Records into FromRecord, which
 * pulls every column from the record's reader by table column. Writes go the other way:
 * ToInsertAsync and ToInsertsAsync first give any record whose AppointmentId is 0 a value from the
 * table's sequence, writing it back onto the record, and then add one parameter per column.
 * Neither direction keeps state of its own; both get column descriptors from the table info
 * object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public static partial class AppointmentRecordDataExtensions
	{
		/// <summary>
		/// Asks the sync method generator to emit a blocking counterpart of this async method.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<AppointmentRecordData> FromSelectAsync(
			this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.AppointmentTableInfo> select,
			System.Threading.CancellationToken cancellationToken = default)
		{
			// Reads every column of the table, because FromRecord reads all of them by name. The
			// Select projection is lazy, so FromRecord runs on each record as the caller reaches
			// it during enumeration, and nothing is read until then.
			return ( select.RecordsAsync (cancellationToken, select.Table.All) )
				.Select (record => record.FromRecord ());
		}


		/// <summary>
		/// Builds one AppointmentRecordData from the current row of the record's reader, with one
		/// assignment per column. Each cast must match the type the reader returns for that column;
		/// a NULL or a different numeric type makes the cast throw instead of giving a default.
		/// </summary>
		public static AppointmentRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.AppointmentTableInfo> record)
		{
			// Short alias for the table info, whose column objects index the reader in each
			// assignment below.
			var t = record.Table;

			// Enum columns are read as Int16 and then converted to their enum type, and
			// ModifiedAppointmentFields is read as UInt32 first. Values outside the named enum
			// members are kept as they are, because enum conversion does not check the value.
			return new AppointmentRecordData {
				AppointmentId = (Int32)record.Reader[t.AppointmentId],
				ContactId = (Int32)record.Reader[t.ContactId],
				PersonId = (Int32)record.Reader[t.PersonId],
				AssociateId = (Int32)record.Reader[t.AssociateId],
				GroupIdx = (Int32)record.Reader[t.GroupIdx],
				Registered = (DateTime)record.Reader[t.Registered],
				RegisteredAssociateId = (Int32)record.Reader[t.RegisteredAssociateId],
				Done = (DateTime)record.Reader[t.Done],
				DoBy = (DateTime)record.Reader[t.DoBy],
				Leadtime = (Int16)record.Reader[t.Leadtime],
				TaskIdx = (Int32)record.Reader[t.TaskIdx],
				PriorityIdx = (Int32)record.Reader[t.PriorityIdx],
				Type = (ZenreTix.Data.AppointmentType)(Int16)record.Reader[t.Type],
				Status = (ZenreTix.Data.AppointmentStatus)(Int16)record.Reader[t.Status],
				Private = (ZenreTix.Data.AppointmentPrivate)(Int16)record.Reader[t.Private],
				Alarm = (Int16)record.Reader[t.Alarm],
				TextId = (Int32)record.Reader[t.TextId],
				ProjectId = (Int32)record.Reader[t.ProjectId],
				MotherId = (Int32)record.Reader[t.MotherId],
				DocumentId = (Int32)record.Reader[t.DocumentId],
				ColorIndex = (Int16)record.Reader[t.ColorIndex],
				InvitedPersonId = (Int32)record.Reader[t.InvitedPersonId],
				ActiveDate = (DateTime)record.Reader[t.ActiveDate],
				EndDate = (DateTime)record.Reader[t.EndDate],
				LagTime = (Int16)record.Reader[t.LagTime],
				Source = (Int16)record.Reader[t.Source],
				UserdefId = (Int32)record.Reader[t.UserdefId],
				Userdef2Id = (Int32)record.Reader[t.Userdef2Id],
				Updated = (DateTime)record.Reader[t.Updated],
				UpdatedAssociateId = (Int32)record.Reader[t.UpdatedAssociateId],
				UpdatedCount = (Int16)record.Reader[t.UpdatedCount],
				ActiveLinks = (UInt32)record.Reader[t.ActiveLinks],
				RecurrenceRuleId = (Int32)record.Reader[t.RecurrenceRuleId],
				Location = (String)record.Reader[t.Location],
				AlldayEvent = (ZenreTix.Data.AllDayEvent)(Int16)record.Reader[t.AlldayEvent],
				FreeBusy = (ZenreTix.Data.FreeBusy)(Int16)record.Reader[t.FreeBusy],
				RejectCounter = (Int16)record.Reader[t.RejectCounter],
				EmailId = (Int32)record.Reader[t.EmailId],
				RejectReason = (String)record.Reader[t.RejectReason],
				HasAlarm = (Int16)record.Reader[t.HasAlarm],
				AssignedBy = (Int32)record.Reader[t.AssignedBy],
				PreferredTZLocation = (Int32)record.Reader[t.PreferredTZLocation],
				SaleId = (Int32)record.Reader[t.SaleId],
				SuggestedAppointmentId = (Int32)record.Reader[t.SuggestedAppointmentId],
				SuggestedDocumentId = (Int32)record.Reader[t.SuggestedDocumentId],
				IsMilestone = (Int16)record.Reader[t.IsMilestone],
				JoinVideomeetUrl = (String)record.Reader[t.JoinVideomeetUrl],
				CentralserviceVideomeetId = (String)record.Reader[t.CentralserviceVideomeetId],
				OriginalStartDate = (DateTime)record.Reader[t.OriginalStartDate],
				AgendaTextId = (Int32)record.Reader[t.AgendaTextId],
				InternalNotesTextId = (Int32)record.Reader[t.InternalNotesTextId],
				SendEmail = (Int16)record.Reader[t.SendEmail],
				ModifiedAppointmentFields = (ZenreTix.Data.ModifiedAppointmentFields)(UInt32)record.Reader[t.ModifiedAppointmentFields],
				CreatedByWorkflowId = (Int32)record.Reader[t.CreatedByWorkflowId],
				CautionWarning = (ZenreTix.Data.AppointmentCautionWarning)(Int16)record.Reader[t.CautionWarning],
				MotherAssociateId = (Int32)record.Reader[t.MotherAssociateId],
				OwnedExternally = (ZenreTix.Data.AppointmentExternalOwner)(Int16)record.Reader[t.OwnedExternally],
				ExternalParticipants = (String)record.Reader[t.ExternalParticipants],
			};
		}


		/// <summary>
		/// Builds an insert for a single record. The record is changed in place: if its
		/// AppointmentId is 0 it gets a new id here, so the caller can read the stored id
		/// afterwards. The await runs only when an id must be fetched.
		/// </summary>
		public static async System.Threading.Tasks.Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this AppointmentRecordData record, System.Threading.CancellationToken cancellationToken = default)
		{
			// Gives the column descriptors used as keys in the field/value pairs and the table
			// that the sequence is read from.
			var ti = ZenreTix.Data.TablesInfo.GetAppointmentTableInfo ();

			// New, empty insert; every column is added below as a parameter.
			var ins = ZenreTix.Data.S.NewInsert ();

			// Zero is taken to mean "no id yet". A non-zero id is kept as it is, so a caller that
			// sets the id itself skips the sequence. For example, a record with id 0 gets the next
			// sequence value, say 500, and that 500 is then both stored on the record and written
			// into the insert on the next line.
			record.AppointmentId = record.AppointmentId != 0 ? record.AppointmentId : await ZenreTix.Data.Sequence.GetNextAsync (ti, cancellationToken);
			// The id parameter is taken from the record after the assignment above, so the insert
			// and the record always carry the same id.
			ins.FieldValuePairs.Add (ti.AppointmentId, ZenreTix.Data.S.Parameter (record.AppointmentId));
			ins.FieldValuePairs.Add (ti.ContactId, ZenreTix.Data.S.Parameter (record.ContactId));
			ins.FieldValuePairs.Add (ti.PersonId, ZenreTix.Data.S.Parameter (record.PersonId));
			ins.FieldValuePairs.Add (ti.AssociateId, ZenreTix.Data.S.Parameter (record.AssociateId));
			ins.FieldValuePairs.Add (ti.GroupIdx, ZenreTix.Data.S.Parameter (record.GroupIdx));
			ins.FieldValuePairs.Add (ti.Registered, ZenreTix.Data.S.Parameter (record.Registered));
			ins.FieldValuePairs.Add (ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter (record.RegisteredAssociateId));
			ins.FieldValuePairs.Add (ti.Done, ZenreTix.Data.S.Parameter (record.Done));
			ins.FieldValuePairs.Add (ti.DoBy, ZenreTix.Data.S.Parameter (record.DoBy));
			// The Int16 columns that are not enums (Leadtime, Alarm, ColorIndex, LagTime, Source,
			// UpdatedCount, RejectCounter, HasAlarm, IsMilestone, SendEmail) pass true as a second
			// argument to Parameter. Enum and other columns use the one-argument form; keep that
			// split when adding a column.
			ins.FieldValuePairs.Add (ti.Leadtime, ZenreTix.Data.S.Parameter (record.Leadtime, true));
			ins.FieldValuePairs.Add (ti.TaskIdx, ZenreTix.Data.S.Parameter (record.TaskIdx));
			ins.FieldValuePairs.Add (ti.PriorityIdx, ZenreTix.Data.S.Parameter (record.PriorityIdx));
			// Type, Status and Private are passed as their enum values, not as the Int16 that
			// FromRecord reads them as.
			ins.FieldValuePairs.Add (ti.Type, ZenreTix.Data.S.Parameter (record.Type));
			ins.FieldValuePairs.Add (ti.Status, ZenreTix.Data.S.Parameter (record.Status));
			ins.FieldValuePairs.Add (ti.Private, ZenreTix.Data.S.Parameter (record.Private));
			ins.FieldValuePairs.Add (ti.Alarm, ZenreTix.Data.S.Parameter (record.Alarm, true));
			ins.FieldValuePairs.Add (ti.TextId, ZenreTix.Data.S.Parameter (record.TextId));
			ins.FieldValuePairs.Add (ti.ProjectId, ZenreTix.Data.S.Parameter (record.ProjectId));
			ins.FieldValuePairs.Add (ti.MotherId, ZenreTix.Data.S.Parameter (record.MotherId));
			ins.FieldValuePairs.Add (ti.DocumentId, ZenreTix.Data.S.Parameter (record.DocumentId));
			ins.FieldValuePairs.Add (ti.ColorIndex, ZenreTix.Data.S.Parameter (record.ColorIndex, true));
			ins.FieldValuePairs.Add (ti.InvitedPersonId, ZenreTix.Data.S.Parameter (record.InvitedPersonId));
			ins.FieldValuePairs.Add (ti.ActiveDate, ZenreTix.Data.S.Parameter (record.ActiveDate));
			ins.FieldValuePairs.Add (ti.EndDate, ZenreTix.Data.S.Parameter (record.EndDate));
			ins.FieldValuePairs.Add (ti.LagTime, ZenreTix.Data.S.Parameter (record.LagTime, true));
			ins.FieldValuePairs.Add (ti.Source, ZenreTix.Data.S.Parameter (record.Source, true));
			ins.FieldValuePairs.Add (ti.UserdefId, ZenreTix.Data.S.Parameter (record.UserdefId));
			ins.FieldValuePairs.Add (ti.Userdef2Id, ZenreTix.Data.S.Parameter (record.Userdef2Id));
			ins.FieldValuePairs.Add (ti.Updated, ZenreTix.Data.S.Parameter (record.Updated));
			ins.FieldValuePairs.Add (ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter (record.UpdatedAssociateId));
			ins.FieldValuePairs.Add (ti.UpdatedCount, ZenreTix.Data.S.Parameter (record.UpdatedCount, true));
			// ActiveLinks is an unsigned 32-bit value, matching the UInt32 cast used when reading
			// it.
			ins.FieldValuePairs.Add (ti.ActiveLinks, ZenreTix.Data.S.Parameter (record.ActiveLinks));
			ins.FieldValuePairs.Add (ti.RecurrenceRuleId, ZenreTix.Data.S.Parameter (record.RecurrenceRuleId));
			ins.FieldValuePairs.Add (ti.Location, ZenreTix.Data.S.Parameter (record.Location));
			ins.FieldValuePairs.Add (ti.AlldayEvent, ZenreTix.Data.S.Parameter (record.AlldayEvent));
			ins.FieldValuePairs.Add (ti.FreeBusy, ZenreTix.Data.S.Parameter (record.FreeBusy));
			ins.FieldValuePairs.Add (ti.RejectCounter, ZenreTix.Data.S.Parameter (record.RejectCounter, true));
			ins.FieldValuePairs.Add (ti.EmailId, ZenreTix.Data.S.Parameter (record.EmailId));
			ins.FieldValuePairs.Add (ti.RejectReason, ZenreTix.Data.S.Parameter (record.RejectReason));
			ins.FieldValuePairs.Add (ti.HasAlarm, ZenreTix.Data.S.Parameter (record.HasAlarm, true));
			ins.FieldValuePairs.Add (ti.AssignedBy, ZenreTix.Data.S.Parameter (record.AssignedBy));
			ins.FieldValuePairs.Add (ti.PreferredTZLocation, ZenreTix.Data.S.Parameter (record.PreferredTZLocation));
			ins.FieldValuePairs.Add (ti.SaleId, ZenreTix.Data.S.Parameter (record.SaleId));
			ins.FieldValuePairs.Add (ti.SuggestedAppointmentId, ZenreTix.Data.S.Parameter (record.SuggestedAppointmentId));
			ins.FieldValuePairs.Add (ti.SuggestedDocumentId, ZenreTix.Data.S.Parameter (record.SuggestedDocumentId));
			ins.FieldValuePairs.Add (ti.IsMilestone, ZenreTix.Data.S.Parameter (record.IsMilestone, true));
			ins.FieldValuePairs.Add (ti.JoinVideomeetUrl, ZenreTix.Data.S.Parameter (record.JoinVideomeetUrl));
			ins.FieldValuePairs.Add (ti.CentralserviceVideomeetId, ZenreTix.Data.S.Parameter (record.CentralserviceVideomeetId));
			ins.FieldValuePairs.Add (ti.OriginalStartDate, ZenreTix.Data.S.Parameter (record.OriginalStartDate));
			ins.FieldValuePairs.Add (ti.AgendaTextId, ZenreTix.Data.S.Parameter (record.AgendaTextId));
			ins.FieldValuePairs.Add (ti.InternalNotesTextId, ZenreTix.Data.S.Parameter (record.InternalNotesTextId));
			ins.FieldValuePairs.Add (ti.SendEmail, ZenreTix.Data.S.Parameter (record.SendEmail, true));
			// ModifiedAppointmentFields is passed as its enum type, while FromRecord reads it
			// through UInt32.
			ins.FieldValuePairs.Add (ti.ModifiedAppointmentFields, ZenreTix.Data.S.Parameter (record.ModifiedAppointmentFields));
			ins.FieldValuePairs.Add (ti.CreatedByWorkflowId, ZenreTix.Data.S.Parameter (record.CreatedByWorkflowId));
			ins.FieldValuePairs.Add (ti.CautionWarning, ZenreTix.Data.S.Parameter (record.CautionWarning));
			ins.FieldValuePairs.Add (ti.MotherAssociateId, ZenreTix.Data.S.Parameter (record.MotherAssociateId));
			ins.FieldValuePairs.Add (ti.OwnedExternally, ZenreTix.Data.S.Parameter (record.OwnedExternally));
			ins.FieldValuePairs.Add (ti.ExternalParticipants, ZenreTix.Data.S.Parameter (record.ExternalParticipants));

			// Returns the insert unexecuted; running it is left to the caller.
			return ins;
		}


		/// <summary>
		/// Batch form of ToInsertAsync. Ids for all zero-id records come from one sequence call,
		/// not one call per record. As an async iterator, none of the body runs, including the
		/// sequence call, until the caller starts enumerating. The EnumeratorCancellation attribute
		/// lets a token given through WithCancellation reach the parameter.
		/// </summary>
		public static async System.Collections.Generic.IAsyncEnumerable<ZenreTix.Data.SQL.Insert>  ToInsertsAsync(this System.Collections.Generic.IEnumerable<AppointmentRecordData> records,
			[EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
		{
			// Fetched once and shared by every insert the loop yields.
			var ti = ZenreTix.Data.TablesInfo.GetAppointmentTableInfo ();

			// The input is enumerated twice, here and in the foreach, so it must yield the same
			// record objects both times. A deferred query that builds new objects would lose the
			// ids assigned in the loop and could count a different number.
			var nullIds = records.Count (r => r.AppointmentId == 0);
			// Asks the sequence for nullIds values in one call and uses the return as the first of
			// them. When no record needs an id the call is skipped, so an empty input or an input
			// with all ids set never touches the sequence. In that case next stays 0 and is never
			// used.
			var next = nullIds > 0
				? await ZenreTix.Data.Sequence.GetNextAsync (ti, nullIds, cancellationToken)
				: 0;

			// Records are handled in input order, so the order of the zero-id records decides
			// which one gets which reserved value.
			foreach (var record in records) {

				// For example, input ids [0, 57, 0] give nullIds 2. If the sequence returns 100,
				// the first record gets 100, the second keeps 57, the third gets 101, and next
				// ends at 102. If the caller stops enumerating early, the later zero-id records
				// keep 0 and their reserved values are left unused.
				record.AppointmentId = record.AppointmentId != 0 ? record.AppointmentId : next++;

				// A new insert for each record; inserts are not reused between iterations.
				var ins = ZenreTix.Data.S.NewInsert ();
				ins.FieldValuePairs.Add (ti.AppointmentId, ZenreTix.Data.S.Parameter (record.AppointmentId));
				ins.FieldValuePairs.Add (ti.ContactId, ZenreTix.Data.S.Parameter (record.ContactId));
				ins.FieldValuePairs.Add (ti.PersonId, ZenreTix.Data.S.Parameter (record.PersonId));
				ins.FieldValuePairs.Add (ti.AssociateId, ZenreTix.Data.S.Parameter (record.AssociateId));
				ins.FieldValuePairs.Add (ti.GroupIdx, ZenreTix.Data.S.Parameter (record.GroupIdx));
				ins.FieldValuePairs.Add (ti.Registered, ZenreTix.Data.S.Parameter (record.Registered));
				ins.FieldValuePairs.Add (ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter (record.RegisteredAssociateId));
				ins.FieldValuePairs.Add (ti.Done, ZenreTix.Data.S.Parameter (record.Done));
				ins.FieldValuePairs.Add (ti.DoBy, ZenreTix.Data.S.Parameter (record.DoBy));
				ins.FieldValuePairs.Add (ti.Leadtime, ZenreTix.Data.S.Parameter (record.Leadtime, true));
				ins.FieldValuePairs.Add (ti.TaskIdx, ZenreTix.Data.S.Parameter (record.TaskIdx));
				ins.FieldValuePairs.Add (ti.PriorityIdx, ZenreTix.Data.S.Parameter (record.PriorityIdx));
				ins.FieldValuePairs.Add (ti.Type, ZenreTix.Data.S.Parameter (record.Type));
				ins.FieldValuePairs.Add (ti.Status, ZenreTix.Data.S.Parameter (record.Status));
				ins.FieldValuePairs.Add (ti.Private, ZenreTix.Data.S.Parameter (record.Private));
				ins.FieldValuePairs.Add (ti.Alarm, ZenreTix.Data.S.Parameter (record.Alarm, true));
				ins.FieldValuePairs.Add (ti.TextId, ZenreTix.Data.S.Parameter (record.TextId));
				ins.FieldValuePairs.Add (ti.ProjectId, ZenreTix.Data.S.Parameter (record.ProjectId));
				ins.FieldValuePairs.Add (ti.MotherId, ZenreTix.Data.S.Parameter (record.MotherId));
				ins.FieldValuePairs.Add (ti.DocumentId, ZenreTix.Data.S.Parameter (record.DocumentId));
				ins.FieldValuePairs.Add (ti.ColorIndex, ZenreTix.Data.S.Parameter (record.ColorIndex, true));
				ins.FieldValuePairs.Add (ti.InvitedPersonId, ZenreTix.Data.S.Parameter (record.InvitedPersonId));
				ins.FieldValuePairs.Add (ti.ActiveDate, ZenreTix.Data.S.Parameter (record.ActiveDate));
				ins.FieldValuePairs.Add (ti.EndDate, ZenreTix.Data.S.Parameter (record.EndDate));
				ins.FieldValuePairs.Add (ti.LagTime, ZenreTix.Data.S.Parameter (record.LagTime, true));
				ins.FieldValuePairs.Add (ti.Source, ZenreTix.Data.S.Parameter (record.Source, true));
				ins.FieldValuePairs.Add (ti.UserdefId, ZenreTix.Data.S.Parameter (record.UserdefId));
				ins.FieldValuePairs.Add (ti.Userdef2Id, ZenreTix.Data.S.Parameter (record.Userdef2Id));
				ins.FieldValuePairs.Add (ti.Updated, ZenreTix.Data.S.Parameter (record.Updated));
				ins.FieldValuePairs.Add (ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter (record.UpdatedAssociateId));
				ins.FieldValuePairs.Add (ti.UpdatedCount, ZenreTix.Data.S.Parameter (record.UpdatedCount, true));
				ins.FieldValuePairs.Add (ti.ActiveLinks, ZenreTix.Data.S.Parameter (record.ActiveLinks));
				ins.FieldValuePairs.Add (ti.RecurrenceRuleId, ZenreTix.Data.S.Parameter (record.RecurrenceRuleId));
				ins.FieldValuePairs.Add (ti.Location, ZenreTix.Data.S.Parameter (record.Location));
				ins.FieldValuePairs.Add (ti.AlldayEvent, ZenreTix.Data.S.Parameter (record.AlldayEvent));
				ins.FieldValuePairs.Add (ti.FreeBusy, ZenreTix.Data.S.Parameter (record.FreeBusy));
				ins.FieldValuePairs.Add (ti.RejectCounter, ZenreTix.Data.S.Parameter (record.RejectCounter, true));
				ins.FieldValuePairs.Add (ti.EmailId, ZenreTix.Data.S.Parameter (record.EmailId));
				ins.FieldValuePairs.Add (ti.RejectReason, ZenreTix.Data.S.Parameter (record.RejectReason));
				ins.FieldValuePairs.Add (ti.HasAlarm, ZenreTix.Data.S.Parameter (record.HasAlarm, true));
				ins.FieldValuePairs.Add (ti.AssignedBy, ZenreTix.Data.S.Parameter (record.AssignedBy));
				ins.FieldValuePairs.Add (ti.PreferredTZLocation, ZenreTix.Data.S.Parameter (record.PreferredTZLocation));
				ins.FieldValuePairs.Add (ti.SaleId, ZenreTix.Data.S.Parameter (record.SaleId));
				ins.FieldValuePairs.Add (ti.SuggestedAppointmentId, ZenreTix.Data.S.Parameter (record.SuggestedAppointmentId));
				ins.FieldValuePairs.Add (ti.SuggestedDocumentId, ZenreTix.Data.S.Parameter (record.SuggestedDocumentId));
				ins.FieldValuePairs.Add (ti.IsMilestone, ZenreTix.Data.S.Parameter (record.IsMilestone, true));
				ins.FieldValuePairs.Add (ti.JoinVideomeetUrl, ZenreTix.Data.S.Parameter (record.JoinVideomeetUrl));
				ins.FieldValuePairs.Add (ti.CentralserviceVideomeetId, ZenreTix.Data.S.Parameter (record.CentralserviceVideomeetId));
				ins.FieldValuePairs.Add (ti.OriginalStartDate, ZenreTix.Data.S.Parameter (record.OriginalStartDate));
				ins.FieldValuePairs.Add (ti.AgendaTextId, ZenreTix.Data.S.Parameter (record.AgendaTextId));
				ins.FieldValuePairs.Add (ti.InternalNotesTextId, ZenreTix.Data.S.Parameter (record.InternalNotesTextId));
				ins.FieldValuePairs.Add (ti.SendEmail, ZenreTix.Data.S.Parameter (record.SendEmail, true));
				ins.FieldValuePairs.Add (ti.ModifiedAppointmentFields, ZenreTix.Data.S.Parameter (record.ModifiedAppointmentFields));
				ins.FieldValuePairs.Add (ti.CreatedByWorkflowId, ZenreTix.Data.S.Parameter (record.CreatedByWorkflowId));
				ins.FieldValuePairs.Add (ti.CautionWarning, ZenreTix.Data.S.Parameter (record.CautionWarning));
				ins.FieldValuePairs.Add (ti.MotherAssociateId, ZenreTix.Data.S.Parameter (record.MotherAssociateId));
				ins.FieldValuePairs.Add (ti.OwnedExternally, ZenreTix.Data.S.Parameter (record.OwnedExternally));
				ins.FieldValuePairs.Add (ti.ExternalParticipants, ZenreTix.Data.S.Parameter (record.ExternalParticipants));

				// Each insert is handed over before the next record's id is set, so the caller may
				// run it at once or collect the inserts first.
				yield return ins;
			}
		}
	}

	public static partial class AppointmentRecordDataExtensions
	{
		/// <summary>
		/// Copies every column value from a row object into a new AppointmentRecordData, field by
		/// field, with no conversion and no id handling. String fields are reference copies, which
		/// does not matter because strings cannot be changed.
		/// </summary>
		public static AppointmentRecordData ToRecordData(this AppointmentRow row)
		{
			// The property list matches the columns read in FromRecord and written in the inserts.
			// A column added to the table needs a line here as well as in those three places.
			return new AppointmentRecordData {
				AppointmentId = row.AppointmentId,
				ContactId = row.ContactId,
				PersonId = row.PersonId,
				AssociateId = row.AssociateId,
				GroupIdx = row.GroupIdx,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Done = row.Done,
				DoBy = row.DoBy,
				Leadtime = row.Leadtime,
				TaskIdx = row.TaskIdx,
				PriorityIdx = row.PriorityIdx,
				Type = row.Type,
				Status = row.Status,
				Private = row.Private,
				Alarm = row.Alarm,
				TextId = row.TextId,
				ProjectId = row.ProjectId,
				MotherId = row.MotherId,
				DocumentId = row.DocumentId,
				ColorIndex = row.ColorIndex,
				InvitedPersonId = row.InvitedPersonId,
				ActiveDate = row.ActiveDate,
				EndDate = row.EndDate,
				LagTime = row.LagTime,
				Source = row.Source,
				UserdefId = row.UserdefId,
				Userdef2Id = row.Userdef2Id,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
				ActiveLinks = row.ActiveLinks,
				RecurrenceRuleId = row.RecurrenceRuleId,
				Location = row.Location,
				AlldayEvent = row.AlldayEvent,
				FreeBusy = row.FreeBusy,
				RejectCounter = row.RejectCounter,
				EmailId = row.EmailId,
				RejectReason = row.RejectReason,
				HasAlarm = row.HasAlarm,
				AssignedBy = row.AssignedBy,
				PreferredTZLocation = row.PreferredTZLocation,
				SaleId = row.SaleId,
				SuggestedAppointmentId = row.SuggestedAppointmentId,
				SuggestedDocumentId = row.SuggestedDocumentId,
				IsMilestone = row.IsMilestone,
				JoinVideomeetUrl = row.JoinVideomeetUrl,
				CentralserviceVideomeetId = row.CentralserviceVideomeetId,
				OriginalStartDate = row.OriginalStartDate,
				AgendaTextId = row.AgendaTextId,
				InternalNotesTextId = row.InternalNotesTextId,
				SendEmail = row.SendEmail,
				ModifiedAppointmentFields = row.ModifiedAppointmentFields,
				CreatedByWorkflowId = row.CreatedByWorkflowId,
				CautionWarning = row.CautionWarning,
				MotherAssociateId = row.MotherAssociateId,
				OwnedExternally = row.OwnedExternally,
				ExternalParticipants = row.ExternalParticipants
			};
		}


		/// <summary>
		/// Blocking form of FromSelectAsync. It reads all columns of each record through the
		/// non-async Records call and takes no cancellation token.
		/// </summary>
		public static System.Collections.Generic.IEnumerable<AppointmentRecordData> FromSelect(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.AppointmentTableInfo> select)
		{
			// The projection is deferred, as in the async form, so the query's records are read
			// only while the returned sequence is enumerated.
			return ( select.Records (select.Table.All) )
				.Select (record => record.FromRecord ());
		}
	}
}
