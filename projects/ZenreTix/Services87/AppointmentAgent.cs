/*
 * Adapts the CRM-layer appointment service to the Services87 contract. Every public method makes
 * exactly one call on the inherited InnerAgent and converts data across the boundary. Arguments of
 * Services87 types go through a converter's FromServices87 before the call, and results come back
 * through the matching converter's ToServices87. Ints, bools, strings, DateTime values, arrays of
 * primitives and the Stream pass through unchanged. The class declares no fields, so any state
 * lives in the base class or behind InnerAgent, and its methods need no call order among
 * themselves; nothing here catches exceptions or checks arguments.
 */
using System;
using System.IO;
using ZenreTix.Services87.Converters;
using ZenreTix.CRM.Services;
using ZenreTix.Services87;
namespace ZenreTix.Services87
{
    /// <summary>
    /// The base class is closed over the CRM-layer IAppointmentAgent, and InnerAgent, inherited
    /// from it, receives every call; the Services87 IAppointmentAgent and IAgent are the contract
    /// these public methods implement by forwarding.
    /// </summary>
    public class AppointmentAgent : ZenreTix.Services87.AgentBase<ZenreTix.CRM.Services.IAppointmentAgent>, ZenreTix.Services87.IAppointmentAgent, ZenreTix.Services87.IAgent
    {
        
        /// <summary>
        /// The default entity is built by the inner agent and only converted here, so default
        /// values are decided in the CRM layer, not in this class.
        /// </summary>
        public ZenreTix.Services87.AppointmentEntity CreateDefaultAppointmentEntity()
        {
            return AppointmentEntityConverter.ToServices87(InnerAgent.CreateDefaultAppointmentEntity());
        }
        
        /// <summary>
        /// Round trip: the caller's entity is converted to the CRM type, saved by the inner agent,
        /// and the entity the inner agent returns is converted back. This method writes nothing
        /// back into the argument, so any value the inner agent changes reaches the caller only
        /// through the return value.
        /// </summary>
        public ZenreTix.Services87.AppointmentEntity SaveAppointmentEntity(ZenreTix.Services87.AppointmentEntity appointmentEntity)
        {
            return AppointmentEntityConverter.ToServices87(InnerAgent.SaveAppointmentEntity(AppointmentEntityConverter.FromServices87(appointmentEntity)));
        }
        
        /// <summary>
        /// The id is forwarded as given; there is no result to convert and no check here that the
        /// id exists.
        /// </summary>
        public void DeleteAppointmentEntity(int appointmentEntityId)
        {
            InnerAgent.DeleteAppointmentEntity(appointmentEntityId);
        }
        
        public ZenreTix.Services87.SuggestedAppointmentEntity CreateDefaultSuggestedAppointmentEntity()
        {
            // Built by the inner agent, like the appointment default above; this layer adds only
            // the conversion.
            return SuggestedAppointmentEntityConverter.ToServices87(InnerAgent.CreateDefaultSuggestedAppointmentEntity());
        }
        
        /// <summary>
        /// SuggestedAppointmentEntityConverter is used in both directions, so a change to that
        /// converter affects both what is saved and what comes back.
        /// </summary>
        public ZenreTix.Services87.SuggestedAppointmentEntity SaveSuggestedAppointmentEntity(ZenreTix.Services87.SuggestedAppointmentEntity suggestedAppointmentEntity)
        {
            return SuggestedAppointmentEntityConverter.ToServices87(InnerAgent.SaveSuggestedAppointmentEntity(SuggestedAppointmentEntityConverter.FromServices87(suggestedAppointmentEntity)));
        }
        
        public ZenreTix.Services87.TaskListItem CreateDefaultTaskListItem()
        {
            // Same pattern as the other CreateDefault methods: the inner agent builds the item and
            // TaskListItemConverter converts it.
            return TaskListItemConverter.ToServices87(InnerAgent.CreateDefaultTaskListItem());
        }
        
        /// <summary>
        /// As with SaveAppointmentEntity, the saved item is returned by the inner agent and
        /// converted again, so the caller should use the returned object.
        /// </summary>
        public ZenreTix.Services87.TaskListItem SaveTaskListItem(ZenreTix.Services87.TaskListItem taskListItem)
        {
            return TaskListItemConverter.ToServices87(InnerAgent.SaveTaskListItem(TaskListItemConverter.FromServices87(taskListItem)));
        }
        
