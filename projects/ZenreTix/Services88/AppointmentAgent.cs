/*
 * Adapts the inner CRM appointment agent to this namespace's types: each public method forwards to
 * InnerAgent, converting Services88 arguments with the matching converter's FromServices88 and
 * converting results with ToServices88. Ints, strings, dates, bools, streams and primitive arrays
 * cross unchanged in both directions. The methods keep no state of their own; the one inner agent
 * from AgentBase is created on the first InnerAgent read and shared by every later call on the
 * wrapper, and Dispose passes on to it when it is disposable, so calls belong before Dispose.
 */
namespace ZenreTix.Services88
{
	using ZenreTix.Services88.Converters;

	public class AppointmentAgent : AgentBase<ZenreTix.CRM.Services.IAppointmentAgent>, IAppointmentAgent
	{
		#region Public methods

		/// <summary>
		/// No input is converted; the only conversion is of the inner agent's new default entity
		/// into the Services88 AppointmentEntity.
		/// </summary>
		public AppointmentEntity CreateDefaultAppointmentEntity()
		{
			return Converters.AppointmentEntityConverter.ToServices88(this.InnerAgent.CreateDefaultAppointmentEntity());
		}

		/// <summary>
		/// Round trip through one converter: the argument is converted to the inner type and saved
		/// by the inner agent, and the entity it returns is converted back, so the result comes
		/// from the inner agent rather than from the caller's object.
		/// </summary>
		public AppointmentEntity SaveAppointmentEntity(AppointmentEntity appointmentEntity)
		{
			return Converters.AppointmentEntityConverter.ToServices88(this.InnerAgent.SaveAppointmentEntity(Converters.AppointmentEntityConverter.FromServices88(appointmentEntity)));
		}

		/// <summary>
		/// Only an int crosses, so no converter runs; with no return value, failure can reach the
		/// caller only as an exception from the inner call.
		/// </summary>
		public void DeleteAppointmentEntity(int appointmentEntityId)
		{
			this.InnerAgent.DeleteAppointmentEntity(appointmentEntityId);
		}

		/// <summary>
		/// Mirrors CreateDefaultAppointmentEntity but uses SuggestedAppointmentEntityConverter.
		/// </summary>
		public SuggestedAppointmentEntity CreateDefaultSuggestedAppointmentEntity()
		{
			return Converters.SuggestedAppointmentEntityConverter.ToServices88(this.InnerAgent.CreateDefaultSuggestedAppointmentEntity());
		}

		/// <summary>
		/// Same round trip as SaveAppointmentEntity, with SuggestedAppointmentEntityConverter on
		/// both the argument and the returned entity.
		/// </summary>
		public SuggestedAppointmentEntity SaveSuggestedAppointmentEntity(SuggestedAppointmentEntity suggestedAppointmentEntity)
		{
			return Converters.SuggestedAppointmentEntityConverter.ToServices88(this.InnerAgent.SaveSuggestedAppointmentEntity(Converters.SuggestedAppointmentEntityConverter.FromServices88(suggestedAppointmentEntity)));
		}

		/// <summary>
		/// Only the default item from the inner agent is converted; SaveTaskListItem converts in
		/// both directions.
		/// </summary>
		public TaskListItem CreateDefaultTaskListItem()
		{
			return Converters.TaskListItemConverter.ToServices88(this.InnerAgent.CreateDefaultTaskListItem());
		}

		/// <summary>
		/// FromServices88 on the argument before the inner save, ToServices88 on the returned item.
		/// </summary>
		public TaskListItem SaveTaskListItem(TaskListItem taskListItem)
		{
			return Converters.TaskListItemConverter.ToServices88(this.InnerAgent.SaveTaskListItem(Converters.TaskListItemConverter.FromServices88(taskListItem)));
		}

