using System;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Parameters;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;


namespace ZenreTix.Util;

#nullable enable
/// <summary>
/// One modification step applied to an appointment row during ModifyOnRowsAsync; each step is
/// awaited.
/// </summary>
public delegate Task RowModification(AppointmentRow row);

/// <summary>
/// This interface groups all other appointment utilities.
/// All methods used to be on ZenreTix.Util.Util.
/// </summary>
public interface IAppointmentUtility
{
    /// <summary>
    /// Rejects <paramref name="appointmentId" /> using <paramref name="recurrenceUpdateMode" />.
    /// 
    /// This delegates to the standard methods for rejecting the row/rows.
    /// </summary>
    Task RejectAsync(int appointmentId, RecurrenceUpdateMode recurrenceUpdateMode, string rejectReason, CancellationToken cancellationToken = default);

    /// <summary>
    /// Accepts <paramref name="appointmentId" /> using <paramref name="recurrenceUpdateMode" />.
    /// 
    /// This delegates to the standard methods for accepting the row/rows.
    /// </summary>
    Task AcceptAsync(int appointmentId, RecurrenceUpdateMode recurrenceUpdateMode, CancellationToken cancellationToken = default);

    /// <summary>
    /// Sets <paramref name="appointmentId" /> as seen using <paramref name="recurrenceUpdateMode" />.
    /// 
    /// This delegates to the standard methods for sets as seen the row/rows.
    /// </summary>
    Task SetSeenAsync(int appointmentId, RecurrenceUpdateMode recurrenceUpdateMode, CancellationToken cancellationToken = default);

    /// <summary>
    /// Deletes the cancelled appointments from <paramref name="appointmentId" /> using <paramref name="recurrenceUpdateMode" />..
    /// 
    /// This delegates to the standard methods for clean up appointments.
    /// </summary>
    Task DeleteCancelledAsync(int appointmentId, RecurrenceUpdateMode recurrenceUpdateMode, CancellationToken cancellationToken = default);
    /// <summary>
    /// Given a description that contains Timezone information, remove that and return the
    /// cleaned description
    /// </summary>
    /// <param name="description">The full description</param>
    /// <returns>The description with synchronizer information removed.</returns>
    string CleanSynchronizerValuesFromDescription(string description);

    /// <summary>
    /// Joins a title and agenda tegether into a description.
    /// </summary>
    /// <param name="title">The title of the appointment</param>
    /// <param name="agenda">The agenda of the appointment</param>
    /// <remarks>Mostly usefull for automation synchronizers etc</remarks>
    /// <returns>A combined description that replaces the 4 x Newline symbols with Environment.NewLine</returns>
    string GetDescription(string title, string agenda);

    /// <summary>
    /// Extracts the agenda text from a description.
    /// </summary>
    /// <param name="description">The description to split</param>
    /// <returns>The agenda part of the description</returns>
    /// <remarks>Mostly usefull for automation synchronizers etc</remarks>
    string GetAgenda(string description, bool cleanDescription = false);

    /// <summary>
    /// Same split as GetAgenda, but the agenda comes back as HTML.
    /// </summary>
    string GetAgendaHtml(string description, bool cleanDescription = false);

    /// <summary>
    /// Gets a title-part from a description
    /// </summary>
    /// <param name="description">The appointment description</param>
    /// <returns>The title part of the description</returns>
    string GetTitle(string description, bool cleanDescription = false);

    /// <summary>
    /// Gets AppointmentId that match this particular Invitation UID
    /// </summary>
    /// <param name="uid">The invitation UID</param>
    /// <returns>
    /// Returns 0 if no match found
    /// </returns>
    Task<int> GetAppointmentIdFromUIDAsync(string uid, CancellationToken cancellationToken = default);

    /// <summary>
    /// Gets an appointment id from a recurring appointment id (actually, from Uid)
    /// </summary>
    /// <param name="recurringId">The appointmentid as obtained from appointment.RecurringAppointment</param>
    Task<int> GetAppointmentIdFromRecurringIdAsync(int recurringId, CancellationToken cancellationToken = default);