        public ZenreTix.Services87.Appointment GetAppointment(int appointmentId)
        {
            // The inner result is held in a local before conversion; the order is the same as in
            // the one-line methods, the inner call first and the conversion second.
            var result = InnerAgent.GetAppointment(appointmentId);
            return AppointmentConverter.ToServices87(result);
        }
        
        public ZenreTix.Services87.AppointmentStatus ToggleAppointmentStatus(int appointmentId)
        {
            // Only the id goes in; the new status is decided by the inner agent, and this method
            // converts the returned status through AppointmentStatusConverter.
            return AppointmentStatusConverter.ToServices87(InnerAgent.ToggleAppointmentStatus(appointmentId));
        }
        
        public ZenreTix.Services87.ActivityStatus ToggleActivity(string activityIdentifier)
        {
            // The identifier string is forwarded unchanged; only the returned status is converted.
            return ActivityStatusConverter.ToServices87(InnerAgent.ToggleActivity(activityIdentifier));
        }
        
        public ZenreTix.Services87.ActivityStatus ToggleActivities(string[] activityIdentifier)
        {
            // Although it takes an array of identifiers, one ActivityStatus is returned for the
            // whole array: three identifiers in, one converted status out.
            return ActivityStatusConverter.ToServices87(InnerAgent.ToggleActivities(activityIdentifier));
        }
        
        public void SetActivityStatus(string[] activityIdentifier, ZenreTix.Services87.ActivityStatus activityStatus)
        {
            // Conversion runs the other way here: the caller's status is turned into the CRM type
            // with FromServices87, and nothing is returned.
            InnerAgent.SetActivityStatus(activityIdentifier, ActivityStatusConverter.FromServices87(activityStatus));
        }
        
        public string[] ToggleAndSetActivities(string[] activityIdentifiers)
        {
            // Both the identifiers and the returned string array pass through untouched; no
            // converter is involved, so the strings mean the same in both layers.
            return InnerAgent.ToggleAndSetActivities(activityIdentifiers);
        }
        
        public ZenreTix.Services87.AppointmentSyncData[] GetMySyncAppointments(System.DateTime startTime, System.DateTime endTime)
        {
            // The time window is passed as given; this method applies no time-zone or Kind
            // conversion to startTime or endTime and does not check that start precedes end.
            return AppointmentSyncDataConverter.ToServices87(InnerAgent.GetMySyncAppointments(startTime, endTime));
        }
        
        public ZenreTix.Services87.AppointmentEntity GetAppointmentEntity(int appointmentEntityId)
        {
            return AppointmentEntityConverter.ToServices87(InnerAgent.GetAppointmentEntity(appointmentEntityId));
        }
        
        public ZenreTix.Services87.AppointmentEntity CreateDefaultAppointmentEntityByType(ZenreTix.Services87.TaskType type)
        {
            // The task type is converted into the CRM type first, then the inner agent builds the
            // default entity for it.
            return AppointmentEntityConverter.ToServices87(InnerAgent.CreateDefaultAppointmentEntityByType(TaskTypeConverter.FromServices87(type)));
        }
        
        public void Accept(int appointmentId, ZenreTix.Services87.RecurrenceUpdateMode updateMode)
        {
            // The update mode is converted before the inner call, as in every recurrence-aware
            // method in this class, so the conversion always runs before the inner agent does.
            InnerAgent.Accept(appointmentId, RecurrenceUpdateModeConverter.FromServices87(updateMode));
        }
        
        public void CreateAndAccept(int emailItemId, ZenreTix.Services87.RecurrenceUpdateMode updateMode)
        {
            // Takes an email item id, not an appointment id, and hands it on unchanged; both ids
            // are plain ints, so passing one for the other is not caught here.
            InnerAgent.CreateAndAccept(emailItemId, RecurrenceUpdateModeConverter.FromServices87(updateMode));
        }
        
        public void AcceptWithEmailConfirmation(int appointmentId, ZenreTix.Services87.RecurrenceUpdateMode updateMode)
        {
            // Differs from Accept only in which inner method is called; the arguments are
            // converted the same way.
            InnerAgent.AcceptWithEmailConfirmation(appointmentId, RecurrenceUpdateModeConverter.FromServices87(updateMode));
        }
        
        public void CreateAndAcceptWithEmailConfirmation(int emailItemId, ZenreTix.Services87.RecurrenceUpdateMode updateMode)
        {
            InnerAgent.CreateAndAcceptWithEmailConfirmation(emailItemId, RecurrenceUpdateModeConverter.FromServices87(updateMode));
        }
        
