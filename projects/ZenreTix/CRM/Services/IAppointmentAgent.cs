using System;
using System.IO;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Most changes to a single appointment take a RecurrenceUpdateMode, which selects which
    /// occurrences of a recurring series the change applies to.
    /// </summary>
    [Reflection.Agent("Appointment Agent",
                       "Interface for the Appointment Agent. Collection of all services that works with Appointment data.")]
    public interface IAppointmentAgent : IAgent
    {
        /// <summary>
        /// The CreateDefault methods return an entity prefilled for the current user. They do not
        /// store it. Save must be called to persist it.
        /// </summary>
        AppointmentEntity CreateDefaultAppointmentEntity();
        AppointmentEntity SaveAppointmentEntity(AppointmentEntity appointmentEntity);
        void DeleteAppointmentEntity(int appointmentEntityId);
        SuggestedAppointmentEntity CreateDefaultSuggestedAppointmentEntity();
        SuggestedAppointmentEntity SaveSuggestedAppointmentEntity(SuggestedAppointmentEntity suggestedAppointmentEntity);
        TaskListItem CreateDefaultTaskListItem();
        TaskListItem SaveTaskListItem(TaskListItem taskListItem);
        Appointment GetAppointment(int appointmentId);
        ZenreTix.Data.AppointmentStatus ToggleAppointmentStatus(int appointmentId);

        /// <summary>
        /// ToggleActivity takes a string identifier rather than an int id, because activities may
        /// be other record types than appointments.
        /// </summary>
        ZenreTix.Data.ActivityStatus ToggleActivity(string activityIdentifier);
        ZenreTix.Data.ActivityStatus ToggleActivities(string[] activityIdentifier);
        void SetActivityStatus(string[] activityIdentifier, ZenreTix.Data.ActivityStatus activityStatus);

        /// <summary>
        /// This returns string identifiers rather than one ActivityStatus, so callers can see the
        /// result for each item passed in.
        /// </summary>
        string[] ToggleAndSetActivities(string[] activityIdentifiers);
        AppointmentEntity GetAppointmentEntity(int appointmentEntityId);
        AppointmentEntity CreateDefaultAppointmentEntityByType(ZenreTix.Data.TaskType type);
        void Accept(int appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode);

        /// <summary>
        /// The emailItemId here names an invitation email item, not an appointment. The appointment
        /// is created from it before it is accepted.
        /// </summary>
        void CreateAndAccept(int emailItemId, ZenreTix.Data.RecurrenceUpdateMode updateMode);
        void AcceptWithEmailConfirmation(int appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode);
        void CreateAndAcceptWithEmailConfirmation(int emailItemId, ZenreTix.Data.RecurrenceUpdateMode updateMode);
        void Reject(int appointmentId, string rejectReason, ZenreTix.Data.RecurrenceUpdateMode updateMode);
        void RejectWithEmailConfirmation(int appointmentId, string rejectReason, ZenreTix.Data.RecurrenceUpdateMode updateMode);
        void DeclineInvitationFromEmailItem(int emailItemId, string rejectReason);
        string GetOrganizerName(int motherAppointmentId);

        /// <summary>
        /// Separate SMTP and IMAP connection info are passed, which suggests that sending
        /// invitations and filing the sent copy use different mail connections. They matter only
        /// when sendEmailToParticipants is true.
        /// </summary>
        AppointmentEntity Save(AppointmentEntity appointmentEntity, ZenreTix.Data.RecurrenceUpdateMode updateMode, bool sendEmailToParticipants, EMailConnectionInfo smtpEMailConnectionInfo, EMailConnectionInfo imapEMailConnectionInfo);
        void Delete(int appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode, bool sendEmailToParticipants, EMailConnectionInfo smtpEMailConnectionInfo, EMailConnectionInfo imapEMailConnectionInfo);

        /// <summary>
        /// CalculateDays expands the recurrence rule on the entity into occurrence dates.
        /// ValidateDays then checks a caller's chosen dates against that entity.
        /// </summary>
        RecurrenceInfo CalculateDays(AppointmentEntity appointmentEntity);
        RecurrenceDate[] ValidateDays(AppointmentEntity appointmentEntity, DateTime[] dates);
        RecurrenceInfo CreateDefaultRecurrence();
        AppointmentEntity AssignTo(int appointmentId, ParticipantInfo participant, ZenreTix.Data.RecurrenceUpdateMode updateMode);
        void SetSeen(int appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode);
        AppointmentEntity Move(int appointmentId, DateTime newStartTime, ZenreTix.Data.RecurrenceUpdateMode updateMode);
        AppointmentEntity AcceptRejected(int appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode);
        RecurrenceInfo CreateDefaultRecurrenceByDate(DateTime startDate);

        /// <summary>
        /// Returns an int count, presumably of the records cleaned up, for the given appointments.
        /// The recurring variant below takes no ids and runs over all such records.
        /// </summary>
        int CleanUpBookingDeleted(int[] appointmentIds);
        int CleanUpRecurringBookingDeleted();
        AppointmentEntity CreateDefaultAppointmentEntityByTypeAndAssociate(ZenreTix.Data.TaskType type, int associateId);

        /// <summary>
        /// The result lines up by index with associateIds, so element i answers for
        /// associateIds[i].
        /// </summary>
        bool[] GetCanInsertForAssociates(int[] associateIds);
        bool GetAppointmentHaveParticipantsWithEmail(int appointmentId);
        AppointmentEntity CreateDefaultAppointmentEntityFromSaleSuggestion(int suggestedAppointmentId, int saleId, bool createNow, int ownerId);

        /// <summary>
        /// skipCompleteCheck lets the caller fetch the next suggestion even when the current
        /// appointment is not yet complete.
        /// </summary>
        SuggestedAppointment GetNextSuggestedAppointmentBySale(int saleId, int currentAppointmentId, bool skipCompleteCheck);
        AppointmentEntity CreateDefaultReOpenAppointment(int saleId);
        AppointmentEntity CreateDefaultAppointmentEntityFromProjectSuggestion(int suggestedAppointmentId, int projectId, bool createNow, int ownerId);
        AppointmentEntity CreateAppointmentForUID(AppointmentEntity appointmentEntity, string uID);
        AppointmentEntity GetAppointmentFromUID(string uID);
        bool CanAssignToProjectMember(int projectId, int suggestedAppointmentId);

        /// <summary>
        /// With useMotherId set, the UID belongs to the series mother rather than the single
        /// occurrence, so every occurrence of a series maps to one calendar UID.
        /// </summary>
        string GetUIDFromAppointmentId(int appointmentId, bool useMotherId);

        /// <summary>
        /// The Stream is read by the service. The caller keeps ownership and should dispose it
        /// after the call returns.
        /// </summary>
        bool UpdateAppointmentFromIcsResponse(string emailAddress, Stream icsData);

        /// <summary>
        /// Returns field-to-message pairs for validation problems. An empty dictionary means the
        /// entity passed validation.
        /// </summary>
        StringDictionary ValidateAppointmentEntity(AppointmentEntity appointmentEntity);
        bool WillSendEmail(AppointmentEntity appointment);
        void AcceptWithSmtpEmailConfirmation(int appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode, EMailConnectionInfo smtpEMailConnectionInfo);
        void RejectWithSmtpEmailConfirmation(int appointmentId, string rejectReason, ZenreTix.Data.RecurrenceUpdateMode updateMode, EMailConnectionInfo smtpEMailConnectionInfo);
        Appointment[] GetAppointmentList(int[] appointmentIds);

        /// <summary>
        /// count caps the number of rows returned within the start and end window.
        /// </summary>
        Appointment[] GetMyAppointments(DateTime startTime, DateTime endTime, int count);
        Appointment[] GetPersonAppointments(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count);
        Appointment[] GetMyDiary(DateTime startTime, DateTime endTime, int count);
        Appointment[] GetMyTasks(int count);
        Appointment[] GetPersonDiary(int personId, DateTime startTime, DateTime endTime, int count);
        Appointment[] GetPersonTasks(int personId, int count);
        Appointment[] GetPersonAppointmentsByType(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, ZenreTix.Data.AppointmentType appointmentType);
        Appointment[] GetProjectAppointments(int projectId, DateTime startTime, DateTime endTime, int count);
        Appointment[] GetProjectAppointmentsByType(int projectId, DateTime startTime, DateTime endTime, int count, ZenreTix.Data.AppointmentType appointmentType);
        Appointment[] GetContactAppointments(int contactId, DateTime startTime, DateTime endTime, int count);
        Appointment[] GetContactAppointmentsByType(int contactId, DateTime startTime, DateTime endTime, int count, ZenreTix.Data.AppointmentType appointmentType);
        Appointment[] GetProjectMemberAppointments(int personId, DateTime startTime, DateTime endTime, int count);
        Appointment[] GetProjectMemberAppointmentsByType(int personId, DateTime startTime, DateTime endTime, int count, ZenreTix.Data.AppointmentType appointmentType);
        Appointment[] GetPersonAppointmentsByTask(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, int taskId);

        /// <summary>
        /// The plural "ByTasks" forms accept several task ids where the singular form takes one.
        /// This pattern repeats for person, project, project member and contact.
        /// </summary>
        Appointment[] GetPersonAppointmentsByTasks(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, int[] taskIds);
        Appointment[] GetPersonAppointmentsByTaskHeading(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, int taskHeadingId);
        Appointment[] GetProjectAppointmentsByTask(int projectId, DateTime startTime, DateTime endTime, int count, int taskId);
        Appointment[] GetProjectAppointmentsByTasks(int projectId, DateTime startTime, DateTime endTime, int count, int[] taskIds);
        Appointment[] GetProjectAppointmentsByTaskHeading(int projectId, DateTime startTime, DateTime endTime, int count, int taskHeadingId);
        Appointment[] GetProjectMemberAppointmentsByTask(int personId, DateTime startTime, DateTime endTime, int count, int taskId);
        Appointment[] GetProjectMemberAppointmentsByTasks(int personId, DateTime startTime, DateTime endTime, int count, int[] taskIds);
        Appointment[] GetProjectMemberAppointmentsByTaskHeading(int personId, DateTime startTime, DateTime endTime, int count, int taskHeadingId);
        Appointment[] GetContactAppointmentsByTask(int contactId, DateTime startTime, DateTime endTime, int count, int taskId);
        Appointment[] GetContactAppointmentsByTasks(int contactId, DateTime startTime, DateTime endTime, int count, int[] taskIds);
        Appointment[] GetContactAppointmentsByTaskHeading(int contactId, DateTime startTime, DateTime endTime, int count, int taskHeadingId);
        Appointment GetPublishedAppointment(int appointmentId);
        Appointment[] GetPublishedAppointments(int[] appointmentIds);
        Appointment[] GetMyPublishedAppointments();
        Appointment[] GetPublishedProjectAppointments(int projectId);
        Appointment[] GetAppointmentsByTaskHeading(int taskHeadingId);
        Appointment[] GetAssociateDiary(int associateId, DateTime startTime, DateTime endTime, int count);

        /// <summary>
        /// groupType selects how groupId is read. Its allowed values are not defined by this
        /// contract.
        /// </summary>
        Appointment[] GetDiaryByGroup(int groupId, int groupType, DateTime startTime, DateTime endTime, int count);
        Appointment UpdateAppointment(int id, DateTime startTime, DateTime endTime, int status, int type, int associateId);
        Appointment[] GetAssociatesDiary(int[] associateIds, DateTime startTime, DateTime endTime);
        Appointment[] GetAppointmentRecords(int motherId, int recurrenceRuleId);
        AppointmentSyncData[] GetMySyncAppointments(DateTime startTime, DateTime endTime);
        DayInformationListItem[] GetDayInformationListByDatesAndAssociate(DateTime startDate, DateTime endDate, int associateId);
        ActivityInformationListItem[] GetActivityInformationListByDatesAndAssociate(DateTime startDate, DateTime endDate, int associateId);
        RedLetterInformationListItem[] GetRedLetterInformationListByDatesAndAssociate(DateTime startDate, DateTime endDate, int associateId);

        /// <summary>
        /// defaultAlarmLeadTimeInMinutes applies where an appointment has no alarm time of its own.
        /// </summary>
        MultiAlarmData GetAlarms(bool includeInvitations, bool includeAllAppointments, int defaultAlarmLeadTimeInMinutes);
        SalesActivity GenerateLead(int associateIdForNewContact, string leadDescription, string relation, int relationId, string leadContact, string leadPersonFirstname, string leadPersonLastname, string leadPersonEmail, string leadPhoneNumber, string creatorsContact, string creatorsFirstname, string creatorsLastname);
        SalesActivity RequestForInfo(int associateIdForNewContact, string channel, string regarding, string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber);
        SuggestedAppointment GetSuggestedAppointment(int suggestedAppointmentId);
        SuggestedAppointmentEntity GetSuggestedAppointmentEntity(int suggestedAppointmentEntityId);
        TaskListItem GetTaskListItem(int taskListItemId);
        TaskListItem[] GetTaskListItems(bool includeDeleted);
    }
}