    /// <summary>
    /// Gets InvitationId that match this particular Invitation UID.
    /// </summary>
    /// <param name="uid">The invitation UID</param>
    /// <returns>
    /// Returns 0 if no match found
    /// </returns>
    Task<int> GetExistingInvitationIdFromUIDAsync(string uid, CancellationToken cancellationToken = default);

    /// <summary>
    /// Gets InvitationRecordData from AppointmentId
    /// </summary>
    /// <param name="appointmentId">The id of the appointmentrow</param>
    /// <returns>The invitationrecorddata for the appointment. May be empty, but not null.</returns>
    Task<InvitationRecordData> GetInvitationRecordDataAsync(int appointmentId, CancellationToken cancellationToken = default);

    /// <summary>
    /// Gets InvitationRecordData from Uid
    /// </summary>
    /// <param name="uid">The uid of the appointmentrow</param>
    /// <returns>The invitationrecorddata for the appointment. May be empty, but not null.</returns>
    Task<InvitationRecordData> GetInvitationRecordDataFromUidAsync(string uid, CancellationToken cancellationToken = default);

    /// <summary>
    /// Gets the InvitationRow from an Uid.
    /// Will be removed, handled behind the scenes
    /// </summary>
    /// <param name="uid">The UID. Must not be null.</param>
    /// <returns>The row or null if the UID was not found.</returns>
    Task<InvitationRow> GetInvitationRowFromUidAsync(string uid, CancellationToken cancellationToken = default);

    /// <summary>
    /// Returns the appropriate value, from either the Lastmodified of the appointment
    /// itself, or - if not present - the change date of the appointment
    /// </summary>
    /// <param name="row">The appointment</param>
    /// <returns>The date that corresponds to the Lastmoded field value</returns>
    DateTime GetLastModifiedDateOfAppointment(AppointmentRow row);

    /// <summary>
    /// Increments the sequence of the invitation/appointment, and sets lastmodified to a
    /// specified time
    /// </summary>
    /// <param name="invitationId">invitation to update</param>
    /// <param name="lastModified">the new lastmodified time</param>
    /// <returns>new sequence number and the updated lastmodified time (server time)</returns>
    Task<(int sequence, string lastModified)> UpdateLastModifiedAndIncrementSequenceAsync(int invitationId, DateTime lastModified, DateTime? recurringStartDate = null, DateTime? recurringEndDate = null, CancellationToken cancellationToken = default);

    /// <summary>
    /// Increments the sequence of the invitation/appointment, and sets lastmodified to a
    /// specified time
    /// </summary>
    /// <param name="uid">uid of the invitation to update</param>
    /// <param name="lastModified">the new lastmodified time</param>
    /// <returns>new sequence number and the updated lastmodified time (server time)</returns>
    Task<(int sequence, string lastModified)> UpdateLastModifiedAndIncrementSequenceOfUidAsync(string uid, DateTime lastModified, DateTime? recurringStartDate = null, DateTime? recurringEndDate = null, CancellationToken cancellationToken = default);

    /// <summary>
    /// Increments the sequence of the invitation, and sets lastmodified to a
    /// specified time
    /// </summary>
    /// <param name="row">invitation to update</param>
    /// <param name="lastModified">the new lastmodified time</param>
    /// <returns>new sequence number and the updated lastmodified time (server time)</returns>
    Task<(int sequence, string lastModified)> UpdateLastModifiedAndIncrementSequenceOfRowAsync(InvitationRow row, DateTime lastModified, DateTime? recurringStartDate = null, DateTime? recurringEndDate = null, CancellationToken cancellationToken = default);