		/// <summary>
		/// Single-item form of AppointmentConverter.ToServices88; the list methods further down
		/// call the same name with an array and get an Appointment array back.
		/// </summary>
		public Appointment GetAppointment(int appointmentId)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetAppointment(appointmentId));
		}

		/// <summary>
		/// The id goes in raw; only the status the inner agent returns is converted, through
		/// AppointmentStatusConverter.
		/// </summary>
		public AppointmentStatus ToggleAppointmentStatus(int appointmentId)
		{
			return Converters.AppointmentStatusConverter.ToServices88(this.InnerAgent.ToggleAppointmentStatus(appointmentId));
		}

		public ActivityStatus ToggleActivity(string activityIdentifier)
		{
			return Converters.ActivityStatusConverter.ToServices88(this.InnerAgent.ToggleActivity(activityIdentifier));
		}

		/// <summary>
		/// Takes an array of identifiers but returns a single ActivityStatus, so one converted
		/// status stands for the whole batch, whatever value the inner agent returns.
		/// </summary>
		public ActivityStatus ToggleActivities(string[] activityIdentifier)
		{
			return Converters.ActivityStatusConverter.ToServices88(this.InnerAgent.ToggleActivities(activityIdentifier));
		}

		/// <summary>
		/// Here the status flows the other way: the caller's ActivityStatus is converted with
		/// FromServices88 before the call, and nothing is returned.
		/// </summary>
		public void SetActivityStatus(string[] activityIdentifier, ActivityStatus activityStatus)
		{
			this.InnerAgent.SetActivityStatus(activityIdentifier, Converters.ActivityStatusConverter.FromServices88(activityStatus));
		}

		/// <summary>
		/// Both the identifier array going in and the string array coming back cross without any
		/// converter.
		/// </summary>
		public string[] ToggleAndSetActivities(string[] activityIdentifiers)
		{
			return this.InnerAgent.ToggleAndSetActivities(activityIdentifiers);
		}

		/// <summary>
		/// Uses the same converter as the save methods, so a fetched entity has the type
		/// SaveAppointmentEntity and Save accept.
		/// </summary>
		public AppointmentEntity GetAppointmentEntity(int appointmentEntityId)
		{
			return Converters.AppointmentEntityConverter.ToServices88(this.InnerAgent.GetAppointmentEntity(appointmentEntityId));
		}

		/// <summary>
		/// Two conversions in sequence: the TaskType through TaskTypeConverter before the call,
		/// then the resulting entity through AppointmentEntityConverter.
		/// </summary>
		public AppointmentEntity CreateDefaultAppointmentEntityByType(TaskType type)
		{
			return Converters.AppointmentEntityConverter.ToServices88(this.InnerAgent.CreateDefaultAppointmentEntityByType(Converters.TaskTypeConverter.FromServices88(type)));
		}

		/// <summary>
		/// Every method that takes a RecurrenceUpdateMode converts it with
		/// RecurrenceUpdateModeConverter.FromServices88 before the inner call, as here; the
		/// appointment id is passed raw.
		/// </summary>
		public void Accept(int appointmentId, RecurrenceUpdateMode updateMode)
		{
			this.InnerAgent.Accept(appointmentId, Converters.RecurrenceUpdateModeConverter.FromServices88(updateMode));
		}

		/// <summary>
		/// Takes an email item id, not an appointment id; both are plain ints, so the compiler will
		/// not catch one passed in place of the other.
		/// </summary>
		public void CreateAndAccept(int emailItemId, RecurrenceUpdateMode updateMode)
		{
			this.InnerAgent.CreateAndAccept(emailItemId, Converters.RecurrenceUpdateModeConverter.FromServices88(updateMode));
		}

		/// <summary>
		/// Unlike AcceptWithSmtpEmailConfirmation further down, no connection info is passed here.
		/// </summary>
		public void AcceptWithEmailConfirmation(int appointmentId, RecurrenceUpdateMode updateMode)
		{
			this.InnerAgent.AcceptWithEmailConfirmation(appointmentId, Converters.RecurrenceUpdateModeConverter.FromServices88(updateMode));
		}

		public void CreateAndAcceptWithEmailConfirmation(int emailItemId, RecurrenceUpdateMode updateMode)
		{
			this.InnerAgent.CreateAndAcceptWithEmailConfirmation(emailItemId, Converters.RecurrenceUpdateModeConverter.FromServices88(updateMode));
		}

		/// <summary>
		/// The reject reason sits between the id and the mode and is forwarded unchanged.
		/// </summary>
		public void Reject(int appointmentId, string rejectReason, RecurrenceUpdateMode updateMode)
		{
			this.InnerAgent.Reject(appointmentId, rejectReason, Converters.RecurrenceUpdateModeConverter.FromServices88(updateMode));
		}

		public void RejectWithEmailConfirmation(int appointmentId, string rejectReason, RecurrenceUpdateMode updateMode)
		{
			this.InnerAgent.RejectWithEmailConfirmation(appointmentId, rejectReason, Converters.RecurrenceUpdateModeConverter.FromServices88(updateMode));
		}

		/// <summary>
		/// No update mode and no Services88 type are involved, so an int and a string pass straight
		/// through.
		/// </summary>
		public void DeclineInvitationFromEmailItem(int emailItemId, string rejectReason)
		{
			this.InnerAgent.DeclineInvitationFromEmailItem(emailItemId, rejectReason);
		}

		public string GetOrganizerName(int motherAppointmentId)
		{
			return this.InnerAgent.GetOrganizerName(motherAppointmentId);
		}

		/// <summary>
		/// InnerAgent is read first, then the arguments are converted left to right: the entity,
		/// the update mode, the SMTP info, the IMAP info; the returned entity is converted last.
		/// Both connection infos share one type, so swapping them compiles silently.
		/// </summary>
		public AppointmentEntity Save(AppointmentEntity appointmentEntity,
										RecurrenceUpdateMode updateMode,
										bool sendEmailToParticipants,
										EMailConnectionInfo smtpEMailConnectionInfo,
										EMailConnectionInfo imapEMailConnectionInfo)
		{
			return Converters.AppointmentEntityConverter.ToServices88(
				this.InnerAgent.Save(
					Converters.AppointmentEntityConverter.FromServices88(appointmentEntity),
					Converters.RecurrenceUpdateModeConverter.FromServices88(updateMode),
					sendEmailToParticipants,
					Converters.EMailConnectionInfoConverter.FromServices88(smtpEMailConnectionInfo),
					Converters.EMailConnectionInfoConverter.FromServices88(imapEMailConnectionInfo)));
		}

		/// <summary>
		/// Same conversions and parameter order as Save, without the entity and the result; the two
		/// EMailConnectionInfo arguments again share a type, so the compiler does not check their
		/// order.
		/// </summary>
		public void Delete(int appointmentId,
							RecurrenceUpdateMode updateMode,
							bool sendEmailToParticipants,
							EMailConnectionInfo smtpEMailConnectionInfo,
							EMailConnectionInfo imapEMailConnectionInfo)
		{
			this.InnerAgent.Delete(
				appointmentId,
				Converters.RecurrenceUpdateModeConverter.FromServices88(updateMode),
				sendEmailToParticipants,
				Converters.EMailConnectionInfoConverter.FromServices88(smtpEMailConnectionInfo),
				Converters.EMailConnectionInfoConverter.FromServices88(imapEMailConnectionInfo));
		}

		/// <summary>
		/// Input and output use different converters: the entity goes through
		/// AppointmentEntityConverter, the result through RecurrenceInfoConverter.
		/// </summary>
		public RecurrenceInfo CalculateDays(AppointmentEntity appointmentEntity)
		{
			return Converters.RecurrenceInfoConverter.ToServices88(this.InnerAgent.CalculateDays(Converters.AppointmentEntityConverter.FromServices88(appointmentEntity)));
		}

		/// <summary>
		/// The DateTime array is forwarded as is; the result is converted with the array form of
		/// RecurrenceDateConverter.ToServices88.
		/// </summary>
		public RecurrenceDate[] ValidateDays(AppointmentEntity appointmentEntity, System.DateTime[] dates)
		{
			return Converters.RecurrenceDateConverter.ToServices88(this.InnerAgent.ValidateDays(Converters.AppointmentEntityConverter.FromServices88(appointmentEntity), dates));
		}

		public RecurrenceInfo CreateDefaultRecurrence()
		{
			return Converters.RecurrenceInfoConverter.ToServices88(this.InnerAgent.CreateDefaultRecurrence());
		}

		/// <summary>
		/// Of the three arguments, the participant and the update mode are converted and the id is
		/// raw; the returned entity is converted back.
		/// </summary>
		public AppointmentEntity AssignTo(int appointmentId, ParticipantInfo participant, RecurrenceUpdateMode updateMode)
		{
			return Converters.AppointmentEntityConverter.ToServices88(
				this.InnerAgent.AssignTo(appointmentId,Converters.ParticipantInfoConverter.FromServices88(participant),Converters.RecurrenceUpdateModeConverter.FromServices88(updateMode)));
		}

		public void SetSeen(int appointmentId, RecurrenceUpdateMode updateMode)
		{
			this.InnerAgent.SetSeen(appointmentId, Converters.RecurrenceUpdateModeConverter.FromServices88(updateMode));
		}

		/// <summary>
		/// The new start time is forwarded as the same DateTime value; this wrapper does not change
		/// its Kind or shift it.
		/// </summary>
		public AppointmentEntity Move(int appointmentId, System.DateTime newStartTime, RecurrenceUpdateMode updateMode)
		{
			return Converters.AppointmentEntityConverter.ToServices88(
				this.InnerAgent.Move(appointmentId, newStartTime, Converters.RecurrenceUpdateModeConverter.FromServices88(updateMode)));
		}

		/// <summary>
		/// Like Accept but returns the resulting entity, converted with AppointmentEntityConverter.
		/// </summary>
		public AppointmentEntity AcceptRejected(int appointmentId, RecurrenceUpdateMode updateMode)
		{
			return Converters.AppointmentEntityConverter.ToServices88(
				this.InnerAgent.AcceptRejected(appointmentId, Converters.RecurrenceUpdateModeConverter.FromServices88(updateMode)));
		}

		/// <summary>
		/// The start date is forwarded unchanged and only the returned RecurrenceInfo is converted.
		/// </summary>
		public RecurrenceInfo CreateDefaultRecurrenceByDate(System.DateTime startDate)
		{
			return Converters.RecurrenceInfoConverter.ToServices88(this.InnerAgent.CreateDefaultRecurrenceByDate(startDate));
		}

		/// <summary>
		/// The id array is forwarded with no null or empty check here, and the inner agent's int
		/// result comes back unchanged.
		/// </summary>
		public int CleanUpBookingDeleted(int[] appointmentIds)
		{
			return this.InnerAgent.CleanUpBookingDeleted(appointmentIds);
		}

		public int CleanUpRecurringBookingDeleted()
		{
			return this.InnerAgent.CleanUpRecurringBookingDeleted();
		}

		/// <summary>
		/// TaskType converted before the call, associate id raw, resulting entity converted after,
		/// as in CreateDefaultAppointmentEntityByType.
		/// </summary>
		public AppointmentEntity CreateDefaultAppointmentEntityByTypeAndAssociate(TaskType type, int associateId)
		{
			return Converters.AppointmentEntityConverter.ToServices88(this.InnerAgent.CreateDefaultAppointmentEntityByTypeAndAssociate(Converters.TaskTypeConverter.FromServices88(type), associateId));
		}

		/// <summary>
		/// The bool array comes back unconverted; this wrapper adds no length or order check
		/// against the associate ids.
		/// </summary>
		public bool[] GetCanInsertForAssociates(int[] associateIds)
		{
			return this.InnerAgent.GetCanInsertForAssociates(associateIds);
		}

		public bool GetAppointmentHaveParticipantsWithEmail(int appointmentId)
		{
			return this.InnerAgent.GetAppointmentHaveParticipantsWithEmail(appointmentId);
		}

		/// <summary>
		/// The suggestion, sale and owner ids are all ints forwarded positionally, so the compiler
		/// will not catch two of them swapped; only the resulting entity is converted.
		/// </summary>
		public AppointmentEntity CreateDefaultAppointmentEntityFromSaleSuggestion(int suggestedAppointmentId, int saleId, bool createNow, int ownerId)
		{
			return Converters.AppointmentEntityConverter.ToServices88(
				this.InnerAgent.CreateDefaultAppointmentEntityFromSaleSuggestion(suggestedAppointmentId, saleId, createNow, ownerId));
		}

		/// <summary>
		/// All three arguments pass unchanged; the result goes through
		/// SuggestedAppointmentConverter, not the entity converter used by the suggested-entity
		/// methods.
		/// </summary>
		public SuggestedAppointment GetNextSuggestedAppointmentBySale(int saleId, int currentAppointmentId, bool skipCompleteCheck)
		{
			return Converters.SuggestedAppointmentConverter.ToServices88(
				this.InnerAgent.GetNextSuggestedAppointmentBySale(saleId, currentAppointmentId, skipCompleteCheck));
		}

		public AppointmentEntity CreateDefaultReOpenAppointment(int saleId)
		{
			return Converters.AppointmentEntityConverter.ToServices88(this.InnerAgent.CreateDefaultReOpenAppointment(saleId));
		}

		/// <summary>
		/// Same shape as the sale-suggestion variant with a project id in place of the sale id, and
		/// the same caution about swapped int ids.
		/// </summary>
		public AppointmentEntity CreateDefaultAppointmentEntityFromProjectSuggestion(int suggestedAppointmentId, int projectId, bool createNow, int ownerId)
		{
			return Converters.AppointmentEntityConverter.ToServices88(
				this.InnerAgent.CreateDefaultAppointmentEntityFromProjectSuggestion(suggestedAppointmentId, projectId, createNow, ownerId));
		}

		/// <summary>
		/// The entity is converted in, the UID string is forwarded unchanged, and the entity the
		/// inner agent returns is converted back.
		/// </summary>
		public AppointmentEntity CreateAppointmentForUID(AppointmentEntity appointmentEntity, string uID)
		{
			return Converters.AppointmentEntityConverter.ToServices88(
				this.InnerAgent.CreateAppointmentForUID(Converters.AppointmentEntityConverter.FromServices88(appointmentEntity), uID));
		}

		/// <summary>
		/// Looks up by UID string; only the result is converted.
		/// </summary>
		public AppointmentEntity GetAppointmentFromUID(string uID)
		{
			return Converters.AppointmentEntityConverter.ToServices88(
				this.InnerAgent.GetAppointmentFromUID(uID));
		}

		/// <summary>
		/// Two ints in, a bool out, no conversion; the project id comes before the suggested
		/// appointment id.
		/// </summary>
		public bool CanAssignToProjectMember(int projectId, int suggestedAppointmentId)
		{
			return this.InnerAgent.CanAssignToProjectMember(projectId, suggestedAppointmentId);
		}

		/// <summary>
		/// Returns the inner agent's UID string unchanged; useMotherId is forwarded as given.
		/// </summary>
		public string GetUIDFromAppointmentId(int appointmentId, bool useMotherId)
		{
			return this.InnerAgent.GetUIDFromAppointmentId(appointmentId, useMotherId);
		}

		/// <summary>
		/// The stream is handed over as is; this wrapper neither reads, rewinds nor closes it, so
		/// its position and lifetime are not managed here.
		/// </summary>
		public bool UpdateAppointmentFromIcsResponse(string emailAddress, System.IO.Stream icsData)
		{
			return this.InnerAgent.UpdateAppointmentFromIcsResponse(emailAddress, icsData);
		}

		/// <summary>
		/// The validation result is converted by CustomConverters.ToServices88 into a
		/// StringDictionary rather than by a type-specific converter.
		/// </summary>
		public StringDictionary ValidateAppointmentEntity(AppointmentEntity appointmentEntity)
		{
			return Converters.CustomConverters.ToServices88(this.InnerAgent.ValidateAppointmentEntity(Converters.AppointmentEntityConverter.FromServices88(appointmentEntity)));
		}

		/// <summary>
		/// The appointment is converted in and the inner agent's bool is returned unchanged.
		/// </summary>
		public bool WillSendEmail(AppointmentEntity appointment)
		{
			return this.InnerAgent.WillSendEmail(Converters.AppointmentEntityConverter.FromServices88(appointment));
		}

		/// <summary>
		/// Unlike AcceptWithEmailConfirmation, one SMTP connection info is converted and forwarded
		/// after the update mode.
		/// </summary>
		public void AcceptWithSmtpEmailConfirmation(int appointmentId, RecurrenceUpdateMode updateMode, EMailConnectionInfo smtpEMailConnectionInfo)
		{
			this.InnerAgent.AcceptWithSmtpEmailConfirmation(appointmentId, Converters.RecurrenceUpdateModeConverter.FromServices88(updateMode), Converters.EMailConnectionInfoConverter.FromServices88(smtpEMailConnectionInfo));
		}

		/// <summary>
		/// Argument order is id, reason, mode, SMTP info; the last two are converted.
		/// </summary>
		public void RejectWithSmtpEmailConfirmation(int appointmentId, string rejectReason, RecurrenceUpdateMode updateMode, EMailConnectionInfo smtpEMailConnectionInfo)
		{
			this.InnerAgent.RejectWithSmtpEmailConfirmation(appointmentId, rejectReason, Converters.RecurrenceUpdateModeConverter.FromServices88(updateMode), Converters.EMailConnectionInfoConverter.FromServices88(smtpEMailConnectionInfo));
		}

		/// <summary>
		/// The id array is forwarded raw and the result goes through the array form of
		/// AppointmentConverter.ToServices88.
		/// </summary>
		public Appointment[] GetAppointmentList(int[] appointmentIds)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetAppointmentList( appointmentIds));
		}

		/// <summary>
		/// No person or associate id is passed, so whose appointments come back is decided by the
		/// inner agent; the count is forwarded unchanged.
		/// </summary>
		public Appointment[] GetMyAppointments(System.DateTime startTime, System.DateTime endTime, int count)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetMyAppointments(startTime, endTime, count));
		}

		/// <summary>
		/// Same as GetMyAppointments for a given person id, with the includeProjectAppointments
		/// flag forwarded raw.
		/// </summary>
		public Appointment[] GetPersonAppointments(int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetPersonAppointments(personId, includeProjectAppointments, startTime, endTime, count));
		}

		public Appointment[] GetMyDiary(System.DateTime startTime, System.DateTime endTime, int count)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetMyDiary(startTime, endTime, count));
		}

		public Appointment[] GetMyTasks(int count)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetMyTasks(count));
		}

		public Appointment[] GetPersonDiary(int personId, System.DateTime startTime, System.DateTime endTime, int count)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetPersonDiary(personId, startTime, endTime, count));
		}

		public Appointment[] GetPersonTasks(int personId, int count)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetPersonTasks(personId, count));
		}

		/// <summary>
		/// The only converted argument is the AppointmentType, last in the list; the other five
		/// pass unchanged.
		/// </summary>
		public Appointment[] GetPersonAppointmentsByType(int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count, AppointmentType appointmentType)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetPersonAppointmentsByType(personId, includeProjectAppointments, startTime, endTime, count, Converters.AppointmentTypeConverter.FromServices88(appointmentType)));
		}

		public Appointment[] GetProjectAppointments(int projectId, System.DateTime startTime, System.DateTime endTime, int count)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetProjectAppointments(projectId, startTime, endTime, count));
		}

		public Appointment[] GetProjectAppointmentsByType(int projectId, System.DateTime startTime, System.DateTime endTime, int count, AppointmentType appointmentType)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetProjectAppointmentsByType(projectId, startTime, endTime, count, Converters.AppointmentTypeConverter.FromServices88(appointmentType)));
		}

		public Appointment[] GetContactAppointments(int contactId, System.DateTime startTime, System.DateTime endTime, int count)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetContactAppointments(contactId, startTime, endTime, count));
		}

        public Appointment[] GetContactAppointmentsByType(int contactId, System.DateTime startTime, System.DateTime endTime, int count, AppointmentType appointmentType)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetContactAppointmentsByType(contactId, startTime, endTime, count, Converters.AppointmentTypeConverter.FromServices88(appointmentType)));
		}

		public Appointment[] GetProjectMemberAppointments(int personId, System.DateTime startTime, System.DateTime endTime, int count)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetProjectMemberAppointments(personId, startTime, endTime, count));
		}

		public Appointment[] GetProjectMemberAppointmentsByType(int personId, System.DateTime startTime, System.DateTime endTime, int count, AppointmentType appointmentType)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetProjectMemberAppointmentsByType(personId, startTime, endTime, count, Converters.AppointmentTypeConverter.FromServices88(appointmentType)));
		}

		/// <summary>
		/// This and the task, task-array and task-heading variants below forward their int or int
		/// array filters raw; only the Appointment results are converted.
		/// </summary>
		public Appointment[] GetPersonAppointmentsByTask(int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count, int taskId)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetPersonAppointmentsByTask(personId, includeProjectAppointments, startTime, endTime, count, taskId));
		}

		public Appointment[] GetPersonAppointmentsByTasks(int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count, int[] taskIds)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetPersonAppointmentsByTasks(personId, includeProjectAppointments, startTime, endTime, count, taskIds));
		}

		public Appointment[] GetPersonAppointmentsByTaskHeading(int personId, bool includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, int count, int taskHeadingId)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetPersonAppointmentsByTaskHeading(personId, includeProjectAppointments, startTime, endTime, count, taskHeadingId));
		}

		public Appointment[] GetProjectAppointmentsByTask(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int taskId)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetProjectAppointmentsByTask(projectId, startTime, endTime, count, taskId));
		}

		public Appointment[] GetProjectAppointmentsByTasks(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int[] taskIds)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetProjectAppointmentsByTasks(projectId, startTime, endTime, count, taskIds));
		}

		public Appointment[] GetProjectAppointmentsByTaskHeading(int projectId, System.DateTime startTime, System.DateTime endTime, int count, int taskHeadingId)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetProjectAppointmentsByTaskHeading(projectId, startTime, endTime, count, taskHeadingId));
		}

		public Appointment[] GetProjectMemberAppointmentsByTask(int personId, System.DateTime startTime, System.DateTime endTime, int count, int taskId)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetProjectMemberAppointmentsByTask(personId, startTime, endTime, count, taskId));
		}

		public Appointment[] GetProjectMemberAppointmentsByTasks(int personId, System.DateTime startTime, System.DateTime endTime, int count, int[] taskIds)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetProjectMemberAppointmentsByTasks(personId, startTime, endTime, count, taskIds));
		}

		public Appointment[] GetProjectMemberAppointmentsByTaskHeading(int personId, System.DateTime startTime, System.DateTime endTime, int count, int taskHeadingId)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetProjectMemberAppointmentsByTaskHeading(personId, startTime, endTime, count, taskHeadingId));
		}

		public Appointment[] GetContactAppointmentsByTask(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int taskId)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetContactAppointmentsByTask(contactId, startTime, endTime, count, taskId));
		}

		public Appointment[] GetContactAppointmentsByTasks(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int[] taskIds)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetContactAppointmentsByTasks(contactId, startTime, endTime, count, taskIds));
		}

		public Appointment[] GetContactAppointmentsByTaskHeading(int contactId, System.DateTime startTime, System.DateTime endTime, int count, int taskHeadingId)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetContactAppointmentsByTaskHeading(contactId, startTime, endTime, count, taskHeadingId));
		}

		/// <summary>
		/// Single published appointment, converted with the same AppointmentConverter form as
		/// GetAppointment.
		/// </summary>
		public Appointment GetPublishedAppointment(int appointmentId)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetPublishedAppointment(appointmentId));
		}

		public Appointment[] GetPublishedAppointments(int[] appointmentIds)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetPublishedAppointments(appointmentIds));
		}

		/// <summary>
		/// No arguments; which appointments are returned is left to the inner agent.
		/// </summary>
		public Appointment[] GetMyPublishedAppointments()
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetMyPublishedAppointments());
		}

		public Appointment[] GetPublishedProjectAppointments(int projectId)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetPublishedProjectAppointments(projectId));
		}

		public Appointment[] GetAppointmentsByTaskHeading(int taskHeadingId)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetAppointmentsByTaskHeading(taskHeadingId));
		}

		public Appointment[] GetAssociateDiary(int associateId, System.DateTime startTime, System.DateTime endTime, int count)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetAssociateDiary(associateId, startTime, endTime, count));
		}

		/// <summary>
		/// groupType is a raw int here, not a converted enum, so this wrapper passes its value on
		/// unchecked.
		/// </summary>
		public Appointment[] GetDiaryByGroup(int groupId, int groupType, System.DateTime startTime, System.DateTime endTime, int count)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetDiaryByGroup(groupId, groupType, startTime, endTime, count));
		}

		/// <summary>
		/// status and type arrive as raw ints and are forwarded unchanged, unlike the converted
		/// AppointmentStatus and AppointmentType used elsewhere in this class; the returned
		/// appointment is converted.
		/// </summary>
		public Appointment UpdateAppointment(int id, System.DateTime startTime, System.DateTime endTime, int status, int type, int associateId)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.UpdateAppointment(id, startTime, endTime, status, type, associateId));
		}

		/// <summary>
		/// Takes several associate ids and, unlike GetAssociateDiary, no count.
		/// </summary>
		public Appointment[] GetAssociatesDiary(int[] associateIds, System.DateTime startTime, System.DateTime endTime)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetAssociatesDiary(associateIds, startTime, endTime));
		}

		/// <summary>
		/// Both ids are forwarded raw; the result uses the Appointment array form.
		/// </summary>
		public Appointment[] GetAppointmentRecords(int motherId, int recurrenceRuleId)
		{
			return Converters.AppointmentConverter.ToServices88(this.InnerAgent.GetAppointmentRecords(motherId, recurrenceRuleId));
		}

		/// <summary>
		/// Sync results go through AppointmentSyncDataConverter rather than AppointmentConverter.
		/// </summary>
		public AppointmentSyncData[] GetMySyncAppointments(System.DateTime startTime, System.DateTime endTime)
		{
			return Converters.AppointmentSyncDataConverter.ToServices88(this.InnerAgent.GetMySyncAppointments(startTime, endTime));
		}

		/// <summary>
		/// The day, activity and red-letter list methods take identical raw arguments; each
		/// converts its result with its own item converter.
		/// </summary>
		public DayInformationListItem[] GetDayInformationListByDatesAndAssociate(System.DateTime startDate, System.DateTime endDate, int associateId)
		{
			return Converters.DayInformationListItemConverter.ToServices88(this.InnerAgent.GetDayInformationListByDatesAndAssociate(startDate, endDate, associateId));
		}

		public ActivityInformationListItem[] GetActivityInformationListByDatesAndAssociate(System.DateTime startDate, System.DateTime endDate, int associateId)
		{
			return Converters.ActivityInformationListItemConverter.ToServices88(this.InnerAgent.GetActivityInformationListByDatesAndAssociate(startDate, endDate, associateId));
		}

		public RedLetterInformationListItem[] GetRedLetterInformationListByDatesAndAssociate(System.DateTime startDate, System.DateTime endDate, int associateId)
		{
			return Converters.RedLetterInformationListItemConverter.ToServices88(this.InnerAgent.GetRedLetterInformationListByDatesAndAssociate(startDate, endDate, associateId));
		}

		/// <summary>
		/// The two flags and the lead time in minutes pass unchanged; the combined alarm data is
		/// converted with MultiAlarmDataConverter.
		/// </summary>
		public MultiAlarmData GetAlarms(bool includeInvitations, bool includeAllAppointments, int defaultAlarmLeadTimeInMinutes)
		{
			return Converters.MultiAlarmDataConverter.ToServices88(this.InnerAgent.GetAlarms(includeInvitations, includeAllAppointments, defaultAlarmLeadTimeInMinutes));
		}

		/// <summary>
		/// Ten string parameters are forwarded positionally in declared order, so the compiler will
		/// not catch two of them swapped; only the returned SalesActivity is converted.
		/// </summary>
		public SalesActivity GenerateLead(int associateIdForNewContact,
				string leadDescription,
				string relation,
				int relationId,
				string leadContact,
				string leadPersonFirstname,
				string leadPersonLastname,
				string leadPersonEmail,
				string leadPhoneNumber,
				string creatorsContact,
				string creatorsFirstname,
				string creatorsLastname)
		{
			return Converters.SalesActivityConverter.ToServices88(
				this.InnerAgent.GenerateLead(
						associateIdForNewContact,
						leadDescription,
						relation,
						relationId,
						leadContact,
						leadPersonFirstname,
						leadPersonLastname,
						leadPersonEmail,
						leadPhoneNumber,
						creatorsContact,
						creatorsFirstname,
						creatorsLastname));
		}

		/// <summary>
		/// Same pattern as GenerateLead, with seven strings after the associate id forwarded in
		/// declared order.
		/// </summary>
		public SalesActivity RequestForInfo(int associateIdForNewContact,
				string channel,
				string regarding,
				string contactName,
				string personFirstname,
				string personLastname,
				string emailAddress,
				string phoneNumber)
		{
			return Converters.SalesActivityConverter.ToServices88(
				this.InnerAgent.RequestForInfo(
						associateIdForNewContact,
						channel,
						regarding,
						contactName,
						personFirstname,
						personLastname,
						emailAddress,
						phoneNumber));
		}

		public SuggestedAppointment GetSuggestedAppointment(int suggestedAppointmentId)
		{
			return Converters.SuggestedAppointmentConverter.ToServices88(this.InnerAgent.GetSuggestedAppointment(suggestedAppointmentId));
		}

		/// <summary>
		/// Returns the entity form through SuggestedAppointmentEntityConverter, the converter
		/// SaveSuggestedAppointmentEntity also uses.
		/// </summary>
		public SuggestedAppointmentEntity GetSuggestedAppointmentEntity(int suggestedAppointmentEntityId)
		{
			return Converters.SuggestedAppointmentEntityConverter.ToServices88(this.InnerAgent.GetSuggestedAppointmentEntity(suggestedAppointmentEntityId));
		}

		/// <summary>
		/// Single item through the TaskListItemConverter used by the create and save methods.
		/// </summary>
		public TaskListItem GetTaskListItem(int taskListItemId)
		{
			return Converters.TaskListItemConverter.ToServices88(this.InnerAgent.GetTaskListItem(taskListItemId));
		}

		/// <summary>
		/// The includeDeleted flag is forwarded raw and the result uses the array form of
		/// TaskListItemConverter.ToServices88.
		/// </summary>
		public TaskListItem[] GetTaskListItems(bool includeDeleted)
		{
			return Converters.TaskListItemConverter.ToServices88(this.InnerAgent.GetTaskListItems(includeDeleted));
		}

		#endregion Public methods
	}
}