        public void Reject(int appointmentId, string rejectReason, ZenreTix.Services87.RecurrenceUpdateMode updateMode)
        {
            // rejectReason is passed on as given, null or empty included, with no trimming or
            // check in this layer.
            InnerAgent.Reject(appointmentId, rejectReason, RecurrenceUpdateModeConverter.FromServices87(updateMode));
        }
        
        public void RejectWithEmailConfirmation(int appointmentId, string rejectReason, ZenreTix.Services87.RecurrenceUpdateMode updateMode)
        {
            InnerAgent.RejectWithEmailConfirmation(appointmentId, rejectReason, RecurrenceUpdateModeConverter.FromServices87(updateMode));
        }
        
        public void DeclineInvitationFromEmailItem(int emailItemId, string rejectReason)
        {
            // There is no update mode here, unlike Reject, so only the email item id and the
            // reason reach the inner agent.
            InnerAgent.DeclineInvitationFromEmailItem(emailItemId, rejectReason);
        }
        
        public string GetOrganizerName(int motherAppointmentId)
        {
            // The id is forwarded as is, and the returned name string is not converted.
            return InnerAgent.GetOrganizerName(motherAppointmentId);
        }
        
        public ZenreTix.Services87.AppointmentEntity Save(ZenreTix.Services87.AppointmentEntity appointmentEntity, ZenreTix.Services87.RecurrenceUpdateMode updateMode, bool sendEmailToParticipants, ZenreTix.Services87.EMailConnectionInfo smtpEMailConnectionInfo, ZenreTix.Services87.EMailConnectionInfo imapEMailConnectionInfo)
        {
            // C# evaluates arguments left to right, so the entity, then the update mode, then the
            // SMTP info and finally the IMAP info are converted before the inner Save runs.
            // sendEmailToParticipants is a plain bool passed through, both connection infos use
            // the same EMailConnectionInfoConverter, and the saved entity is converted back on
            // return.
            return AppointmentEntityConverter.ToServices87(InnerAgent.Save(AppointmentEntityConverter.FromServices87(appointmentEntity), RecurrenceUpdateModeConverter.FromServices87(updateMode), sendEmailToParticipants, EMailConnectionInfoConverter.FromServices87(smtpEMailConnectionInfo), EMailConnectionInfoConverter.FromServices87(imapEMailConnectionInfo)));
        }
        
        public void Delete(int appointmentId, ZenreTix.Services87.RecurrenceUpdateMode updateMode, bool sendEmailToParticipants, ZenreTix.Services87.EMailConnectionInfo smtpEMailConnectionInfo, ZenreTix.Services87.EMailConnectionInfo imapEMailConnectionInfo)
        {
            // Converts its arguments the same way as Save but returns nothing, so the caller gets
            // no entity back.
            InnerAgent.Delete(appointmentId, RecurrenceUpdateModeConverter.FromServices87(updateMode), sendEmailToParticipants, EMailConnectionInfoConverter.FromServices87(smtpEMailConnectionInfo), EMailConnectionInfoConverter.FromServices87(imapEMailConnectionInfo));
        }
        
        public ZenreTix.Services87.RecurrenceInfo CalculateDays(ZenreTix.Services87.AppointmentEntity appointmentEntity)
        {
            // The entity is converted into the CRM type so the inner agent can compute the
            // recurrence, and the RecurrenceInfo it returns is converted back.
            return RecurrenceInfoConverter.ToServices87(InnerAgent.CalculateDays(AppointmentEntityConverter.FromServices87(appointmentEntity)));
        }
        
        public ZenreTix.Services87.RecurrenceDate[] ValidateDays(ZenreTix.Services87.AppointmentEntity appointmentEntity, System.DateTime[] dates)
        {
            // Only the entity is converted; the DateTime array is passed as the same array
            // reference, and the returned dates come back through RecurrenceDateConverter.
            return RecurrenceDateConverter.ToServices87(InnerAgent.ValidateDays(AppointmentEntityConverter.FromServices87(appointmentEntity), dates));
        }
        
        public ZenreTix.Services87.RecurrenceInfo CreateDefaultRecurrence()
        {
            return RecurrenceInfoConverter.ToServices87(InnerAgent.CreateDefaultRecurrence());
        }
        
        public ZenreTix.Services87.AppointmentEntity AssignTo(int appointmentId, ZenreTix.Services87.ParticipantInfo participant, ZenreTix.Services87.RecurrenceUpdateMode updateMode)
        {
            // The participant goes through ParticipantInfoConverter and the update mode through
            // RecurrenceUpdateModeConverter before the call, and the reassigned appointment comes
            // back as an entity.
            return AppointmentEntityConverter.ToServices87(InnerAgent.AssignTo(appointmentId, ParticipantInfoConverter.FromServices87(participant), RecurrenceUpdateModeConverter.FromServices87(updateMode)));
        }
        