    /// <summary>
    /// Gets information about the sender/organizer
    /// </summary>
    /// <param name="appointmentId">Appointmentrow id</param>
    /// <returns>Name and email of the organizer</returns>
    Task<(string organizerName, string organizerEmail)> GetOrganizerInfoAsync(int appointmentId, CancellationToken cancellationToken = default);

    /// <summary>
    /// Gets an organizer name from an appointment
    /// </summary>
    /// <param name="appointmentId">The ID of the appointment</param>
    /// <returns>The organizer "email", whether that is a Email, Person or Contact</returns>
    Task<string> GetOrganizerEmailAsync(int appointmentId, CancellationToken cancellationToken = default);

    /// <summary>
    /// Gets the UID of a row in the appointment table, and optionally creates one if it does not have one.
    /// </summary>
    /// <param name="appointmentId">The appointmentID</param>
    /// <param name="from">The sending email</param>
    /// <param name="lastModified">The lastmodified time fieldof the appointment.</param>
    /// <returns>A UID for the row</returns>
    Task<(string uid, int sequence)> GetOrCreateUidOfAppointmentAsync(int appointmentId, string from, DateTime lastModified, DateTime? recurringStartDate, DateTime? recurringEndDate, string templateLanguage, CancellationToken cancellationToken = default);

    /// <summary>
    /// found tells whether the UID already had an invitation or one was created.
    /// </summary>
    Task<(int invitationId, bool found)> GetOrCreateInvitationIdFromUIDAsync(string uid, CancellationToken cancellationToken);


    /// <summary>
    /// Given a recurring appointment, returns information about the other appointments that are
    /// related to this appointment
    /// </summary>
    /// <param name="recurrenceRuleId">The recurrence rule of the recurring appointment</param>
    Task<RecurringSeries> GetRecurringSeriesOnlyMotherAppointmentsAsync(int recurrenceRuleId, CancellationToken cancellationToken = default);

    /// <summary>
    /// With motherAppointmentsOnly, only rows at the head of a series are returned.
    /// </summary>
    Task<AppointmentRow[]> GetAllAppointmentRowsOfRecurrenceRuleIDAsync(int recurrenceRuleId, bool motherAppointmentsOnly = false, CancellationToken cancellationToken = default);

    /// <summary>
    /// Checks if an associate has calendar access for the specified calendar (ie a manager, for some daft reason)
    /// </summary>
    /// <param name="activePersonId">the person to check access rights for</param>
    /// <param name="calendarOwnerId">the calendarowner id</param>
    /// <returns>true if access is ok</returns>
    Task<bool> HasCalendarAccessAsync(int activePersonId, int calendarOwnerId, CancellationToken cancellationToken = default);

    /// <summary>
    /// Return the recurrencerule ID of an appointment with the correct date as returned by SoAppointmentPlugin.GetListAsync
    /// </summary>
    /// <param name="appointmentId">Appointmentrow id</param>
    /// <returns>RecurrenceRuleId or 0 if none found</returns>
    Task<int> GetRecurrenceRuleIdOfAppointmentIdAsync(int appointmentId, CancellationToken cancellationToken = default);

    /// <summary>
    /// Get appointmentrow id of the mother of a series of recurring appointmentrows, and his family members
    /// </summary>
    /// <param name="recurrenceRuleId">Recurrence rule id</param>
    Task<int> TryGetOfAppointmentIdFromRecurrenceIdAsync(int recurrenceRuleId, CancellationToken cancellationToken = default);
    /// <summary>
    /// The bool tells whether a UID was found; when it is false the string holds no usable UID.
    /// </summary>
    Task<(bool, string)> TryGetUidOfRecurrenceIdAsync(int recurrenceRuleId, CancellationToken cancellationToken = default);

