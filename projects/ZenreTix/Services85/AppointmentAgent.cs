/*
 * Exposes appointment, task, suggestion, recurrence, diary and alarm operations on Services85
 * types by forwarding every call to an inner agent of type
 * ZenreTix.CRM.Services.IAppointmentAgent. Each method converts its Services85 arguments with the
 * matching converter's FromServices85, calls the inner method of the same name with the converted
 * values, and passes the inner result through the matching converter's ToServices85 before
 * returning it. Ints, bools, strings, DateTimes and arrays of these cross unchanged in both
 * directions. The class keeps no state of its own; InnerAgent comes from AgentBase, so every
 * method depends on it being set when called.
 */
namespace ZenreTix.Services85
{
    /// <summary>
    /// The class serves IAppointmentAgent to callers on the Services85 side, while the generic
    /// argument of AgentBase fixes the inner contract to ZenreTix.CRM.Services.IAppointmentAgent.
    /// Changing a method signature here means keeping both contracts and the converters in step.
    /// </summary>
    public class AppointmentAgent : AgentBase<ZenreTix.CRM.Services.IAppointmentAgent>, IAppointmentAgent, IAgent
	{
		public AppointmentEntity CreateDefaultAppointmentEntity()
		{
			// The inner agent produces the new default entity and only then is it converted, so
			// any defaults it sets arrive here through AppointmentEntityConverter.ToServices85.
			// Nothing is filled in on this side.
			return ZenreTix.Services85.Converters.AppointmentEntityConverter.ToServices85(InnerAgent.CreateDefaultAppointmentEntity());
		}
		public AppointmentEntity SaveAppointmentEntity(AppointmentEntity appointmentEntity)
		{
			// Conversion happens on both sides of the call: the argument is turned into the inner
			// type first, the inner save runs, and the entity it returns is converted back. Values
			// the inner agent assigns during the save reach the caller through the return value,
			// so callers read them from what is returned rather than from the object they passed
			// in.
			return ZenreTix.Services85.Converters.AppointmentEntityConverter.ToServices85(InnerAgent.SaveAppointmentEntity(ZenreTix.Services85.Converters.AppointmentEntityConverter.FromServices85(appointmentEntity)));
		}
		public void DeleteAppointmentEntity(int appointmentEntityId)
		{
			// Only the id crosses, so no converter is involved and there is no result to convert.
			InnerAgent.DeleteAppointmentEntity(appointmentEntityId);
		}
		public SuggestedAppointmentEntity CreateDefaultSuggestedAppointmentEntity()
		{
			return ZenreTix.Services85.Converters.SuggestedAppointmentEntityConverter.ToServices85(InnerAgent.CreateDefaultSuggestedAppointmentEntity());
		}
		public SuggestedAppointmentEntity SaveSuggestedAppointmentEntity(SuggestedAppointmentEntity suggestedAppointmentEntity)
		{
			// This is the same round trip as SaveAppointmentEntity, but
			// SuggestedAppointmentEntityConverter handles both directions. A field dropped by
			// either direction will not survive the save round trip.
			return ZenreTix.Services85.Converters.SuggestedAppointmentEntityConverter.ToServices85(InnerAgent.SaveSuggestedAppointmentEntity(ZenreTix.Services85.Converters.SuggestedAppointmentEntityConverter.FromServices85(suggestedAppointmentEntity)));
		}
		public TaskListItem CreateDefaultTaskListItem()
		{
			return ZenreTix.Services85.Converters.TaskListItemConverter.ToServices85(InnerAgent.CreateDefaultTaskListItem());
		}
		public TaskListItem SaveTaskListItem(TaskListItem taskListItem)
		{
			// TaskListItemConverter handles both directions here, so a TaskListItem field is
			// carried through a save only if both FromServices85 and ToServices85 map it.
			return ZenreTix.Services85.Converters.TaskListItemConverter.ToServices85(InnerAgent.SaveTaskListItem(ZenreTix.Services85.Converters.TaskListItemConverter.FromServices85(taskListItem)));
		}
		public Appointment GetAppointment(int appointmentId)
		{
			// The id goes to the inner agent raw, and only the returned Appointment passes through
			// AppointmentConverter.
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetAppointment(appointmentId));
		}
		public AppointmentStatus ToggleAppointmentStatus(int appointmentId)
		{
			// The id goes in raw and only the returned status is converted, through
			// AppointmentStatusConverter.
			return ZenreTix.Services85.Converters.AppointmentStatusConverter.ToServices85(InnerAgent.ToggleAppointmentStatus(appointmentId));
		}
		public ActivityStatus ToggleActivity(string activityIdentifier)
		{
			return ZenreTix.Services85.Converters.ActivityStatusConverter.ToServices85(InnerAgent.ToggleActivity(activityIdentifier));
		}
		public ActivityStatus ToggleActivities(string[] activityIdentifier)
		{
			// The whole identifier array is handed over as is. The single ActivityStatus returned
			// is what gets converted, so one status comes back for the whole set of identifiers
			// rather than one per identifier.
			return ZenreTix.Services85.Converters.ActivityStatusConverter.ToServices85(InnerAgent.ToggleActivities(activityIdentifier));
		}
		public void SetActivityStatus(string[] activityIdentifier, ActivityStatus activityStatus)
		{
			// Conversion runs in one direction only: the ActivityStatus argument goes through
			// ActivityStatusConverter.FromServices85 and the identifier array passes unchanged.
			// There is no result to map back.
			InnerAgent.SetActivityStatus(activityIdentifier, ZenreTix.Services85.Converters.ActivityStatusConverter.FromServices85(activityStatus));
		}
		public string[] ToggleAndSetActivities(string[] activityIdentifiers)
		{
			// Both the input and the string array returned by the inner agent cross unconverted,
			// so the caller receives the inner agent's array itself.
			return InnerAgent.ToggleAndSetActivities(activityIdentifiers);
		}
		public AppointmentSyncData[] GetMySyncAppointments(System.DateTime startTime, System.DateTime endTime)
		{
			// AppointmentSyncDataConverter.ToServices85 is given the inner result array as a
			// whole, so the per-item conversion sits in the converter. The start and end times
			// pass through with no change of DateTime kind on this side.
			return ZenreTix.Services85.Converters.AppointmentSyncDataConverter.ToServices85(InnerAgent.GetMySyncAppointments(startTime, endTime));
		}
		public AppointmentEntity GetAppointmentEntity(int appointmentEntityId)
		{
			return ZenreTix.Services85.Converters.AppointmentEntityConverter.ToServices85(InnerAgent.GetAppointmentEntity(appointmentEntityId));
		}
		public AppointmentEntity CreateDefaultAppointmentEntityByType(TaskType type)
		{
			// The TaskType is mapped inward with TaskTypeConverter before the inner call, and the
			// resulting entity comes back through AppointmentEntityConverter, so two converters
			// take part.
			return ZenreTix.Services85.Converters.AppointmentEntityConverter.ToServices85(InnerAgent.CreateDefaultAppointmentEntityByType(ZenreTix.Services85.Converters.TaskTypeConverter.FromServices85(type)));
		}
		public void Accept(int appointmentId, RecurrenceUpdateMode updateMode)
		{
			// Accept and Reject both map RecurrenceUpdateMode inward. The reject reason string
			// passes through unchanged, and neither call returns anything.
			InnerAgent.Accept(appointmentId, ZenreTix.Services85.Converters.RecurrenceUpdateModeConverter.FromServices85(updateMode));
		}
		public void Reject(int appointmentId, string rejectReason, RecurrenceUpdateMode updateMode)
		{
			InnerAgent.Reject(appointmentId, rejectReason, ZenreTix.Services85.Converters.RecurrenceUpdateModeConverter.FromServices85(updateMode));
		}
		public AppointmentEntity Save(AppointmentEntity appointmentEntity, RecurrenceUpdateMode updateMode, bool sendEmailToParticipants, EMailConnectionInfo smtpEMailConnectionInfo, EMailConnectionInfo imapEMailConnectionInfo)
		{
			// Four of the five arguments need conversion: the entity, the update mode and both
			// connection infos. The SMTP and IMAP values each go through
			// EMailConnectionInfoConverter.FromServices85 separately and in the inner signature's
			// order, so swapping them here would swap them in the inner call.
			// sendEmailToParticipants is a plain bool and passes as is.
			return ZenreTix.Services85.Converters.AppointmentEntityConverter.ToServices85(InnerAgent.Save(ZenreTix.Services85.Converters.AppointmentEntityConverter.FromServices85(appointmentEntity), ZenreTix.Services85.Converters.RecurrenceUpdateModeConverter.FromServices85(updateMode), sendEmailToParticipants, ZenreTix.Services85.Converters.EMailConnectionInfoConverter.FromServices85(smtpEMailConnectionInfo), ZenreTix.Services85.Converters.EMailConnectionInfoConverter.FromServices85(imapEMailConnectionInfo)));
		}
		public void Delete(int appointmentId, RecurrenceUpdateMode updateMode, bool sendEmailToParticipants, EMailConnectionInfo smtpEMailConnectionInfo, EMailConnectionInfo imapEMailConnectionInfo)
		{
			// Delete repeats Save's conversions for the update mode and both connection infos but
			// takes only the appointment id and returns nothing.
			InnerAgent.Delete(appointmentId, ZenreTix.Services85.Converters.RecurrenceUpdateModeConverter.FromServices85(updateMode), sendEmailToParticipants, ZenreTix.Services85.Converters.EMailConnectionInfoConverter.FromServices85(smtpEMailConnectionInfo), ZenreTix.Services85.Converters.EMailConnectionInfoConverter.FromServices85(imapEMailConnectionInfo));
		}
		public RecurrenceInfo CalculateDays(AppointmentEntity appointmentEntity)
		{
			// The entity is converted inward, and the RecurrenceInfo the inner agent computes from
			// it is converted back with RecurrenceInfoConverter.
			return ZenreTix.Services85.Converters.RecurrenceInfoConverter.ToServices85(InnerAgent.CalculateDays(ZenreTix.Services85.Converters.AppointmentEntityConverter.FromServices85(appointmentEntity)));
		}
		public RecurrenceDate[] ValidateDays(AppointmentEntity appointmentEntity, System.DateTime[] dates)
		{
			// The dates array goes to the inner agent unchanged next to the converted entity. The
			// returned RecurrenceDate array is converted as a whole by RecurrenceDateConverter.
			return ZenreTix.Services85.Converters.RecurrenceDateConverter.ToServices85(InnerAgent.ValidateDays(ZenreTix.Services85.Converters.AppointmentEntityConverter.FromServices85(appointmentEntity), dates));
		}
		public RecurrenceInfo CreateDefaultRecurrence()
		{
			// No arguments cross; only the inner default RecurrenceInfo is converted.
			return ZenreTix.Services85.Converters.RecurrenceInfoConverter.ToServices85(InnerAgent.CreateDefaultRecurrence());
		}
		public AppointmentEntity AssignTo(int appointmentId, ParticipantInfo participant, RecurrenceUpdateMode updateMode)
		{
			// ParticipantInfoConverter and RecurrenceUpdateModeConverter both run before the inner
			// call, and the reassigned entity returned by the inner agent is converted back.
			return ZenreTix.Services85.Converters.AppointmentEntityConverter.ToServices85(InnerAgent.AssignTo(appointmentId, ZenreTix.Services85.Converters.ParticipantInfoConverter.FromServices85(participant), ZenreTix.Services85.Converters.RecurrenceUpdateModeConverter.FromServices85(updateMode)));
		}
		public void SetSeen(int appointmentId, RecurrenceUpdateMode updateMode)
		{
			// Only the update mode is converted; the call returns nothing.
			InnerAgent.SetSeen(appointmentId, ZenreTix.Services85.Converters.RecurrenceUpdateModeConverter.FromServices85(updateMode));
		}
		public AppointmentEntity Move(int appointmentId, System.DateTime newStartTime, RecurrenceUpdateMode updateMode)
		{
			// newStartTime goes to the inner agent unchanged, and the moved entity it returns is
			// converted with AppointmentEntityConverter.
			return ZenreTix.Services85.Converters.AppointmentEntityConverter.ToServices85(InnerAgent.Move(appointmentId, newStartTime, ZenreTix.Services85.Converters.RecurrenceUpdateModeConverter.FromServices85(updateMode)));
		}
		public AppointmentEntity AcceptRejected(int appointmentId, RecurrenceUpdateMode updateMode)
		{
			return ZenreTix.Services85.Converters.AppointmentEntityConverter.ToServices85(InnerAgent.AcceptRejected(appointmentId, ZenreTix.Services85.Converters.RecurrenceUpdateModeConverter.FromServices85(updateMode)));
		}
		public RecurrenceInfo CreateDefaultRecurrenceByDate(System.DateTime startDate)
		{
			// startDate passes unchanged. Both default recurrence methods convert their result
			// with RecurrenceInfoConverter in the same way.
			return ZenreTix.Services85.Converters.RecurrenceInfoConverter.ToServices85(InnerAgent.CreateDefaultRecurrenceByDate(startDate));
		}
		public int CleanUpBookingDeleted(int[] appointmentIds)
		{
			// Both cleanup methods return the inner agent's int unchanged, so what the number
			// counts is decided by the inner agent.
			return InnerAgent.CleanUpBookingDeleted(appointmentIds);
		}
		public int CleanUpRecurringBookingDeleted()
		{
			return InnerAgent.CleanUpRecurringBookingDeleted();
		}
		public AppointmentEntity CreateDefaultAppointmentEntityByTypeAndAssociate(TaskType type, int associateId)
		{
			return ZenreTix.Services85.Converters.AppointmentEntityConverter.ToServices85(InnerAgent.CreateDefaultAppointmentEntityByTypeAndAssociate(ZenreTix.Services85.Converters.TaskTypeConverter.FromServices85(type), associateId));
		}
		public bool[] GetCanInsertForAssociates(int[] associateIds)
		{
			// The bool array comes straight from the inner agent, and no converter runs in either
			// direction.
			return InnerAgent.GetCanInsertForAssociates(associateIds);
		}
		public bool GetAppointmentHaveParticipantsWithEmail(int appointmentId)
		{
			return InnerAgent.GetAppointmentHaveParticipantsWithEmail(appointmentId);
		}
		public AppointmentEntity CreateDefaultAppointmentEntityFromSaleSuggestion(int suggestedAppointmentId, int saleId, bool createNow, int ownerId)
		{
			// All four arguments are primitives and cross unchanged; only the returned entity is
			// converted. The project suggestion variant below follows the same path, with a
			// project id in place of the sale id.
			return ZenreTix.Services85.Converters.AppointmentEntityConverter.ToServices85(InnerAgent.CreateDefaultAppointmentEntityFromSaleSuggestion(suggestedAppointmentId, saleId, createNow, ownerId));
		}
		public SuggestedAppointment GetNextSuggestedAppointmentBySale(int saleId, int currentAppointmentId, bool skipCompleteCheck)
		{
			// Only the returned suggestion is converted, through SuggestedAppointmentConverter.
			// saleId, currentAppointmentId and skipCompleteCheck pass unchanged.
			return ZenreTix.Services85.Converters.SuggestedAppointmentConverter.ToServices85(InnerAgent.GetNextSuggestedAppointmentBySale(saleId, currentAppointmentId, skipCompleteCheck));
		}
		public AppointmentEntity CreateDefaultReOpenAppointment(int saleId)
		{
			return ZenreTix.Services85.Converters.AppointmentEntityConverter.ToServices85(InnerAgent.CreateDefaultReOpenAppointment(saleId));
		}
		public AppointmentEntity CreateDefaultAppointmentEntityFromProjectSuggestion(int suggestedAppointmentId, int projectId, bool createNow, int ownerId)
		{
			return ZenreTix.Services85.Converters.AppointmentEntityConverter.ToServices85(InnerAgent.CreateDefaultAppointmentEntityFromProjectSuggestion(suggestedAppointmentId, projectId, createNow, ownerId));
		}
		public bool CanAssignToProjectMember(int projectId, int suggestedAppointmentId)
		{
			return InnerAgent.CanAssignToProjectMember(projectId, suggestedAppointmentId);
		}
		public Appointment[] GetAppointmentList(int[] appointmentIds)
		{
			// Array results like this one are handed to AppointmentConverter.ToServices85 as a
			// single array. This is the same converter the single-appointment methods use for one
			// Appointment.
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetAppointmentList(appointmentIds));
		}
		public Appointment[] GetMyAppointments(System.DateTime startTime, System.DateTime endTime, int count)
		{
			// The count and time range go to the inner agent unchanged, so any limit or range
			// rules come from the inner agent, not from this class.
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetMyAppointments(startTime, endTime, count));
		}
		public Appointment[] GetPersonAppointments(int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count)
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetPersonAppointments(personId, includeProjectAppointments, startTime, endTime, count));
		}
		public Appointment[] GetMyDiary(System.DateTime startTime, System.DateTime endTime, int count)
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetMyDiary(startTime, endTime, count));
		}
		public Appointment[] GetMyTasks(int count)
		{
			// GetMyTasks and GetPersonTasks take only a count and no time range. Their results use
			// the same AppointmentConverter array path.
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetMyTasks(count));
		}
		public Appointment[] GetPersonDiary(int personId, System.DateTime startTime, System.DateTime endTime, int count)
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetPersonDiary(personId, startTime, endTime, count));
		}
		public Appointment[] GetPersonTasks(int personId, int count)
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetPersonTasks(personId, count));
		}
		public Appointment[] GetPersonAppointmentsByType(int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count, AppointmentType appointmentType)
		{
			// Among the queries returning Appointment arrays, the ByType variants are the only
			// ones that convert an argument inward. AppointmentType passes through
			// AppointmentTypeConverter.FromServices85 before the inner call, and every other
			// filter passes raw.
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetPersonAppointmentsByType(personId, includeProjectAppointments, startTime, endTime, count, ZenreTix.Services85.Converters.AppointmentTypeConverter.FromServices85(appointmentType)));
		}
		public Appointment[] GetProjectAppointments(int projectId, System.DateTime startTime, System.DateTime endTime, int count)
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetProjectAppointments(projectId, startTime, endTime, count));
		}
		public Appointment[] GetProjectAppointmentsByType(int projectId, System.DateTime startTime, System.DateTime endTime, int count, AppointmentType appointmentType)
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetProjectAppointmentsByType(projectId, startTime, endTime, count, ZenreTix.Services85.Converters.AppointmentTypeConverter.FromServices85(appointmentType)));
		}
		public Appointment[] GetContactAppointments(int contactId, System.DateTime startTime, System.DateTime endTime, int count)
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetContactAppointments(contactId, startTime, endTime, count));
		}
		public Appointment[] GetContactAppointmentsByType(int contactId, System.DateTime startTime, System.DateTime endTime, int count, AppointmentType appointmentType)
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetContactAppointmentsByType(contactId, startTime, endTime, count, ZenreTix.Services85.Converters.AppointmentTypeConverter.FromServices85(appointmentType)));
		}
		public Appointment[] GetProjectMemberAppointments(int personId, System.DateTime startTime, System.DateTime endTime, int count)
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetProjectMemberAppointments(personId, startTime, endTime, count));
		}
		public Appointment[] GetProjectMemberAppointmentsByType(int personId, System.DateTime startTime, System.DateTime endTime, int count, AppointmentType appointmentType)
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetProjectMemberAppointmentsByType(personId, startTime, endTime, count, ZenreTix.Services85.Converters.AppointmentTypeConverter.FromServices85(appointmentType)));
		}
		public Appointment[] GetPersonAppointmentsByTask(int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count, int taskId)
		{
			// The ByTask, ByTasks and ByTaskHeading variants differ only in the filter they pass:
			// one task id, an int array of task ids, or a task heading id. Each passes its filter
			// unchanged.
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetPersonAppointmentsByTask(personId, includeProjectAppointments, startTime, endTime, count, taskId));
		}
		public Appointment[] GetPersonAppointmentsByTasks(int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count, int[] taskIds)
		{
			// taskIds goes through as the caller's array, with no copy made in this method.
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetPersonAppointmentsByTasks(personId, includeProjectAppointments, startTime, endTime, count, taskIds));
		}
		public Appointment[] GetPersonAppointmentsByTaskHeading(int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count, int taskHeadingId)
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetPersonAppointmentsByTaskHeading(personId, includeProjectAppointments, startTime, endTime, count, taskHeadingId));
		}
		public Appointment[] GetProjectAppointmentsByTask(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int taskId)
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetProjectAppointmentsByTask(projectId, startTime, endTime, count, taskId));
		}
		public Appointment[] GetProjectAppointmentsByTasks(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int[] taskIds)
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetProjectAppointmentsByTasks(projectId, startTime, endTime, count, taskIds));
		}
		public Appointment[] GetProjectAppointmentsByTaskHeading(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int taskHeadingId)
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetProjectAppointmentsByTaskHeading(projectId, startTime, endTime, count, taskHeadingId));
		}
		public Appointment[] GetProjectMemberAppointmentsByTask(int personId, System.DateTime startTime, System.DateTime endTime, int count, int taskId)
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetProjectMemberAppointmentsByTask(personId, startTime, endTime, count, taskId));
		}
		public Appointment[] GetProjectMemberAppointmentsByTasks(int personId, System.DateTime startTime, System.DateTime endTime, int count, int[] taskIds)
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetProjectMemberAppointmentsByTasks(personId, startTime, endTime, count, taskIds));
		}
		public Appointment[] GetProjectMemberAppointmentsByTaskHeading(int personId, System.DateTime startTime, System.DateTime endTime, int count, int taskHeadingId)
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetProjectMemberAppointmentsByTaskHeading(personId, startTime, endTime, count, taskHeadingId));
		}
		public Appointment[] GetContactAppointmentsByTask(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int taskId)
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetContactAppointmentsByTask(contactId, startTime, endTime, count, taskId));
		}
		public Appointment[] GetContactAppointmentsByTasks(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int[] taskIds)
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetContactAppointmentsByTasks(contactId, startTime, endTime, count, taskIds));
		}
		public Appointment[] GetContactAppointmentsByTaskHeading(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int taskHeadingId)
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetContactAppointmentsByTaskHeading(contactId, startTime, endTime, count, taskHeadingId));
		}
		public Appointment GetPublishedAppointment(int appointmentId)
		{
			// Published lookups follow the same single and array result conversion through
			// AppointmentConverter as the other appointment reads.
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetPublishedAppointment(appointmentId));
		}
		public Appointment[] GetPublishedAppointments(int[] appointmentIds)
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetPublishedAppointments(appointmentIds));
		}
		public Appointment[] GetMyPublishedAppointments()
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetMyPublishedAppointments());
		}
		public Appointment[] GetPublishedProjectAppointments(int projectId)
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetPublishedProjectAppointments(projectId));
		}
		public Appointment[] GetAppointmentsByTaskHeading(int taskHeadingId)
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetAppointmentsByTaskHeading(taskHeadingId));
		}
		public Appointment[] GetAssociateDiary(int associateId, System.DateTime startTime, System.DateTime endTime, int count)
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetAssociateDiary(associateId, startTime, endTime, count));
		}
		public Appointment[] GetDiaryByGroup(int groupId, int groupType, System.DateTime startTime, System.DateTime endTime, int count)
		{
			// groupType is a plain int handed to the inner agent as is, with no converter, unlike
			// the AppointmentType filters above.
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetDiaryByGroup(groupId, groupType, startTime, endTime, count));
		}
		public Appointment UpdateAppointment(int id, System.DateTime startTime, System.DateTime endTime, int status, int type, int associateId)
		{
			// status and type are raw ints here rather than Services85 enums, so they reach the
			// inner agent without any converter mapping. Only the updated Appointment returned is
			// converted.
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.UpdateAppointment(id, startTime, endTime, status, type, associateId));
		}
		public Appointment[] GetAssociatesDiary(int[] associateIds, System.DateTime startTime, System.DateTime endTime)
		{
			// Unlike the other diary reads, this one takes no count argument. The associate id
			// array and the range go through unchanged.
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetAssociatesDiary(associateIds, startTime, endTime));
		}
		public Appointment[] GetAppointmentRecords(int motherId, int recurrenceRuleId)
		{
			return ZenreTix.Services85.Converters.AppointmentConverter.ToServices85(InnerAgent.GetAppointmentRecords(motherId, recurrenceRuleId));
		}
		public DayInformationListItem[] GetDayInformationListByDatesAndAssociate(System.DateTime startDate, System.DateTime endDate, int associateId)
		{
			// Each of the three day, activity and red-letter list reads uses its own list item
			// converter on the returned array. All three pass the same date range and associate id
			// straight through.
			return ZenreTix.Services85.Converters.DayInformationListItemConverter.ToServices85(InnerAgent.GetDayInformationListByDatesAndAssociate(startDate, endDate, associateId));
		}
		public ActivityInformationListItem[] GetActivityInformationListByDatesAndAssociate(System.DateTime startDate, System.DateTime endDate, int associateId)
		{
			return ZenreTix.Services85.Converters.ActivityInformationListItemConverter.ToServices85(InnerAgent.GetActivityInformationListByDatesAndAssociate(startDate, endDate, associateId));
		}
		public RedLetterInformationListItem[] GetRedLetterInformationListByDatesAndAssociate(System.DateTime startDate, System.DateTime endDate, int associateId)
		{
			return ZenreTix.Services85.Converters.RedLetterInformationListItemConverter.ToServices85(InnerAgent.GetRedLetterInformationListByDatesAndAssociate(startDate, endDate, associateId));
		}
		public MultiAlarmData GetAlarms(bool includeInvitations, bool includeAllAppointments, int defaultAlarmLeadTimeInMinutes)
		{
			// The lead time in minutes and both include flags pass unchanged. The single
			// MultiAlarmData result is converted with MultiAlarmDataConverter.
			return ZenreTix.Services85.Converters.MultiAlarmDataConverter.ToServices85(InnerAgent.GetAlarms(includeInvitations, includeAllAppointments, defaultAlarmLeadTimeInMinutes));
		}
		public SalesActivity GenerateLead(int associateIdForNewContact, string leadDescription, string relation, int relationId, string leadContact, string leadPersonFirstname, string leadPersonLastname, string leadPersonEmail, string leadPhoneNumber, string creatorsContact, string creatorsFirstname, string creatorsLastname)
		{
			// All twelve arguments are ints or strings and pass straight to the inner agent in the
			// same order. Because they are positional and mostly strings, reordering them here
			// would not be caught by the compiler. Only the returned SalesActivity is converted.
			return ZenreTix.Services85.Converters.SalesActivityConverter.ToServices85(InnerAgent.GenerateLead(associateIdForNewContact, leadDescription, relation, relationId, leadContact, leadPersonFirstname, leadPersonLastname, leadPersonEmail, leadPhoneNumber, creatorsContact, creatorsFirstname, creatorsLastname));
		}
		public SalesActivity RequestForInfo(int associateIdForNewContact, string channel, string regarding, string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber)
		{
			// RequestForInfo uses the same SalesActivityConverter on its result. Its eight
			// arguments also pass unchanged and in the same order.
			return ZenreTix.Services85.Converters.SalesActivityConverter.ToServices85(InnerAgent.RequestForInfo(associateIdForNewContact, channel, regarding, contactName, personFirstname, personLastname, emailAddress, phoneNumber));
		}
		public SuggestedAppointment GetSuggestedAppointment(int suggestedAppointmentId)
		{
			return ZenreTix.Services85.Converters.SuggestedAppointmentConverter.ToServices85(InnerAgent.GetSuggestedAppointment(suggestedAppointmentId));
		}
		public SuggestedAppointmentEntity GetSuggestedAppointmentEntity(int suggestedAppointmentEntityId)
		{
			// Each single-item read by id converts only its result, using the converter for that
			// type.
			return ZenreTix.Services85.Converters.SuggestedAppointmentEntityConverter.ToServices85(InnerAgent.GetSuggestedAppointmentEntity(suggestedAppointmentEntityId));
		}
		public TaskListItem GetTaskListItem(int taskListItemId)
		{
			return ZenreTix.Services85.Converters.TaskListItemConverter.ToServices85(InnerAgent.GetTaskListItem(taskListItemId));
		}
		public TaskListItem[] GetTaskListItems(bool includeDeleted)
		{
			// includeDeleted passes unchanged, and TaskListItemConverter.ToServices85 converts the
			// whole TaskListItem array.
			return ZenreTix.Services85.Converters.TaskListItemConverter.ToServices85(InnerAgent.GetTaskListItems(includeDeleted));
		}
	}
}
