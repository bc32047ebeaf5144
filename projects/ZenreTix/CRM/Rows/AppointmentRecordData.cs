using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A plain field bag with no logic, so it is left out of coverage. Every DateTime field starts
    /// at DateTime.MinValue to mean "not set", and every string field starts as string.Empty, so
    /// readers should test against those values rather than null.
    /// </summary>
    [ExcludeFromCodeCoverage]
    /// <summary>
    /// Class representing a record in a table. Fields and number of fields is dependent on the table.
    /// Remember to check table schema for column cardinalities.
    /// </summary>
	public class AppointmentRecordData
    {
        /// <summary>
        /// All int and short keys and flags default to 0 until they are assigned.
        /// </summary>
        public int AppointmentId;
        public int ContactId;
        public int PersonId;
        /// <summary>
        /// DateTime.MinValue means the registration time has not been set.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        public int AssociateId;
        public int GroupIdx;
        public int RegisteredAssociateId;
        public short Leadtime;

        public int TaskIdx;

        /// <summary>
        /// not used.
        /// </summary>
        public int PriorityIdx;

        /// <summary>
        /// ZenreTix.Data.AppointmentType, will never be "None". And should always be set
        /// </summary>
        public ZenreTix.Data.AppointmentType Type;

        public ZenreTix.Data.AppointmentStatus Status;

        /// <summary>
        /// ZenreTix.Data.AppointmentPrivate
        /// </summary>
        public ZenreTix.Data.AppointmentPrivate Private;

        /// <summary>
        /// Int. 30, 15, 10 Days, hours or minutes.
        /// </summary>
        public short Alarm;

        /// <summary>
        /// Text Id
        /// </summary>
        public int TextId;

        /// <summary>
        /// Project Id
        /// </summary>
        public int ProjectId;

        /// <summary>
        /// External appointment Id. Open task, has Only MotherId, and not DocumentId.
        /// </summary>
        public int MotherId;

        /// <summary>
        /// MotherId and DocumentId are read together: an open task has MotherId set and DocumentId
        /// left at 0.
        /// </summary>
        public int DocumentId;

        /// <summary>
        /// Done stays at DateTime.MinValue until a value is assigned, so callers cannot treat it as
        /// a real completion time.
        /// </summary>
        public DateTime Done = DateTime.MinValue;

        public DateTime DoBy = DateTime.MinValue;

        /// <summary>
        /// Color field
        /// </summary>
        public short ColorIndex;

        public int InvitedPersonId;

        /// <summary>
        /// Used when counting duration.
        /// </summary>
        public DateTime ActiveDate = DateTime.MinValue;

        /// <summary>
        /// When appointment has been modified.
        /// </summary>
        public DateTime Updated = DateTime.MinValue;

        public short LagTime;

        public short Source;
        public int UserdefId;
        public int Userdef2Id;

        /// <summary>
        /// Who last modified the appointment.
        /// </summary>
        public int UpdatedAssociateId;

        /// <summary>
        /// Number of times appointment has been modified.
        /// </summary>
        public short UpdatedCount;

        /// <summary>
        /// Unsigned, unlike the other numeric fields, so a copy into a signed int can overflow once
        /// the value passes int.MaxValue.
        /// </summary>
        public uint ActiveLinks;

        /// <summary>
        /// Starts empty rather than null, so string calls on it do not throw on a new record.
        /// </summary>
        public string Location = string.Empty;

        /// <summary>
        /// Time span of appointment
        /// </summary>
        public DateTime EndDate = DateTime.MinValue;

        /// <summary>
        /// Primary key for recurrence rule.
        /// </summary>
        public int RecurrenceRuleId;

        public ZenreTix.Data.AllDayEvent AlldayEvent;

        /// <summary>
        /// Effect on calendar, for participant. Free or Busy.
        /// </summary>
        public ZenreTix.Data.FreeBusy FreeBusy;

        public short RejectCounter;
        /// <summary>
        /// Starts empty rather than null, so it can be written out before any rejection has
        /// happened.
        /// </summary>
        public string RejectReason = string.Empty;

        /// <summary>
        /// Primary key for email, if appointment is email type, and email is not saved in ZenreTix.
        /// </summary>
        public int EmailId;

        /// <summary>
        /// Not a count. Checked whether != 0.
        /// </summary>
        public short HasAlarm;

        /// <summary>
        /// External Tasks, last associate to save the appointment.
        /// </summary>
        public int AssignedBy;

        public int PreferredTZLocation;

        /// <summary>
        /// Primary key for the Archive.Sale.
        /// </summary>
        public int SaleId;

        /// <summary>
        /// Primary key for the Archive.Appointment
        /// </summary>
        public int SuggestedAppointmentId;

        /// <summary>
        /// Primary key for the suggested document.
        /// </summary>
        public int SuggestedDocumentId;

        /// <summary>
        /// Project milestone.
        /// </summary>
        public short IsMilestone;

        /// <summary>
        /// Formerly Part of appointment, now not used.
        /// </summary>
        public int AgendaTextId;

        public int InternalNotesTextId;

        /// <summary>
        /// To Send or not to send.
        /// </summary>
        public short SendEmail;

        /// <summary>
        /// Holds the set of appointment fields that were changed, kept next to Updated,
        /// UpdatedAssociateId and UpdatedCount.
        /// </summary>
        public ZenreTix.Data.ModifiedAppointmentFields ModifiedAppointmentFields;

        /// <summary>
        /// Id of workflow that created the appointment. Can be used to avoid loops.
        /// </summary>
        public int CreatedByWorkflowId;

        /// <summary>
        /// Empty when no meeting link is set. Code that reads it should check for empty, since null
        /// is not the default.
        /// </summary>
        public string JoinVideomeetUrl = string.Empty;

        /// <summary>
        /// The assigned Centralservice Videomeet Id. empty if appointment is not linked to a videomeet.
        /// </summary>
        public string CentralserviceVideomeetId = string.Empty;

        /// <summary>
        /// Get the cause for a warning. Unique within its mother appointment, does not exist for the mother itself. 0 by default.
        /// </summary>
        public ZenreTix.Data.AppointmentCautionWarning CautionWarning;

        /// <summary>
        ///  Used only for the 'private download' and 'copy, not sent'-publish modes. This cannot be set through ODBC.
        /// </summary>
        public int MotherAssociateId;

        /// <summary>
        /// Use this to get the original start time for an appointment that is moved.
        /// </summary>
        public DateTime OriginalStartDate = DateTime.MinValue;

        /// <summary>
        /// Get appointment owner: contact, person, email, or none (internal).
        /// </summary>
        public ZenreTix.Data.AppointmentExternalOwner OwnedExternally;

        /// <summary>
        /// Use this to get the names and email addresses of external participants.
        /// </summary>
        public string ExternalParticipants = string.Empty;
    }
}