    /// <summary>
    /// Get the UID for the next appointment in the series in case the appointment row UID
    /// is null. First the next appointments are searched, then the previous one.
    /// 
    /// Returns true and the UID of that appointment if one was found, but false and "" if not.
    /// </summary>
    /// <param name="recurrenceRuleId">The ID of the recurrence rule</param>
    /// <param name="appointmentId">The ID of the current appointment</param>
    /// <returns>(true, uid of next appointment, id of next appointment) || (false, "")
    /// 
    /// </returns>
    Task<(bool, string, int)> TryGetNearestUidOfAppointmentIdAsync(int recurrenceRuleId, int appointmentId, CancellationToken cancellationToken = default);

    /// <summary>
    /// Series as seen by one invited person.
    /// </summary>
    Task<RecurringSeries> GetRecurringSeriesForInvitedPersonAsync(int recurrenceRuleId, int invitedPersonId, CancellationToken cancellationToken = default);
    /// <summary>
    /// Series as seen by one invited email attendee.
    /// </summary>
    Task<RecurringSeries> GetRecurringSeriesForInvitedEmailAttendeeAsync(int recurrenceRuleId, int invitedEmailId, CancellationToken cancellationToken = default);

    /// <summary>
    /// For use when UID is null in the appointment row.
    /// </summary>
    /// <param name="appointmentId">appointmentrow to look for</param>
    /// <returns>UID of the related appointment</returns>
    Task<(bool, string)> TryGetRelatedUidOfAppointmentIdAsync(int appointmentId, CancellationToken cancellationToken = default);

    /// <summary>
    /// Gets the appointment UID from a recurring appointment child row.
    /// 
    /// </summary>
    /// <param name="appointmentId">The child Appointmentrow id</param>
    /// <returns>(found Uid, uid of related mother)</returns>
    Task<(bool, string)> TryGetUidFromRecurringAppointmentChildAsync(int appointmentId, CancellationToken cancellationToken = default);

    /// <summary>
    /// Throws if some participant object lacks required info.
    ///
    /// Can look up info in server if simple validation fails and at least
    /// one of the three ids are provided.
    ///
    /// Currently only supports one missing email field per role.
    /// And does not validate UserAssociate instances.
    /// </summary>
    /// <param name="participants">One or more participants to check (may be empty).</param>
    Task ValidateParticipantAsync(CancellationToken cancellationToken, params ParticipantInfo[] participants);

    /// <summary>
    /// Ids that do not apply are expected to be passed as 0; status and sendEmail are stored on the
    /// participant.
    /// </summary>
    Task<ParticipantInfo> GetParticipantAsync(int associateId, int personId, int contactId, int emailId, AppointmentStatus appointmentStatus, bool sendEmail, CancellationToken cancellationToken = default);

    /// <summary>
    /// Gets db-server connection info.
    /// </summary>
    Task<(ServiceAuthRecordData central, ServiceAuthRecordData satellite, string connectionId)> GetConnectionInfoAsync();
    /// <summary>
    /// Template language used for the appointment's invitation mail.
    /// </summary>
    Task<string> GetTemplateLanguageAsync(int appointmentId, CancellationToken cancellationToken = default);

    /// <summary>
    /// Check if objects differ.
    /// </summary>
    bool HaveChanged(string dataContainerValue, string carrierValue);

    /// <summary>
    /// Optimized lookup.
    /// </summary>
    Task<(bool, string, int, string)> TryGetUidOfAppointmentIdAsync(int appointmentId, CancellationToken cancellationToken = default);

    /// <summary>
    /// Perform an operation on the correct rows (single or all rows)
    /// </summary>
    /// <param name="appointmentId">Appointmentrow id (can be any in the series)</param>
    /// <param name="recurrenceUpdateMode">How to perform the operation - All, SingleRow or FromCurrentRow</param>
    /// <param name="operationOnFirst">The operation to perform</param>
    /// <param name="operationOnConsecutive">The operation to perform</param>
    Task ModifyOnRowsAsync(int appointmentId, RecurrenceUpdateMode recurrenceUpdateMode, RowModification operationOnFirst, RowModification operationOnConsecutive, CancellationToken cancellationToken = default);

}
#nullable restore