        public void SetSeen(int appointmentId, ZenreTix.Services87.RecurrenceUpdateMode updateMode)
        {
            // Nothing is returned, so the caller learns of the new state only by fetching the
            // appointment again.
            InnerAgent.SetSeen(appointmentId, RecurrenceUpdateModeConverter.FromServices87(updateMode));
        }
        
        public ZenreTix.Services87.AppointmentEntity Move(int appointmentId, System.DateTime newStartTime, ZenreTix.Services87.RecurrenceUpdateMode updateMode)
        {
            // newStartTime passes through unchanged; only the update mode and the returned entity
            // are converted.
            return AppointmentEntityConverter.ToServices87(InnerAgent.Move(appointmentId, newStartTime, RecurrenceUpdateModeConverter.FromServices87(updateMode)));
        }
        
        public ZenreTix.Services87.AppointmentEntity AcceptRejected(int appointmentId, ZenreTix.Services87.RecurrenceUpdateMode updateMode)
        {
            return AppointmentEntityConverter.ToServices87(InnerAgent.AcceptRejected(appointmentId, RecurrenceUpdateModeConverter.FromServices87(updateMode)));
        }
        
        public ZenreTix.Services87.RecurrenceInfo CreateDefaultRecurrenceByDate(System.DateTime startDate)
        {
            return RecurrenceInfoConverter.ToServices87(InnerAgent.CreateDefaultRecurrenceByDate(startDate));
        }
        
        public int CleanUpBookingDeleted(int[] appointmentIds)
        {
            // Returns the inner agent's int unchanged; this layer does not interpret it.
            return InnerAgent.CleanUpBookingDeleted(appointmentIds);
        }
        
        public int CleanUpRecurringBookingDeleted()
        {
            // Takes no input at all, so which records it touches is decided entirely by the inner
            // agent.
            return InnerAgent.CleanUpRecurringBookingDeleted();
        }
        
        public ZenreTix.Services87.AppointmentEntity CreateDefaultAppointmentEntityByTypeAndAssociate(ZenreTix.Services87.TaskType type, int associateId)
        {
            return AppointmentEntityConverter.ToServices87(InnerAgent.CreateDefaultAppointmentEntityByTypeAndAssociate(TaskTypeConverter.FromServices87(type), associateId));
        }
        
        public bool[] GetCanInsertForAssociates(int[] associateIds)
        {
            // The id array goes in and the bool array comes out exactly as the inner agent handles
            // them; this method does not check that their lengths match.
            return InnerAgent.GetCanInsertForAssociates(associateIds);
        }
        
        public bool GetAppointmentHaveParticipantsWithEmail(int appointmentId)
        {
            return InnerAgent.GetAppointmentHaveParticipantsWithEmail(appointmentId);
        }
        
        public ZenreTix.Services87.AppointmentEntity CreateDefaultAppointmentEntityFromSaleSuggestion(int suggestedAppointmentId, int saleId, bool createNow, int ownerId)
        {
            // The ints and the bool are forwarded in declared order; suggestedAppointmentId,
            // saleId and ownerId are all ints, so swapping them at a call site compiles and is not
            // caught here.
            return AppointmentEntityConverter.ToServices87(InnerAgent.CreateDefaultAppointmentEntityFromSaleSuggestion(suggestedAppointmentId, saleId, createNow, ownerId));
        }
        
        public ZenreTix.Services87.SuggestedAppointment GetNextSuggestedAppointmentBySale(int saleId, int currentAppointmentId, bool skipCompleteCheck)
        {
            // skipCompleteCheck is forwarded unchanged; its effect lies entirely inside the inner
            // agent.
            return SuggestedAppointmentConverter.ToServices87(InnerAgent.GetNextSuggestedAppointmentBySale(saleId, currentAppointmentId, skipCompleteCheck));
        }
        
        public ZenreTix.Services87.AppointmentEntity CreateDefaultReOpenAppointment(int saleId)
        {
            // Only a sale id is needed; the inner agent builds the entity and it is converted on
            // return.
            return AppointmentEntityConverter.ToServices87(InnerAgent.CreateDefaultReOpenAppointment(saleId));
        }
        
        public ZenreTix.Services87.AppointmentEntity CreateDefaultAppointmentEntityFromProjectSuggestion(int suggestedAppointmentId, int projectId, bool createNow, int ownerId)
        {
            // Same shape as the sale variant above, with projectId in place of saleId.
            return AppointmentEntityConverter.ToServices87(InnerAgent.CreateDefaultAppointmentEntityFromProjectSuggestion(suggestedAppointmentId, projectId, createNow, ownerId));
        }
        
        public ZenreTix.Services87.AppointmentEntity CreateAppointmentForUID(ZenreTix.Services87.AppointmentEntity appointmentEntity, string uID)
        {
            // The uID string is passed as is alongside the converted entity, and the created
            // entity is converted back on return.
            return AppointmentEntityConverter.ToServices87(InnerAgent.CreateAppointmentForUID(AppointmentEntityConverter.FromServices87(appointmentEntity), uID));
        }
        
        public ZenreTix.Services87.AppointmentEntity GetAppointmentFromUID(string uID)
        {
            // A lookup by UID string whose result goes through the same converter as entities
            // fetched by id.
            return AppointmentEntityConverter.ToServices87(InnerAgent.GetAppointmentFromUID(uID));
        }
        
        public bool CanAssignToProjectMember(int projectId, int suggestedAppointmentId)
        {
            return InnerAgent.CanAssignToProjectMember(projectId, suggestedAppointmentId);
        }
        
        public string GetUIDFromAppointmentId(int appointmentId, bool useMotherId)
        {
            // useMotherId is forwarded untouched, and the returned string is not converted.
            return InnerAgent.GetUIDFromAppointmentId(appointmentId, useMotherId);
        }
        
        public bool UpdateAppointmentFromIcsResponse(string emailAddress, Stream icsData)
        {
            // The Stream is handed straight on: this method neither reads, rewinds nor disposes
            // it, so its position and lifetime are up to the caller and the inner agent.
            return InnerAgent.UpdateAppointmentFromIcsResponse(emailAddress, icsData);
        }
        
        public ZenreTix.Services87.Appointment[] GetAppointmentList(int[] appointmentIds)
        {
            // The list methods pass the whole array from the inner agent to
            // AppointmentConverter.ToServices87; this method neither sorts nor filters the results
            // itself.
            return AppointmentConverter.ToServices87(InnerAgent.GetAppointmentList(appointmentIds));
        }
        
        public ZenreTix.Services87.Appointment[] GetMyAppointments(System.DateTime startTime, System.DateTime endTime, int count)
        {
            // count is forwarded unchanged, so how zero or a negative value is treated is up to
            // the inner agent.
            return AppointmentConverter.ToServices87(InnerAgent.GetMyAppointments(startTime, endTime, count));
        }
        
        public ZenreTix.Services87.Appointment[] GetPersonAppointments(int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count)
        {
            // includeProjectAppointments is a plain bool passed on; the window and count are
            // handled as in GetMyAppointments.
            return AppointmentConverter.ToServices87(InnerAgent.GetPersonAppointments(personId, includeProjectAppointments, startTime, endTime, count));
        }
        
        public ZenreTix.Services87.Appointment[] GetMyDiary(System.DateTime startTime, System.DateTime endTime, int count)
        {
            return AppointmentConverter.ToServices87(InnerAgent.GetMyDiary(startTime, endTime, count));
        }
        
        public ZenreTix.Services87.Appointment[] GetMyTasks(int count)
        {
            // The only list method here that takes a count without any time window.
            return AppointmentConverter.ToServices87(InnerAgent.GetMyTasks(count));
        }
        
        public ZenreTix.Services87.Appointment[] GetPersonDiary(int personId, System.DateTime startTime, System.DateTime endTime, int count)
        {
            return AppointmentConverter.ToServices87(InnerAgent.GetPersonDiary(personId, startTime, endTime, count));
        }
        
        public ZenreTix.Services87.Appointment[] GetPersonTasks(int personId, int count)
        {
            return AppointmentConverter.ToServices87(InnerAgent.GetPersonTasks(personId, count));
        }
        
        public ZenreTix.Services87.Appointment[] GetPersonAppointmentsByType(int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count, ZenreTix.Services87.AppointmentType appointmentType)
        {
            // Of the six arguments only appointmentType is converted, through
            // AppointmentTypeConverter; the ByType variants for projects, contacts and project
            // members below do the same.
            return AppointmentConverter.ToServices87(InnerAgent.GetPersonAppointmentsByType(personId, includeProjectAppointments, startTime, endTime, count, AppointmentTypeConverter.FromServices87(appointmentType)));
        }
        
        public ZenreTix.Services87.Appointment[] GetProjectAppointments(int projectId, System.DateTime startTime, System.DateTime endTime, int count)
        {
            return AppointmentConverter.ToServices87(InnerAgent.GetProjectAppointments(projectId, startTime, endTime, count));
        }
        
        public ZenreTix.Services87.Appointment[] GetProjectAppointmentsByType(int projectId, System.DateTime startTime, System.DateTime endTime, int count, ZenreTix.Services87.AppointmentType appointmentType)
        {
            return AppointmentConverter.ToServices87(InnerAgent.GetProjectAppointmentsByType(projectId, startTime, endTime, count, AppointmentTypeConverter.FromServices87(appointmentType)));
        }
        
        public ZenreTix.Services87.Appointment[] GetContactAppointments(int contactId, System.DateTime startTime, System.DateTime endTime, int count)
        {
            return AppointmentConverter.ToServices87(InnerAgent.GetContactAppointments(contactId, startTime, endTime, count));
        }
        
        public ZenreTix.Services87.Appointment[] GetContactAppointmentsByType(int contactId, System.DateTime startTime, System.DateTime endTime, int count, ZenreTix.Services87.AppointmentType appointmentType)
        {
            return AppointmentConverter.ToServices87(InnerAgent.GetContactAppointmentsByType(contactId, startTime, endTime, count, AppointmentTypeConverter.FromServices87(appointmentType)));
        }
        
        public ZenreTix.Services87.Appointment[] GetProjectMemberAppointments(int personId, System.DateTime startTime, System.DateTime endTime, int count)
        {
            return AppointmentConverter.ToServices87(InnerAgent.GetProjectMemberAppointments(personId, startTime, endTime, count));
        }
        
        public ZenreTix.Services87.Appointment[] GetProjectMemberAppointmentsByType(int personId, System.DateTime startTime, System.DateTime endTime, int count, ZenreTix.Services87.AppointmentType appointmentType)
        {
            return AppointmentConverter.ToServices87(InnerAgent.GetProjectMemberAppointmentsByType(personId, startTime, endTime, count, AppointmentTypeConverter.FromServices87(appointmentType)));
        }
        
        public ZenreTix.Services87.Appointment[] GetPersonAppointmentsByTask(int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count, int taskId)
        {
            // The ByTask, ByTasks and ByTaskHeading variants differ only in passing one task id,
            // an id array or a heading id, and all three are forwarded without conversion.
            return AppointmentConverter.ToServices87(InnerAgent.GetPersonAppointmentsByTask(personId, includeProjectAppointments, startTime, endTime, count, taskId));
        }
        
        public ZenreTix.Services87.Appointment[] GetPersonAppointmentsByTasks(int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count, int[] taskIds)
        {
            return AppointmentConverter.ToServices87(InnerAgent.GetPersonAppointmentsByTasks(personId, includeProjectAppointments, startTime, endTime, count, taskIds));
        }
        
        public ZenreTix.Services87.Appointment[] GetPersonAppointmentsByTaskHeading(int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count, int taskHeadingId)
        {
            return AppointmentConverter.ToServices87(InnerAgent.GetPersonAppointmentsByTaskHeading(personId, includeProjectAppointments, startTime, endTime, count, taskHeadingId));
        }
        
        public ZenreTix.Services87.Appointment[] GetProjectAppointmentsByTask(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int taskId)
        {
            return AppointmentConverter.ToServices87(InnerAgent.GetProjectAppointmentsByTask(projectId, startTime, endTime, count, taskId));
        }
        
        public ZenreTix.Services87.Appointment[] GetProjectAppointmentsByTasks(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int[] taskIds)
        {
            return AppointmentConverter.ToServices87(InnerAgent.GetProjectAppointmentsByTasks(projectId, startTime, endTime, count, taskIds));
        }
        
        public ZenreTix.Services87.Appointment[] GetProjectAppointmentsByTaskHeading(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int taskHeadingId)
        {
            return AppointmentConverter.ToServices87(InnerAgent.GetProjectAppointmentsByTaskHeading(projectId, startTime, endTime, count, taskHeadingId));
        }
        
        public ZenreTix.Services87.Appointment[] GetProjectMemberAppointmentsByTask(int personId, System.DateTime startTime, System.DateTime endTime, int count, int taskId)
        {
            return AppointmentConverter.ToServices87(InnerAgent.GetProjectMemberAppointmentsByTask(personId, startTime, endTime, count, taskId));
        }
        
        public ZenreTix.Services87.Appointment[] GetProjectMemberAppointmentsByTasks(int personId, System.DateTime startTime, System.DateTime endTime, int count, int[] taskIds)
        {
            return AppointmentConverter.ToServices87(InnerAgent.GetProjectMemberAppointmentsByTasks(personId, startTime, endTime, count, taskIds));
        }
        
        public ZenreTix.Services87.Appointment[] GetProjectMemberAppointmentsByTaskHeading(int personId, System.DateTime startTime, System.DateTime endTime, int count, int taskHeadingId)
        {
            return AppointmentConverter.ToServices87(InnerAgent.GetProjectMemberAppointmentsByTaskHeading(personId, startTime, endTime, count, taskHeadingId));
        }
        
        public ZenreTix.Services87.Appointment[] GetContactAppointmentsByTask(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int taskId)
        {
            return AppointmentConverter.ToServices87(InnerAgent.GetContactAppointmentsByTask(contactId, startTime, endTime, count, taskId));
        }
        
        public ZenreTix.Services87.Appointment[] GetContactAppointmentsByTasks(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int[] taskIds)
        {
            return AppointmentConverter.ToServices87(InnerAgent.GetContactAppointmentsByTasks(contactId, startTime, endTime, count, taskIds));
        }
        
        public ZenreTix.Services87.Appointment[] GetContactAppointmentsByTaskHeading(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int taskHeadingId)
        {
            return AppointmentConverter.ToServices87(InnerAgent.GetContactAppointmentsByTaskHeading(contactId, startTime, endTime, count, taskHeadingId));
        }
        
        public ZenreTix.Services87.Appointment GetPublishedAppointment(int appointmentId)
        {
            // Published lookups take appointment ids or a project id only, with no time window or
            // count.
            return AppointmentConverter.ToServices87(InnerAgent.GetPublishedAppointment(appointmentId));
        }
        
        public ZenreTix.Services87.Appointment[] GetPublishedAppointments(int[] appointmentIds)
        {
            return AppointmentConverter.ToServices87(InnerAgent.GetPublishedAppointments(appointmentIds));
        }
        
        public ZenreTix.Services87.Appointment[] GetMyPublishedAppointments()
        {
            return AppointmentConverter.ToServices87(InnerAgent.GetMyPublishedAppointments());
        }
        
        public ZenreTix.Services87.Appointment[] GetPublishedProjectAppointments(int projectId)
        {
            return AppointmentConverter.ToServices87(InnerAgent.GetPublishedProjectAppointments(projectId));
        }
        
        public ZenreTix.Services87.Appointment[] GetAppointmentsByTaskHeading(int taskHeadingId)
        {
            // Takes only the heading id, with no person, project, window or count.
            return AppointmentConverter.ToServices87(InnerAgent.GetAppointmentsByTaskHeading(taskHeadingId));
        }
        
        public ZenreTix.Services87.Appointment[] GetAssociateDiary(int associateId, System.DateTime startTime, System.DateTime endTime, int count)
        {
            return AppointmentConverter.ToServices87(InnerAgent.GetAssociateDiary(associateId, startTime, endTime, count));
        }
        
        public ZenreTix.Services87.Appointment[] GetDiaryByGroup(int groupId, int groupType, System.DateTime startTime, System.DateTime endTime, int count)
        {
            // groupType is a raw int, not a converted type, so the inner agent receives exactly
            // the caller's value.
            return AppointmentConverter.ToServices87(InnerAgent.GetDiaryByGroup(groupId, groupType, startTime, endTime, count));
        }
        
        public ZenreTix.Services87.Appointment UpdateAppointment(int id, System.DateTime startTime, System.DateTime endTime, int status, int type, int associateId)
        {
            // status and type arrive as raw ints and are not converted, unlike the typed
            // parameters elsewhere; only the returned Appointment goes through
            // AppointmentConverter.
            return AppointmentConverter.ToServices87(InnerAgent.UpdateAppointment(id, startTime, endTime, status, type, associateId));
        }
        
        public ZenreTix.Services87.Appointment[] GetAssociatesDiary(int[] associateIds, System.DateTime startTime, System.DateTime endTime)
        {
            return AppointmentConverter.ToServices87(InnerAgent.GetAssociatesDiary(associateIds, startTime, endTime));
        }
        
        public ZenreTix.Services87.Appointment[] GetAppointmentRecords(int motherId, int recurrenceRuleId)
        {
            // motherId and recurrenceRuleId are both forwarded unchanged.
            return AppointmentConverter.ToServices87(InnerAgent.GetAppointmentRecords(motherId, recurrenceRuleId));
        }
        
        public ZenreTix.Services87.DayInformationListItem[] GetDayInformationListByDatesAndAssociate(System.DateTime startDate, System.DateTime endDate, int associateId)
        {
            // Each of the three date-range lists uses the converter for its own item type, but all
            // three take the same window and associate id in the same order.
            return DayInformationListItemConverter.ToServices87(InnerAgent.GetDayInformationListByDatesAndAssociate(startDate, endDate, associateId));
        }
        
        public ZenreTix.Services87.ActivityInformationListItem[] GetActivityInformationListByDatesAndAssociate(System.DateTime startDate, System.DateTime endDate, int associateId)
        {
            return ActivityInformationListItemConverter.ToServices87(InnerAgent.GetActivityInformationListByDatesAndAssociate(startDate, endDate, associateId));
        }
        
        public ZenreTix.Services87.RedLetterInformationListItem[] GetRedLetterInformationListByDatesAndAssociate(System.DateTime startDate, System.DateTime endDate, int associateId)
        {
            return RedLetterInformationListItemConverter.ToServices87(InnerAgent.GetRedLetterInformationListByDatesAndAssociate(startDate, endDate, associateId));
        }
        
        public ZenreTix.Services87.MultiAlarmData GetAlarms(bool includeInvitations, bool includeAllAppointments, int defaultAlarmLeadTimeInMinutes)
        {
            // defaultAlarmLeadTimeInMinutes is an int forwarded as is, the two flags go to the
            // inner agent unchanged, and the MultiAlarmData result is converted.
            return MultiAlarmDataConverter.ToServices87(InnerAgent.GetAlarms(includeInvitations, includeAllAppointments, defaultAlarmLeadTimeInMinutes));
        }
        
        public ZenreTix.Services87.SalesActivity GenerateLead(int associateIdForNewContact, string leadDescription, string relation, int relationId, string leadContact, string leadPersonFirstname, string leadPersonLastname, string leadPersonEmail, string leadPhoneNumber, string creatorsContact, string creatorsFirstname, string creatorsLastname)
        {
            // Twelve primitive arguments are forwarded in declared order; since ten of them are
            // strings, a swapped pair at a call site compiles and reaches the inner agent
            // unnoticed.
            return SalesActivityConverter.ToServices87(InnerAgent.GenerateLead(associateIdForNewContact, leadDescription, relation, relationId, leadContact, leadPersonFirstname, leadPersonLastname, leadPersonEmail, leadPhoneNumber, creatorsContact, creatorsFirstname, creatorsLastname));
        }
        
        public ZenreTix.Services87.SalesActivity RequestForInfo(int associateIdForNewContact, string channel, string regarding, string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber)
        {
            // Like GenerateLead, it takes only primitives, one int and seven strings, and returns
            // a SalesActivity converted by the same SalesActivityConverter.
            return SalesActivityConverter.ToServices87(InnerAgent.RequestForInfo(associateIdForNewContact, channel, regarding, contactName, personFirstname, personLastname, emailAddress, phoneNumber));
        }
        
        public ZenreTix.Services87.SuggestedAppointment GetSuggestedAppointment(int suggestedAppointmentId)
        {
            // Uses the same SuggestedAppointmentConverter as GetNextSuggestedAppointmentBySale.
            return SuggestedAppointmentConverter.ToServices87(InnerAgent.GetSuggestedAppointment(suggestedAppointmentId));
        }
        
        public ZenreTix.Services87.SuggestedAppointmentEntity GetSuggestedAppointmentEntity(int suggestedAppointmentEntityId)
        {
            // Fetches the entity form, converted by SuggestedAppointmentEntityConverter as in the
            // save and create methods above.
            return SuggestedAppointmentEntityConverter.ToServices87(InnerAgent.GetSuggestedAppointmentEntity(suggestedAppointmentEntityId));
        }
        
        public ZenreTix.Services87.TaskListItem GetTaskListItem(int taskListItemId)
        {
            return TaskListItemConverter.ToServices87(InnerAgent.GetTaskListItem(taskListItemId));
        }
        
        public ZenreTix.Services87.TaskListItem[] GetTaskListItems(bool includeDeleted)
        {
            // includeDeleted is forwarded unchanged, and the resulting array is converted as a
            // whole by TaskListItemConverter.
            return TaskListItemConverter.ToServices87(InnerAgent.GetTaskListItems(includeDeleted));
        }
    }
}
