namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    using System;
    using System.ServiceModel;
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.CRM.Services.WcfProxy;
    using ZenreTix.Services86.Converters;
    using ZenreTix.Services86.Wcf;
    using ZenreTix.Data;
    
    /// <summary>
    /// WCF Proxy implementation of the agent IAppointmentAgent
    /// </summary>
    [AgentRemoteAttribute(typeof(IAppointmentAgent), ServiceAgentVersion.Services86)]
    public class AppointmentAgentWcfProxy : SoWcfClient<IWcfAppointmentService>, IAppointmentAgent
    {
        /// <summary>
        /// Creates a default AppointmentEntity.
        /// </summary>
        /// <returns>
        /// A AppointmentEntity
        /// </returns>
        public AppointmentEntity CreateDefaultAppointmentEntity()
        {
            // The request has no fields; the service supplies every default value.
            return AppointmentEntityConverter.FromServices86(Execute<WcfAppointmentService.CreateDefaultAppointmentEntityRequest, WcfAppointmentService.CreateDefaultAppointmentEntityResponse>(
                request =>
                {
                },
                (service, request) => service.CreateDefaultAppointmentEntity(request)).Response);
        }
        /// <summary>
        /// Saves a AppointmentEntity
        /// </summary>
        /// <param name="appointmentEntity">The object to save</param>
        /// <returns>
        /// A AppointmentEntity
        /// </returns>
        public AppointmentEntity SaveAppointmentEntity(AppointmentEntity appointmentEntity)
        {
            // The entity goes out through ToServices86 and the saved copy comes back through
            // FromServices86. Use the returned object, not the argument, because the service may
            // have filled in values such as the identity on the copy it returns.
            return AppointmentEntityConverter.FromServices86(Execute<WcfAppointmentService.SaveAppointmentEntityRequest, WcfAppointmentService.SaveAppointmentEntityResponse>(
                request =>
                {
                    request.AppointmentEntity = AppointmentEntityConverter.ToServices86(appointmentEntity);
                },
                (service, request) => service.SaveAppointmentEntity(request)).Response);
        }
        /// <summary>
        /// Deletes a AppointmentEntity
        /// </summary>
        /// <param name="appointmentEntityId">The identity of the object to delete</param>
        public void DeleteAppointmentEntity(int appointmentEntityId)
        {
            // The response is discarded, so a failure can only reach the caller as an exception
            // from Execute. No result value is returned.
            Execute<WcfAppointmentService.DeleteAppointmentEntityRequest, WcfAppointmentService.DeleteAppointmentEntityResponse>(
                request =>
                {
                    request.AppointmentEntityId = appointmentEntityId;
                },
                (service, request) => service.DeleteAppointmentEntity(request));
        }
        /// <summary>
        /// Creates a default SuggestedAppointmentEntity.
        /// </summary>
        /// <returns>
        /// A SuggestedAppointmentEntity
        /// </returns>
        public SuggestedAppointmentEntity CreateDefaultSuggestedAppointmentEntity()
        {
            return SuggestedAppointmentEntityConverter.FromServices86(Execute<WcfAppointmentService.CreateDefaultSuggestedAppointmentEntityRequest, WcfAppointmentService.CreateDefaultSuggestedAppointmentEntityResponse>(
                request =>
                {
                },
                (service, request) => service.CreateDefaultSuggestedAppointmentEntity(request)).Response);
        }
        /// <summary>
        /// Saves a SuggestedAppointmentEntity
        /// </summary>
        /// <param name="suggestedAppointmentEntity">The object to save</param>
        /// <returns>
        /// A SuggestedAppointmentEntity
        /// </returns>
        public SuggestedAppointmentEntity SaveSuggestedAppointmentEntity(SuggestedAppointmentEntity suggestedAppointmentEntity)
        {
            return SuggestedAppointmentEntityConverter.FromServices86(Execute<WcfAppointmentService.SaveSuggestedAppointmentEntityRequest, WcfAppointmentService.SaveSuggestedAppointmentEntityResponse>(
                request =>
                {
                    request.SuggestedAppointmentEntity = SuggestedAppointmentEntityConverter.ToServices86(suggestedAppointmentEntity);
                },
                (service, request) => service.SaveSuggestedAppointmentEntity(request)).Response);
        }
        /// <summary>
        /// Creates a default TaskListItem.
        /// </summary>
        /// <returns>
        /// A TaskListItem
        /// </returns>
        public TaskListItem CreateDefaultTaskListItem()
        {
            return TaskListItemConverter.FromServices86(Execute<WcfAppointmentService.CreateDefaultTaskListItemRequest, WcfAppointmentService.CreateDefaultTaskListItemResponse>(
                request =>
                {
                },
                (service, request) => service.CreateDefaultTaskListItem(request)).Response);
        }
        /// <summary>
        /// Saves a TaskListItem
        /// </summary>
        /// <param name="taskListItem">The object to save</param>
        /// <returns>
        /// A TaskListItem
        /// </returns>
        public TaskListItem SaveTaskListItem(TaskListItem taskListItem)
        {
            return TaskListItemConverter.FromServices86(Execute<WcfAppointmentService.SaveTaskListItemRequest, WcfAppointmentService.SaveTaskListItemResponse>(
                request =>
                {
                    request.TaskListItem = TaskListItemConverter.ToServices86(taskListItem);
                },
                (service, request) => service.SaveTaskListItem(request)).Response);
        }
        /// <summary>
        /// Gets the specified Appointment
        /// </summary>
        /// <param name="appointmentId">The identity of the object to get</param>
        /// <returns>
        /// A Appointment
        /// </returns>
        public Appointment GetAppointment(int appointmentId)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetAppointmentRequest, WcfAppointmentService.GetAppointmentResponse>(
                request =>
                {
                    request.AppointmentId = appointmentId;
                },
                (service, request) => service.GetAppointment(request)).Response);
        }
        /// <summary>
        /// Toggles the activity status.This will switch the status between "Not started" and "Completed".
        /// </summary>
        /// <param name="appointmentId">Identity of Appointment to switch status on</param>
        /// <returns>
        /// The new status
        /// </returns>
        public AppointmentStatus ToggleAppointmentStatus(int appointmentId)
        {
            // This takes a numeric appointment id, while ToggleActivity takes a prefixed string
            // identifier.
            return AppointmentStatusConverter.FromServices86(Execute<WcfAppointmentService.ToggleAppointmentStatusRequest, WcfAppointmentService.ToggleAppointmentStatusResponse>(
                request =>
                {
                    request.AppointmentId = appointmentId;
                },
                (service, request) => service.ToggleAppointmentStatus(request)).Response);
        }
        /// <summary>
        /// Toggles the Activity status.This will switch the status between "Not started" and "Completed" if the old status was either
        /// switches to stauses "In progess", "Not started" or "Completed" before it swtiches to "In progress". This means that if the
        /// status was in progress the status will change to 
        /// </summary>
        /// <param name="activityIdentifier">Activity identifier to switch status on. Possible id's are "a{id}".</param>
        /// <returns>
        /// The new status
        /// </returns>
        public ActivityStatus ToggleActivity(string activityIdentifier)
        {
            // The identifier string is sent verbatim, so the "a{id}" format must already be
            // applied by the caller.
            return ActivityStatusConverter.FromServices86(Execute<WcfAppointmentService.ToggleActivityRequest, WcfAppointmentService.ToggleActivityResponse>(
                request =>
                {
                    request.ActivityIdentifier = activityIdentifier;
                },
                (service, request) => service.ToggleActivity(request)).Response);
        }
        /// <summary>
        /// Toggles the Activities status.
        /// </summary>
        /// <param name="activityIdentifier">Activity identifiers to switch status on. Possible id's are "a{id}".</param>
        /// <returns>
        /// The new status
        /// </returns>
        public ActivityStatus ToggleActivities(string[] activityIdentifier)
        {
            // One status comes back for the whole array, even though several activities may be
            // toggled.
            return ActivityStatusConverter.FromServices86(Execute<WcfAppointmentService.ToggleActivitiesRequest, WcfAppointmentService.ToggleActivitiesResponse>(
                request =>
                {
                    request.ActivityIdentifier = activityIdentifier;
                },
                (service, request) => service.ToggleActivities(request)).Response);
        }
        /// <summary>
        /// Set the activities status to the specified status.
        /// </summary>
        /// <param name="activityIdentifier">Activity identifier to switch status on. Possible id's are "a{id}".</param>
        /// <param name="activityStatus">Activity status</param>
        public void SetActivityStatus(string[] activityIdentifier, ActivityStatus activityStatus)
        {
            // The status is converted to its Services86 form. The identifier array is sent as is.
            Execute<WcfAppointmentService.SetActivityStatusRequest, WcfAppointmentService.SetActivityStatusResponse>(
                request =>
                {
                    request.ActivityIdentifier = activityIdentifier;
                    request.ActivityStatus = ActivityStatusConverter.ToServices86(activityStatus);
                },
                (service, request) => service.SetActivityStatus(request));
        }
        /// <summary>
        /// Toggles the Activities status and return new status.
        /// </summary>
        /// <param name="activityIdentifiers">Activities identifier to switch status on. Prefix the params by "a" for appointment or "j" for journal</param>
        /// <returns>
        /// The new status
        /// </returns>
        public string[] ToggleAndSetActivities(string[] activityIdentifiers)
        {
            // Identifiers are strings with a type prefix, "a" for appointment or "j" for journal.
            // The returned strings are passed through with no converter.
            return Execute<WcfAppointmentService.ToggleAndSetActivitiesRequest, WcfAppointmentService.ToggleAndSetActivitiesResponse>(
                request =>
                {
                    request.ActivityIdentifiers = activityIdentifiers;
                },
                (service, request) => service.ToggleAndSetActivities(request)).Response;
        }
        /// <summary>
        /// Retrieves a filtered array of Associates appointments. Filtered by time interval.
        /// </summary>
        /// <param name="startTime">Start time in the time interval to limit result by (inclusive)</param>
        /// <param name="endTime">End time in the time interval to limit result by (exclusive)</param>
        /// <returns>
        /// Array of AppointmentSyncData objects that has Associate as owner.
        /// </returns>
        public AppointmentSyncData[] GetMySyncAppointments(DateTime startTime, DateTime endTime)
        {
            // Per the documentation, startTime is inclusive and endTime exclusive. Both are
            // forwarded unchanged, with no DateTimeKind adjustment here.
            return AppointmentSyncDataConverter.FromServices86(Execute<WcfAppointmentService.GetMySyncAppointmentsRequest, WcfAppointmentService.GetMySyncAppointmentsResponse>(
                request =>
                {
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                },
                (service, request) => service.GetMySyncAppointments(request)).Response);
        }
        /// <summary>
        /// Gets the specified AppointmentEntity
        /// </summary>
        /// <param name="appointmentEntityId">The identity of the object to get</param>
        /// <returns>
        /// A AppointmentEntity
        /// </returns>
        public AppointmentEntity GetAppointmentEntity(int appointmentEntityId)
        {
            return AppointmentEntityConverter.FromServices86(Execute<WcfAppointmentService.GetAppointmentEntityRequest, WcfAppointmentService.GetAppointmentEntityResponse>(
                request =>
                {
                    request.AppointmentEntityId = appointmentEntityId;
                },
                (service, request) => service.GetAppointmentEntity(request)).Response);
        }
        /// <summary>
        /// Creates a default appointmentEntity by the specified type which will affect the style of the appointmentEntity (dialog/email/fax/letter) and which look the appoointment has in the diary.
        /// </summary>
        /// <param name="type">TaskTypeEnum id, found in the systable of type "A".</param>
        /// <returns>
        /// Default appointmentEntity
        /// </returns>
        public AppointmentEntity CreateDefaultAppointmentEntityByType(TaskType type)
        {
            // The task type is converted before sending, and it decides the style and diary look
            // of the new entity.
            return AppointmentEntityConverter.FromServices86(Execute<WcfAppointmentService.CreateDefaultAppointmentEntityByTypeRequest, WcfAppointmentService.CreateDefaultAppointmentEntityByTypeResponse>(
                request =>
                {
                    request.Type = TaskTypeConverter.ToServices86(type);
                },
                (service, request) => service.CreateDefaultAppointmentEntityByType(request)).Response);
        }
        /// <summary>
        /// Accepts an appointment.
        /// </summary>
        /// <param name="appointmentId">Id of the appointment to be accepted.</param>
        /// <param name="updateMode">Update mode for appointment accepting operation. Determines how the mother appointment and its siblings are handled. Used for recurring appoints.</param>
        public void Accept(int appointmentId, RecurrenceUpdateMode updateMode)
        {
            // Accept returns nothing, so unlike AcceptRejected the caller gets no updated entity
            // and must re-read the appointment if it needs the new state.
            Execute<WcfAppointmentService.AcceptRequest, WcfAppointmentService.AcceptResponse>(
                request =>
                {
                    request.AppointmentId = appointmentId;
                    request.UpdateMode = RecurrenceUpdateModeConverter.ToServices86(updateMode);
                },
                (service, request) => service.Accept(request));
        }
        /// <summary>
        /// Rejects an appointment.
        /// </summary>
        /// <param name="appointmentId">Id of appointment to be rejected.</param>
        /// <param name="rejectReason">Reason for rejection.</param>
        /// <param name="updateMode">Update mode for appointment accepting operation. Determines how the mother appointment and its siblings are handled. Used for recurring appoints.</param>
        public void Reject(int appointmentId, string rejectReason, RecurrenceUpdateMode updateMode)
        {
            // rejectReason is forwarded as given, including null or empty. Any rule about
            // requiring a reason belongs to the service.
            Execute<WcfAppointmentService.RejectRequest, WcfAppointmentService.RejectResponse>(
                request =>
                {
                    request.AppointmentId = appointmentId;
                    request.RejectReason = rejectReason;
                    request.UpdateMode = RecurrenceUpdateModeConverter.ToServices86(updateMode);
                },
                (service, request) => service.Reject(request));
        }
        /// <summary>
        /// Saves an Appointment.
        /// </summary>
        /// <param name="appointmentEntity">Appointment to save.</param>
        /// <param name="updateMode">Update mode for appointment saving operation. Determines how the mother appointment and its siblings are handled. Used for recurring appoints.</param>
        /// <returns>
        /// Saved AppointmentEntity instance.
        /// </returns>
        public AppointmentEntity Save(AppointmentEntity appointmentEntity, RecurrenceUpdateMode updateMode, bool sendEmailToParticipants, EMailConnectionInfo smtpEMailConnectionInfo, EMailConnectionInfo imapEMailConnectionInfo)
        {
            // The appointment and both connection infos are converted into their Services86 shapes
            // before sending. The update mode tells the service how a recurring mother and its
            // siblings are affected. sendEmailToParticipants is only a flag: this method does not
            // use the SMTP or IMAP details itself, it only forwards them.
            return AppointmentEntityConverter.FromServices86(Execute<WcfAppointmentService.SaveRequest, WcfAppointmentService.SaveResponse>(
                request =>
                {
                    request.AppointmentEntity = AppointmentEntityConverter.ToServices86(appointmentEntity);
                    request.UpdateMode = RecurrenceUpdateModeConverter.ToServices86(updateMode);
                    request.SendEmailToParticipants = sendEmailToParticipants;
                    request.SmtpEMailConnectionInfo = EMailConnectionInfoConverter.ToServices86(smtpEMailConnectionInfo);
                    request.ImapEMailConnectionInfo = EMailConnectionInfoConverter.ToServices86(imapEMailConnectionInfo);
                },
                (service, request) => service.Save(request)).Response);
        }
        /// <summary>
        /// Deletes an appointment
        /// </summary>
        /// <param name="appointmentId">Id of appointment to be deleted.</param>
        /// <param name="updateMode">Update mode for appointment deleting operation. Determines how the mother appointment and its siblings are handled. Used for recurring appoints.</param>
        public void Delete(int appointmentId, RecurrenceUpdateMode updateMode, bool sendEmailToParticipants, EMailConnectionInfo smtpEMailConnectionInfo, EMailConnectionInfo imapEMailConnectionInfo)
        {
            // The same email and update-mode fields as in Save are forwarded. Only the appointment
            // id is sent, not an entity, so the service decides which records the update mode
            // covers.
            Execute<WcfAppointmentService.DeleteRequest, WcfAppointmentService.DeleteResponse>(
                request =>
                {
                    request.AppointmentId = appointmentId;
                    request.UpdateMode = RecurrenceUpdateModeConverter.ToServices86(updateMode);
                    request.SendEmailToParticipants = sendEmailToParticipants;
                    request.SmtpEMailConnectionInfo = EMailConnectionInfoConverter.ToServices86(smtpEMailConnectionInfo);
                    request.ImapEMailConnectionInfo = EMailConnectionInfoConverter.ToServices86(imapEMailConnectionInfo);
                },
                (service, request) => service.Delete(request));
        }
        /// <summary>
        /// Calculates recurrence days and returns a RecurrenceInfo instance. The edited recurrenceInfo is sent254 along with the appointmentEntity.
        /// </summary>
        /// <param name="appointmentEntity">The appointmentEntity instance to evaluate with. Out of this appointment startdate and enddate the duration is calculated that will apply for all future recurrence days.</param>
        /// <returns>
        /// The updated RecurrenceInfo that instance embedded in the supplied appointmentEntity instance. The most importand field that is updated so far is RecurrenceInfo.RecurrenceDates which has RecurrenceDate instances for all the recurrence appointments the appointmentEntity would create on a save operation.
        /// </returns>
        public RecurrenceInfo CalculateDays(AppointmentEntity appointmentEntity)
        {
            // The whole appointment entity is sent, not just its RecurrenceInfo, because the
            // service derives the duration of each occurrence from the appointment's start and end
            // dates. Only the RecurrenceInfo part of the answer is returned.
            return RecurrenceInfoConverter.FromServices86(Execute<WcfAppointmentService.CalculateDaysRequest, WcfAppointmentService.CalculateDaysResponse>(
                request =>
                {
                    request.AppointmentEntity = AppointmentEntityConverter.ToServices86(appointmentEntity);
                },
                (service, request) => service.CalculateDays(request)).Response);
        }
        /// <summary>
        /// Validates a number of dates and gives back information on recurrences (collisions) and valid dates.
        /// </summary>
        /// <param name="appointmentEntity">AppointmentEntity instance with recurrencrule information to validate</param>
        /// <param name="dates">Recurrende</param>
        /// <returns>
        /// An array of RecurrenceDate instances containing date and type of recurrence (ok or type of collision).
        /// </returns>
        public RecurrenceDate[] ValidateDays(AppointmentEntity appointmentEntity, DateTime[] dates)
        {
            // The dates array is passed straight through with no conversion, unlike the entity.
            // The returned array holds the service's verdict per date, ok or a type of collision.
            return RecurrenceDateConverter.FromServices86(Execute<WcfAppointmentService.ValidateDaysRequest, WcfAppointmentService.ValidateDaysResponse>(
                request =>
                {
                    request.AppointmentEntity = AppointmentEntityConverter.ToServices86(appointmentEntity);
                    request.Dates = dates;
                },
                (service, request) => service.ValidateDays(request)).Response);
        }
        /// <summary>
        /// Creates a default RecurrenceInfo object with type "No recurrence" and start point in date "Today".
        /// </summary>
        /// <returns>
        /// Default instance of RecurrenceInfo
        /// </returns>
        public RecurrenceInfo CreateDefaultRecurrence()
        {
            // The default is "No recurrence", starting today, with "today" decided by the service.
            return RecurrenceInfoConverter.FromServices86(Execute<WcfAppointmentService.CreateDefaultRecurrenceRequest, WcfAppointmentService.CreateDefaultRecurrenceResponse>(
                request =>
                {
                },
                (service, request) => service.CreateDefaultRecurrence(request)).Response);
        }
        /// <summary>
        /// Assigns an appointment to someone
        /// </summary>
        /// <param name="appointmentId">Id of the appointment that are to be assigned.</param>
        /// <param name="participant">The participant the appointment should be assigned to</param>
        /// <param name="updateMode">Update mode for appointment accepting operation. Determines how the mother appointment and its siblings are handled. Used for recurring appoints.</param>
        /// <returns>
        /// AppointmentEntity
        /// </returns>
        public AppointmentEntity AssignTo(int appointmentId, ParticipantInfo participant, RecurrenceUpdateMode updateMode)
        {
            // The participant is converted before sending. The update mode decides how far the
            // reassignment spreads across a recurring series.
            return AppointmentEntityConverter.FromServices86(Execute<WcfAppointmentService.AssignToRequest, WcfAppointmentService.AssignToResponse>(
                request =>
                {
                    request.AppointmentId = appointmentId;
                    request.Participant = ParticipantInfoConverter.ToServices86(participant);
                    request.UpdateMode = RecurrenceUpdateModeConverter.ToServices86(updateMode);
                },
                (service, request) => service.AssignTo(request)).Response);
        }
        /// <summary>
        /// Marks an appointment as seen
        /// </summary>
        /// <param name="appointmentId">The id of the task to set seen state on</param>
        /// <param name="updateMode">Update mode for appointment seen operation. Determines how the mother appointment and its siblings are handled. Used for recurring appoints.</param>
        public void SetSeen(int appointmentId, RecurrenceUpdateMode updateMode)
        {
            // No response value is used, so success is known only by the absence of an exception.
            Execute<WcfAppointmentService.SetSeenRequest, WcfAppointmentService.SetSeenResponse>(
                request =>
                {
                    request.AppointmentId = appointmentId;
                    request.UpdateMode = RecurrenceUpdateModeConverter.ToServices86(updateMode);
                },
                (service, request) => service.SetSeen(request));
        }
        /// <summary>
        /// Moves an appointment to a new start time.
        /// </summary>
        /// <param name="appointmentId">Id of appointment to be moved.</param>
        /// <param name="newStartTime">Datetime instance with new start time for appointment.</param>
        /// <param name="updateMode">Update mode for appointment moving operation. Determines how the mother appointment and its siblings are handled. Used for recurring appoints.</param>
        /// <returns>
        /// AppointmentEntity
        /// </returns>
        public AppointmentEntity Move(int appointmentId, DateTime newStartTime, RecurrenceUpdateMode updateMode)
        {
            // Only the new start time is sent. Any shift of the end time is left to the service,
            // and the caller reads it from the returned entity.
            return AppointmentEntityConverter.FromServices86(Execute<WcfAppointmentService.MoveRequest, WcfAppointmentService.MoveResponse>(
                request =>
                {
                    request.AppointmentId = appointmentId;
                    request.NewStartTime = newStartTime;
                    request.UpdateMode = RecurrenceUpdateModeConverter.ToServices86(updateMode);
                },
                (service, request) => service.Move(request)).Response);
        }
        /// <summary>
        /// Set an rejected appointment to be accepted again.
        /// </summary>
        /// <param name="appointmentId">Id of appointment to accept.</param>
        /// <param name="updateMode">Update mode for appointment accepting operation. Determines how the mother appointment and its siblings are handled. Used for recurring appoints.</param>
        /// <returns>
        /// The saved appointmentEntity instance.
        /// </returns>
        public AppointmentEntity AcceptRejected(int appointmentId, RecurrenceUpdateMode updateMode)
        {
            // Unlike Accept, this call returns the saved entity, converted back from the
            // Services86 shape.
            return AppointmentEntityConverter.FromServices86(Execute<WcfAppointmentService.AcceptRejectedRequest, WcfAppointmentService.AcceptRejectedResponse>(
                request =>
                {
                    request.AppointmentId = appointmentId;
                    request.UpdateMode = RecurrenceUpdateModeConverter.ToServices86(updateMode);
                },
                (service, request) => service.AcceptRejected(request)).Response);
        }
        /// <summary>
        /// Creates a RecurrenceInfo instance for a specified date with type "No recurrence".
        /// </summary>
        /// <param name="startDate">Start date (time will be ignored).</param>
        /// <returns>
        /// New RecurrenceInfo instance.
        /// </returns>
        public RecurrenceInfo CreateDefaultRecurrenceByDate(DateTime startDate)
        {
            // The time part of startDate is sent as is; only the service ignores it.
            return RecurrenceInfoConverter.FromServices86(Execute<WcfAppointmentService.CreateDefaultRecurrenceByDateRequest, WcfAppointmentService.CreateDefaultRecurrenceByDateResponse>(
                request =>
                {
                    request.StartDate = startDate;
                },
                (service, request) => service.CreateDefaultRecurrenceByDate(request)).Response);
        }
        /// <summary>
        /// Method to delete bookings which has lost their mother. This can happen if a specific recurring mother gets deleted for instance.
        /// </summary>
        /// <param name="appointmentIds">Set of Appointment Identities that should be check whether their mother still exist. If not these appointments are deleted</param>
        /// <returns>
        /// Number of deleted bookings
        /// </returns>
        public int CleanUpBookingDeleted(int[] appointmentIds)
        {
            // The ids are forwarded unchanged. The service decides whether each booking's mother
            // still exists, and the return value is the number it deleted, which can be zero.
            return Execute<WcfAppointmentService.CleanUpBookingDeletedRequest, WcfAppointmentService.CleanUpBookingDeletedResponse>(
                request =>
                {
                    request.AppointmentIds = appointmentIds;
                },
                (service, request) => service.CleanUpBookingDeleted(request)).Response;
        }
        /// <summary>
        /// Method to delete deleted recurring appointments which has lost its Motherid. Method is triggered once per 2 Hours from sofofficeagent.exe
        /// </summary>
        /// <returns>
        /// Number of deleted bookings.
        /// </returns>
        public int CleanUpRecurringBookingDeleted()
        {
            // The request carries no fields, so the service alone chooses which recurring bookings
            // to clean up.
            return Execute<WcfAppointmentService.CleanUpRecurringBookingDeletedRequest, WcfAppointmentService.CleanUpRecurringBookingDeletedResponse>(
                request =>
                {
                },
                (service, request) => service.CleanUpRecurringBookingDeleted(request)).Response;
        }
        /// <summary>
        /// Creates a default appointmentEntity by the specified type which will affect the style of the appointmentEntity (dialog/email/fax/letter) and which look the appoointment has in the diary. The new appointment created will also be associated to the supplied associate identity.
        /// </summary>
        /// <param name="type">TaskTypeEnum id, found in the systable of type "A".</param>
        /// <param name="associateId">The identity of the Associate to associate to.</param>
        /// <returns>
        /// Default appointmentEntity
        /// </returns>
        public AppointmentEntity CreateDefaultAppointmentEntityByTypeAndAssociate(TaskType type, int associateId)
        {
            // Same as CreateDefaultAppointmentEntityByType, but it also links the new entity to
            // associateId.
            return AppointmentEntityConverter.FromServices86(Execute<WcfAppointmentService.CreateDefaultAppointmentEntityByTypeAndAssociateRequest, WcfAppointmentService.CreateDefaultAppointmentEntityByTypeAndAssociateResponse>(
                request =>
                {
                    request.Type = TaskTypeConverter.ToServices86(type);
                    request.AssociateId = associateId;
                },
                (service, request) => service.CreateDefaultAppointmentEntityByTypeAndAssociate(request)).Response);
        }
        /// <summary>
        /// Retrieves a canInsert-map for associates.
        /// </summary>
        /// <param name="associateIds">Associate ids for associates to check can insert permissions for.</param>
        /// <returns>
        /// Map that maps associateid to can insert information.
        /// </returns>
        public bool[] GetCanInsertForAssociates(int[] associateIds)
        {
            // The result is a bool array, not a map, so each entry's position is the only link
            // back to an associate. Callers must keep the same order as associateIds when reading
            // it.
            return Execute<WcfAppointmentService.GetCanInsertForAssociatesRequest, WcfAppointmentService.GetCanInsertForAssociatesResponse>(
                request =>
                {
                    request.AssociateIds = associateIds;
                },
                (service, request) => service.GetCanInsertForAssociates(request)).Response;
        }
        /// <summary>
        /// Indicates whether appointment participants has e-mail.
        /// </summary>
        /// <param name="appointmentId">Identity of appointment to check</param>
        /// <returns>
        /// True if has participants with email, false otherwise
        /// </returns>
        public bool GetAppointmentHaveParticipantsWithEmail(int appointmentId)
        {
            return Execute<WcfAppointmentService.GetAppointmentHaveParticipantsWithEmailRequest, WcfAppointmentService.GetAppointmentHaveParticipantsWithEmailResponse>(
                request =>
                {
                    request.AppointmentId = appointmentId;
                },
                (service, request) => service.GetAppointmentHaveParticipantsWithEmail(request)).Response;
        }
        /// <summary>
        /// Generates an AppointmentEntity object with default values from a SalesSuggestion.
        /// </summary>
        /// <param name="suggestedAppointmentId">The identity of the SalesSuggestion.</param>
        /// <param name="saleId">The identity of the sale.</param>
        /// <param name="createNow">True if the appointment should be created immediately and not marked for later creation, false otherwise.</param>
        /// <param name="ownerId">The identity of the associate to set as owner of the appointment. If this one is -1 the method will find a valid member of the project or another associate that can be set as owner.</param>
        /// <returns>
        /// AppointmentEntity object that represents an appointment.
        /// </returns>
        public AppointmentEntity CreateDefaultAppointmentEntityFromSaleSuggestion(int suggestedAppointmentId, int saleId, bool createNow, int ownerId)
        {
            // An ownerId of -1 asks the service to pick an owner itself. createNow is forwarded as
            // a plain flag.
            return AppointmentEntityConverter.FromServices86(Execute<WcfAppointmentService.CreateDefaultAppointmentEntityFromSaleSuggestionRequest, WcfAppointmentService.CreateDefaultAppointmentEntityFromSaleSuggestionResponse>(
                request =>
                {
                    request.SuggestedAppointmentId = suggestedAppointmentId;
                    request.SaleId = saleId;
                    request.CreateNow = createNow;
                    request.OwnerId = ownerId;
                },
                (service, request) => service.CreateDefaultAppointmentEntityFromSaleSuggestion(request)).Response);
        }
        /// <summary>
        /// Gets the next SuggestedAppointment from the next step in the salesprocess, or the first step if the sale just has passed a step or was just created.It first checks current process position's suggestedAppointments and looks for one that is not completed. Given the supplied suggestedappointmentId it will pick the next until it finds one that is not completed. If none is found it will look for the next salesprocess position and try to find suggestedAppointment there that is not completed. If none is found it has reached the end of the sales process. And no more appointments should be created.
        /// </summary>
        /// <param name="saleId">Sale id for sale to get suggestion for</param>
        /// <param name="currentAppointmentId">The current AppointmentId</param>
        /// <param name="skipCompleteCheck">Flag to indicate whether shoud be checked for completion or not.</param>
        /// <returns>
        /// SuggestedAppointment or null if all suggestions are completed.
        /// </returns>
        public SuggestedAppointment GetNextSuggestedAppointmentBySale(int saleId, int currentAppointmentId, bool skipCompleteCheck)
        {
            // A null result means every suggestion is completed. skipCompleteCheck is passed
            // through to the service.
            return SuggestedAppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetNextSuggestedAppointmentBySaleRequest, WcfAppointmentService.GetNextSuggestedAppointmentBySaleResponse>(
                request =>
                {
                    request.SaleId = saleId;
                    request.CurrentAppointmentId = currentAppointmentId;
                    request.SkipCompleteCheck = skipCompleteCheck;
                },
                (service, request) => service.GetNextSuggestedAppointmentBySale(request)).Response);
        }
        /// <summary>
        /// Creates AppointmentEntity object that is marked as start step, and has the ReOpen RecordId set.
        /// </summary>
        /// <param name="saleId">Identity of sale to create appointment for</param>
        /// <returns>
        /// AppointmentEntity that is marked as ReOpen step.
        /// </returns>
        public AppointmentEntity CreateDefaultReOpenAppointment(int saleId)
        {
            // saleId is the only input. The ReOpen marking is done by the service.
            return AppointmentEntityConverter.FromServices86(Execute<WcfAppointmentService.CreateDefaultReOpenAppointmentRequest, WcfAppointmentService.CreateDefaultReOpenAppointmentResponse>(
                request =>
                {
                    request.SaleId = saleId;
                },
                (service, request) => service.CreateDefaultReOpenAppointment(request)).Response);
        }
        /// <summary>
        /// Generates an AppointmentEntity object with default values from a ProjectSuggestion.
        /// </summary>
        /// <param name="suggestedAppointmentId">The identity of the ProjectSuggestion.</param>
        /// <param name="projectId">The identity of the project.</param>
        /// <param name="createNow">True if the appointment should be created immediately and not marked for later creation, false otherwise.</param>
        /// <param name="ownerId">The identity of the associate to set as owner of the appointment. If this one is -1 the method will find a valid member of the project or another associate that can be set as owner.</param>
        /// <returns>
        /// AppointmentEntity object that represents an appointment.
        /// </returns>
        public AppointmentEntity CreateDefaultAppointmentEntityFromProjectSuggestion(int suggestedAppointmentId, int projectId, bool createNow, int ownerId)
        {
            // The same -1 owner rule as for sale suggestions applies, this time with a project id.
            return AppointmentEntityConverter.FromServices86(Execute<WcfAppointmentService.CreateDefaultAppointmentEntityFromProjectSuggestionRequest, WcfAppointmentService.CreateDefaultAppointmentEntityFromProjectSuggestionResponse>(
                request =>
                {
                    request.SuggestedAppointmentId = suggestedAppointmentId;
                    request.ProjectId = projectId;
                    request.CreateNow = createNow;
                    request.OwnerId = ownerId;
                },
                (service, request) => service.CreateDefaultAppointmentEntityFromProjectSuggestion(request)).Response);
        }
        /// <summary>
        /// Method that returns a boolean answer whether an Associate can be assigned to an appointment with associated project, based on
        /// the AppointmentSuggestion settings.
        /// </summary>
        /// <param name="projectId">Project Id for the Project that should be evaluated.</param>
        /// <param name="suggestedAppointmentId">The authetizemember property is used if it has a value greater than 0.</param>
        /// <returns>
        /// True if Associate can be assigned, false otherwise.
        /// </returns>
        public bool CanAssignToProjectMember(int projectId, int suggestedAppointmentId)
        {
            // suggestedAppointmentId is only used by the service when it is greater than zero.
            return Execute<WcfAppointmentService.CanAssignToProjectMemberRequest, WcfAppointmentService.CanAssignToProjectMemberResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                    request.SuggestedAppointmentId = suggestedAppointmentId;
                },
                (service, request) => service.CanAssignToProjectMember(request)).Response;
        }
        /// <summary>
        /// Get a set of Appointment objects by their identity.
        /// </summary>
        /// <param name="appointmentIds">Array of Appointment identities' to fetch</param>
        /// <returns>
        /// Set of Appointment objects.Note that nulls are filtered from the result.
        /// </returns>
        public Appointment[] GetAppointmentList(int[] appointmentIds)
        {
            // The service filters out nulls, so the result can be shorter than appointmentIds, and
            // its positions need not match the ids.
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetAppointmentListRequest, WcfAppointmentService.GetAppointmentListResponse>(
                request =>
                {
                    request.AppointmentIds = appointmentIds;
                },
                (service, request) => service.GetAppointmentList(request)).Response);
        }
        /// <summary>
        /// Gets associate's appointments.
        /// </summary>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <returns>
        /// List of Appointment objects belonging to the associate ordered by date.
        /// </returns>
        public Appointment[] GetMyAppointments(DateTime startTime, DateTime endTime, int count)
        {
            // Pass DateTime.MinValue or DateTime.MaxValue to leave a bound open. count caps the
            // number of results.
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetMyAppointmentsRequest, WcfAppointmentService.GetMyAppointmentsResponse>(
                request =>
                {
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                },
                (service, request) => service.GetMyAppointments(request)).Response);
        }
        /// <summary>
        /// Gets person's appointments.
        /// </summary>
        /// <param name="personId">Id for person who's appointments we want to get.</param>
        /// <param name="includeProjectAppointments">Flags whether to include appointments created by projects.</param>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <returns>
        /// List of Appointment objects belonging to the person ordered by date.
        /// </returns>
        public Appointment[] GetPersonAppointments(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetPersonAppointmentsRequest, WcfAppointmentService.GetPersonAppointmentsResponse>(
                request =>
                {
                    request.PersonId = personId;
                    request.IncludeProjectAppointments = includeProjectAppointments;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                },
                (service, request) => service.GetPersonAppointments(request)).Response);
        }
        /// <summary>
        /// Gets associate's diary.
        /// </summary>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <returns>
        /// List of Appointment objects belonging to the associate ordered by date.
        /// </returns>
        public Appointment[] GetMyDiary(DateTime startTime, DateTime endTime, int count)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetMyDiaryRequest, WcfAppointmentService.GetMyDiaryResponse>(
                request =>
                {
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                },
                (service, request) => service.GetMyDiary(request)).Response);
        }
        /// <summary>
        /// Gets associate's tasks.
        /// </summary>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <returns>
        /// List of Appointment objects belonging to the associate ordered by date.
        /// </returns>
        public Appointment[] GetMyTasks(int count)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetMyTasksRequest, WcfAppointmentService.GetMyTasksResponse>(
                request =>
                {
                    request.Count = count;
                },
                (service, request) => service.GetMyTasks(request)).Response);
        }
        /// <summary>
        /// Gets person's diary.
        /// </summary>
        /// <param name="personId">Id for person who's appointments we want to get.</param>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <returns>
        /// List of Appointment objects belonging to the person ordered by date.
        /// </returns>
        public Appointment[] GetPersonDiary(int personId, DateTime startTime, DateTime endTime, int count)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetPersonDiaryRequest, WcfAppointmentService.GetPersonDiaryResponse>(
                request =>
                {
                    request.PersonId = personId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                },
                (service, request) => service.GetPersonDiary(request)).Response);
        }
        /// <summary>
        /// Gets person's tasks.
        /// </summary>
        /// <param name="personId">Id for person who's appointments we want to get.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <returns>
        /// List of Appointment objects belonging to the person ordered by date.
        /// </returns>
        public Appointment[] GetPersonTasks(int personId, int count)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetPersonTasksRequest, WcfAppointmentService.GetPersonTasksResponse>(
                request =>
                {
                    request.PersonId = personId;
                    request.Count = count;
                },
                (service, request) => service.GetPersonTasks(request)).Response);
        }
        /// <summary>
        /// Same as GetPersonAppointments except that you can specify type and private tasks are also retrieved if caller is looking for own diary.
        /// </summary>
        /// <param name="personId">Id for person who's appointments we want to get.</param>
        /// <param name="includeProjectAppointments">Flags whether to include appointments created by projects.</param>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <param name="appointmentType">Type of appointment to get, should be AppointmentType.Diary or AppointmentType.Task.</param>
        /// <returns>
        /// List of Appointment objects belonging to the person ordered by date.
        /// </returns>
        public Appointment[] GetPersonAppointmentsByType(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, AppointmentType appointmentType)
        {
            // appointmentType is converted to its Services86 form and should be Diary or Task.
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetPersonAppointmentsByTypeRequest, WcfAppointmentService.GetPersonAppointmentsByTypeResponse>(
                request =>
                {
                    request.PersonId = personId;
                    request.IncludeProjectAppointments = includeProjectAppointments;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.AppointmentType = AppointmentTypeConverter.ToServices86(appointmentType);
                },
                (service, request) => service.GetPersonAppointmentsByType(request)).Response);
        }
        /// <summary>
        /// Gets person's appointments related to a project.
        /// </summary>
        /// <param name="projectId">Id for the project to get appointments for.</param>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <returns>
        /// List of Appointment objects belonging to the person ordered by date.
        /// </returns>
        public Appointment[] GetProjectAppointments(int projectId, DateTime startTime, DateTime endTime, int count)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetProjectAppointmentsRequest, WcfAppointmentService.GetProjectAppointmentsResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                },
                (service, request) => service.GetProjectAppointments(request)).Response);
        }
        /// <summary>
        /// Gets person's appointments related to a project.
        /// </summary>
        /// <param name="projectId">Id for the project to get appointments for.</param>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <param name="appointmentType">Type of appointment to get, should be AppointmentType.Diary or AppointmentType.Task.</param>
        /// <returns>
        /// List of Appointment objects belonging to the person ordered by date.
        /// </returns>
        public Appointment[] GetProjectAppointmentsByType(int projectId, DateTime startTime, DateTime endTime, int count, AppointmentType appointmentType)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetProjectAppointmentsByTypeRequest, WcfAppointmentService.GetProjectAppointmentsByTypeResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.AppointmentType = AppointmentTypeConverter.ToServices86(appointmentType);
                },
                (service, request) => service.GetProjectAppointmentsByType(request)).Response);
        }
        /// <summary>
        /// Gets contact's (company) appointments..
        /// </summary>
        /// <param name="contactId">Id for the contact to get appointments for.</param>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <returns>
        /// List of Appointment objects belonging to the contact ordered by date.
        /// </returns>
        public Appointment[] GetContactAppointments(int contactId, DateTime startTime, DateTime endTime, int count)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetContactAppointmentsRequest, WcfAppointmentService.GetContactAppointmentsResponse>(
                request =>
                {
                    request.ContactId = contactId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                },
                (service, request) => service.GetContactAppointments(request)).Response);
        }
        /// <summary>
        /// Gets person's appointments.
        /// </summary>
        /// <param name="contactId">Id for the contact to get appointments for.</param>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <param name="appointmentType">Type of appointment to get, should be AppointmentType.Diary or AppointmentType.Task.</param>
        /// <returns>
        /// List of Appointment objects belonging to the contact ordered by date.
        /// </returns>
        public Appointment[] GetContactAppointmentsByType(int contactId, DateTime startTime, DateTime endTime, int count, AppointmentType appointmentType)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetContactAppointmentsByTypeRequest, WcfAppointmentService.GetContactAppointmentsByTypeResponse>(
                request =>
                {
                    request.ContactId = contactId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.AppointmentType = AppointmentTypeConverter.ToServices86(appointmentType);
                },
                (service, request) => service.GetContactAppointmentsByType(request)).Response);
        }
        /// <summary>
        /// Gets project member's appointments, related to a project.
        /// </summary>
        /// <param name="personId">Id for person who's appointments we want to get.</param>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <returns>
        /// List of Appointment objects belonging to the person ordered by date.
        /// </returns>
        public Appointment[] GetProjectMemberAppointments(int personId, DateTime startTime, DateTime endTime, int count)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetProjectMemberAppointmentsRequest, WcfAppointmentService.GetProjectMemberAppointmentsResponse>(
                request =>
                {
                    request.PersonId = personId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                },
                (service, request) => service.GetProjectMemberAppointments(request)).Response);
        }
        /// <summary>
        /// Gets project member's appointments, related to a project.
        /// </summary>
        /// <param name="personId">Id for person who's appointments we want to get.</param>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <param name="appointmentType">Type of appointment to get, should be AppointmentType.Diary or AppointmentType.Task.</param>
        /// <returns>
        /// List of Appointment objects belonging to the person ordered by date.
        /// </returns>
        public Appointment[] GetProjectMemberAppointmentsByType(int personId, DateTime startTime, DateTime endTime, int count, AppointmentType appointmentType)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetProjectMemberAppointmentsByTypeRequest, WcfAppointmentService.GetProjectMemberAppointmentsByTypeResponse>(
                request =>
                {
                    request.PersonId = personId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.AppointmentType = AppointmentTypeConverter.ToServices86(appointmentType);
                },
                (service, request) => service.GetProjectMemberAppointmentsByType(request)).Response);
        }
        /// <summary>
        /// Gets associate's diary.
        /// </summary>
        /// <param name="personId">Id for person who's appointments we want to get.</param>
        /// <param name="includeProjectAppointments">Flags whether to include appointments created by projects.</param>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <param name="taskId">The id of the task to filter on.</param>
        /// <returns>
        /// List of Appointment objects belonging to the person ordered by date.
        /// </returns>
        public Appointment[] GetPersonAppointmentsByTask(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, int taskId)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetPersonAppointmentsByTaskRequest, WcfAppointmentService.GetPersonAppointmentsByTaskResponse>(
                request =>
                {
                    request.PersonId = personId;
                    request.IncludeProjectAppointments = includeProjectAppointments;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.TaskId = taskId;
                },
                (service, request) => service.GetPersonAppointmentsByTask(request)).Response);
        }
        /// <summary>
        /// Gets person's appointments on specified tasks..
        /// </summary>
        /// <param name="personId">Id for person who's appointments we want to get.</param>
        /// <param name="includeProjectAppointments">Flags whether to include appointments created by projects.</param>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <param name="taskIds">The ids of the tasks to filter on.</param>
        /// <returns>
        /// List of Appointment objects belonging to the person ordered by date.
        /// </returns>
        public Appointment[] GetPersonAppointmentsByTasks(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, int[] taskIds)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetPersonAppointmentsByTasksRequest, WcfAppointmentService.GetPersonAppointmentsByTasksResponse>(
                request =>
                {
                    request.PersonId = personId;
                    request.IncludeProjectAppointments = includeProjectAppointments;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.TaskIds = taskIds;
                },
                (service, request) => service.GetPersonAppointmentsByTasks(request)).Response);
        }
        /// <summary>
        /// Gets person's appointments with tasks in specified tasklist.
        /// </summary>
        /// <param name="personId">Id for person who's appointments we want to get.</param>
        /// <param name="includeProjectAppointments">Flags whether to include appointments created by projects.</param>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <param name="taskHeadingId">The id of the tasklist.</param>
        /// <returns>
        /// List of Appointment objects belonging to the person ordered by date.
        /// </returns>
        public Appointment[] GetPersonAppointmentsByTaskHeading(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, int taskHeadingId)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetPersonAppointmentsByTaskHeadingRequest, WcfAppointmentService.GetPersonAppointmentsByTaskHeadingResponse>(
                request =>
                {
                    request.PersonId = personId;
                    request.IncludeProjectAppointments = includeProjectAppointments;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.TaskHeadingId = taskHeadingId;
                },
                (service, request) => service.GetPersonAppointmentsByTaskHeading(request)).Response);
        }
        /// <summary>
        /// Gets person's appointments related to a project.
        /// </summary>
        /// <param name="projectId">Id for the project to get appointments for.</param>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <param name="taskId">The id of the task to filter on.</param>
        /// <returns>
        /// List of Appointment objects belonging to the person ordered by date.
        /// </returns>
        public Appointment[] GetProjectAppointmentsByTask(int projectId, DateTime startTime, DateTime endTime, int count, int taskId)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetProjectAppointmentsByTaskRequest, WcfAppointmentService.GetProjectAppointmentsByTaskResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.TaskId = taskId;
                },
                (service, request) => service.GetProjectAppointmentsByTask(request)).Response);
        }
        /// <summary>
        /// Gets person's appointments related to a project and tasks.
        /// </summary>
        /// <param name="projectId">Id for the project to get appointments for.</param>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <param name="taskIds">The ids of the tasks to filter on.</param>
        /// <returns>
        /// List of Appointment objects belonging to the person ordered by date.
        /// </returns>
        public Appointment[] GetProjectAppointmentsByTasks(int projectId, DateTime startTime, DateTime endTime, int count, int[] taskIds)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetProjectAppointmentsByTasksRequest, WcfAppointmentService.GetProjectAppointmentsByTasksResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.TaskIds = taskIds;
                },
                (service, request) => service.GetProjectAppointmentsByTasks(request)).Response);
        }
        /// <summary>
        /// Gets person's appointments related to a project and tasklist.
        /// </summary>
        /// <param name="projectId">Id for the project to get appointments for.</param>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <param name="taskHeadingId">The id of the tasklist.</param>
        /// <returns>
        /// List of Appointment objects belonging to the person ordered by date.
        /// </returns>
        public Appointment[] GetProjectAppointmentsByTaskHeading(int projectId, DateTime startTime, DateTime endTime, int count, int taskHeadingId)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetProjectAppointmentsByTaskHeadingRequest, WcfAppointmentService.GetProjectAppointmentsByTaskHeadingResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.TaskHeadingId = taskHeadingId;
                },
                (service, request) => service.GetProjectAppointmentsByTaskHeading(request)).Response);
        }
        /// <summary>
        /// Gets person's tasklist appointments related to a project.
        /// </summary>
        /// <param name="personId">Id for person who's appointments we want to get.</param>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <param name="taskId">The id of the task to filter on.</param>
        /// <returns>
        /// List of Appointment objects belonging to the person ordered by date.
        /// </returns>
        public Appointment[] GetProjectMemberAppointmentsByTask(int personId, DateTime startTime, DateTime endTime, int count, int taskId)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetProjectMemberAppointmentsByTaskRequest, WcfAppointmentService.GetProjectMemberAppointmentsByTaskResponse>(
                request =>
                {
                    request.PersonId = personId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.TaskId = taskId;
                },
                (service, request) => service.GetProjectMemberAppointmentsByTask(request)).Response);
        }
        /// <summary>
        /// Gets person's tasklist appointments related to project and tasks.
        /// </summary>
        /// <param name="personId">Id for person who's appointments we want to get.</param>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <param name="taskIds">The ids of the tasks to filter on.</param>
        /// <returns>
        /// List of Appointment objects belonging to the person ordered by date.
        /// </returns>
        public Appointment[] GetProjectMemberAppointmentsByTasks(int personId, DateTime startTime, DateTime endTime, int count, int[] taskIds)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetProjectMemberAppointmentsByTasksRequest, WcfAppointmentService.GetProjectMemberAppointmentsByTasksResponse>(
                request =>
                {
                    request.PersonId = personId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.TaskIds = taskIds;
                },
                (service, request) => service.GetProjectMemberAppointmentsByTasks(request)).Response);
        }
        /// <summary>
        /// Gets person's tasklist appointments related to project and tasklist.
        /// </summary>
        /// <param name="personId">Id for person who's appointments we want to get.</param>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <param name="taskHeadingId">The id of the tasklist.</param>
        /// <returns>
        /// List of Appointment objects belonging to the person ordered by date.
        /// </returns>
        public Appointment[] GetProjectMemberAppointmentsByTaskHeading(int personId, DateTime startTime, DateTime endTime, int count, int taskHeadingId)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetProjectMemberAppointmentsByTaskHeadingRequest, WcfAppointmentService.GetProjectMemberAppointmentsByTaskHeadingResponse>(
                request =>
                {
                    request.PersonId = personId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.TaskHeadingId = taskHeadingId;
                },
                (service, request) => service.GetProjectMemberAppointmentsByTaskHeading(request)).Response);
        }
        /// <summary>
        /// Gets contact's appointments related to a certain task.
        /// </summary>
        /// <param name="contactId">Id for the contact to get appointments for.</param>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <param name="taskId">The task to filter on.</param>
        /// <returns>
        /// List of Appointment objects belonging to the person ordered by date.
        /// </returns>
        public Appointment[] GetContactAppointmentsByTask(int contactId, DateTime startTime, DateTime endTime, int count, int taskId)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetContactAppointmentsByTaskRequest, WcfAppointmentService.GetContactAppointmentsByTaskResponse>(
                request =>
                {
                    request.ContactId = contactId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.TaskId = taskId;
                },
                (service, request) => service.GetContactAppointmentsByTask(request)).Response);
        }
        /// <summary>
        /// Gets contact's appointments related to a set of certain tasks.
        /// </summary>
        /// <param name="contactId">Id for the contact to get appointments for.</param>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <param name="taskIds">The tasks to filter on.</param>
        /// <returns>
        /// List of Appointment objects belonging to the person ordered by date.
        /// </returns>
        public Appointment[] GetContactAppointmentsByTasks(int contactId, DateTime startTime, DateTime endTime, int count, int[] taskIds)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetContactAppointmentsByTasksRequest, WcfAppointmentService.GetContactAppointmentsByTasksResponse>(
                request =>
                {
                    request.ContactId = contactId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.TaskIds = taskIds;
                },
                (service, request) => service.GetContactAppointmentsByTasks(request)).Response);
        }
        /// <summary>
        /// Gets contact's appointments related to a set of certain tasklist.
        /// </summary>
        /// <param name="contactId">Id for the contact to get appointments for.</param>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <param name="taskHeadingId">The tasklist to filter on.</param>
        /// <returns>
        /// List of Appointment objects belonging to the person ordered by date.
        /// </returns>
        public Appointment[] GetContactAppointmentsByTaskHeading(int contactId, DateTime startTime, DateTime endTime, int count, int taskHeadingId)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetContactAppointmentsByTaskHeadingRequest, WcfAppointmentService.GetContactAppointmentsByTaskHeadingResponse>(
                request =>
                {
                    request.ContactId = contactId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.TaskHeadingId = taskHeadingId;
                },
                (service, request) => service.GetContactAppointmentsByTaskHeading(request)).Response);
        }
        /// <summary>
        /// Gets the specified Appointment
        /// </summary>
        /// <param name="appointmentId">The identity of the Appointment to get</param>
        /// <returns>
        /// A Appointment
        /// </returns>
        public Appointment GetPublishedAppointment(int appointmentId)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetPublishedAppointmentRequest, WcfAppointmentService.GetPublishedAppointmentResponse>(
                request =>
                {
                    request.AppointmentId = appointmentId;
                },
                (service, request) => service.GetPublishedAppointment(request)).Response);
        }
        /// <summary>
        /// Get a set of Appointment objects by their identity.
        /// </summary>
        /// <param name="appointmentIds">Array of Appointment identities' to fetch</param>
        /// <returns>
        /// Set of Appointment objects.Note that nulls are filtered from the result.
        /// </returns>
        public Appointment[] GetPublishedAppointments(int[] appointmentIds)
        {
            // As in GetAppointmentList, nulls are filtered out, so the result length need not
            // match the ids.
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetPublishedAppointmentsRequest, WcfAppointmentService.GetPublishedAppointmentsResponse>(
                request =>
                {
                    request.AppointmentIds = appointmentIds;
                },
                (service, request) => service.GetPublishedAppointments(request)).Response);
        }
        /// <summary>
        /// Gets associate's appointments.
        /// </summary>
        /// <returns>
        /// List of Appointment objects belonging to the logged-in associate ordered by date.
        /// </returns>
        public Appointment[] GetMyPublishedAppointments()
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetMyPublishedAppointmentsRequest, WcfAppointmentService.GetMyPublishedAppointmentsResponse>(
                request =>
                {
                },
                (service, request) => service.GetMyPublishedAppointments(request)).Response);
        }
        /// <summary>
        /// Gets associate's appointments.
        /// </summary>
        /// <param name="projectId">project to get appointments for.</param>
        /// <returns>
        /// List of Appointment objects belonging to the project which have been published.
        /// </returns>
        public Appointment[] GetPublishedProjectAppointments(int projectId)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetPublishedProjectAppointmentsRequest, WcfAppointmentService.GetPublishedProjectAppointmentsResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                },
                (service, request) => service.GetPublishedProjectAppointments(request)).Response);
        }
        /// <summary>
        /// Get a set of Appointment objects owned by the logged in associate and with the specified Task Heading
        /// </summary>
        /// <param name="taskHeadingId">Id of Task heading</param>
        /// <returns>
        /// Set of Appointment objects.
        /// </returns>
        public Appointment[] GetAppointmentsByTaskHeading(int taskHeadingId)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetAppointmentsByTaskHeadingRequest, WcfAppointmentService.GetAppointmentsByTaskHeadingResponse>(
                request =>
                {
                    request.TaskHeadingId = taskHeadingId;
                },
                (service, request) => service.GetAppointmentsByTaskHeading(request)).Response);
        }
        /// <summary>
        /// Gets specified associate's diary.
        /// </summary>
        /// <param name="associateId">The associate to get appointments from.</param>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <returns>
        /// List of Appointment objects belonging to the person ordered by date.
        /// </returns>
        public Appointment[] GetAssociateDiary(int associateId, DateTime startTime, DateTime endTime, int count)
        {
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetAssociateDiaryRequest, WcfAppointmentService.GetAssociateDiaryResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                },
                (service, request) => service.GetAssociateDiary(request)).Response);
        }
        /// <summary>
        /// Gets diary for a group of associates.
        /// </summary>
        /// <param name="groupId">The associates group id to get appointments from.</param>
        /// <param name="groupType">The associates group type to get appointments from.</param>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <param name="count">Maximum number of appointments to return.</param>
        /// <returns>
        /// List of Appointment objects belonging to the person ordered by date.
        /// </returns>
        public Appointment[] GetDiaryByGroup(int groupId, int groupType, DateTime startTime, DateTime endTime, int count)
        {
            // groupType is a raw int passed without conversion.
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetDiaryByGroupRequest, WcfAppointmentService.GetDiaryByGroupResponse>(
                request =>
                {
                    request.GroupId = groupId;
                    request.GroupType = groupType;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                },
                (service, request) => service.GetDiaryByGroup(request)).Response);
        }
        /// <summary>
        /// Edit an appointment by its identity.
        /// </summary>
        /// <param name="id">Identity of Appointment to edit</param>
        /// <param name="startTime">Starttime value</param>
        /// <param name="endTime">End time value</param>
        /// <param name="status">Status value</param>
        /// <param name="type">Type value</param>
        /// <param name="associateId">Associate value</param>
        /// <returns>
        /// Appointment object.
        /// </returns>
        public Appointment UpdateAppointment(int id, DateTime startTime, DateTime endTime, int status, int type, int associateId)
        {
            // status and type are raw ints, not converted enums, so they must already hold the
            // values the service expects.
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.UpdateAppointmentRequest, WcfAppointmentService.UpdateAppointmentResponse>(
                request =>
                {
                    request.Id = id;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Status = status;
                    request.Type = type;
                    request.AssociateId = associateId;
                },
                (service, request) => service.UpdateAppointment(request)).Response);
        }
        /// <summary>
        /// Gets diary for a set of associates.
        /// </summary>
        /// <param name="associateIds">The associates to get appointments from.</param>
        /// <param name="startTime">Excludes appointments before given date. If no date the value should be DateTime.MinValue.</param>
        /// <param name="endTime">Excludes appointments after given date. If no date the value should be DateTime.MaxValue.</param>
        /// <returns>
        /// List of Appointment objects belonging to the person ordered by date.
        /// </returns>
        public Appointment[] GetAssociatesDiary(int[] associateIds, DateTime startTime, DateTime endTime)
        {
            // Unlike the other diary queries, this one takes no count limit.
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetAssociatesDiaryRequest, WcfAppointmentService.GetAssociatesDiaryResponse>(
                request =>
                {
                    request.AssociateIds = associateIds;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                },
                (service, request) => service.GetAssociatesDiary(request)).Response);
        }
        /// <summary>
        /// Gets appontment records of a recurring mother
        /// </summary>
        /// <param name="motherId">The id of the mother appointment which we are looking for the appointment records by</param>
        /// <param name="recurrenceRuleId">The identity to be looking for in the recurrence rule of the mother appointment, of its not zero</param>
        /// <returns>
        /// An array of Appointments
        /// </returns>
        public Appointment[] GetAppointmentRecords(int motherId, int recurrenceRuleId)
        {
            // A recurrenceRuleId of zero is documented to mean "do not filter by rule".
            return AppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetAppointmentRecordsRequest, WcfAppointmentService.GetAppointmentRecordsResponse>(
                request =>
                {
                    request.MotherId = motherId;
                    request.RecurrenceRuleId = recurrenceRuleId;
                },
                (service, request) => service.GetAppointmentRecords(request)).Response);
        }
        /// <summary>
        /// Gets information about what to draw in each day including appontments, activitys, red letter days etc
        /// </summary>
        /// <param name="startDate">Datetime for first day to return data on.</param>
        /// <param name="endDate">Datetime for last day to return data on. Inclusive.</param>
        /// <param name="associateId">Associate id to filter on. Indifferent of who creates events filter is set on associate.</param>
        /// <returns>
        /// List of instances of DayInformationListItem class
        /// </returns>
        public DayInformationListItem[] GetDayInformationListByDatesAndAssociate(DateTime startDate, DateTime endDate, int associateId)
        {
            // endDate is documented as inclusive, unlike the exclusive endTime of
            // GetMySyncAppointments.
            return DayInformationListItemConverter.FromServices86(Execute<WcfAppointmentService.GetDayInformationListByDatesAndAssociateRequest, WcfAppointmentService.GetDayInformationListByDatesAndAssociateResponse>(
                request =>
                {
                    request.StartDate = startDate;
                    request.EndDate = endDate;
                    request.AssociateId = associateId;
                },
                (service, request) => service.GetDayInformationListByDatesAndAssociate(request)).Response);
        }
        /// <summary>
        /// Gets information about activities in the selected time range and for the selected associate.
        /// </summary>
        /// <param name="startDate">Datetime for first day to return data on.</param>
        /// <param name="endDate">Datetime for last day to return data on. Inclusive.</param>
        /// <param name="associateId">Associate id to filter on. Indifferent of who creates events filter is set on associate.</param>
        /// <returns>
        /// List of instances of ActivityInformationListItem class
        /// </returns>
        public ActivityInformationListItem[] GetActivityInformationListByDatesAndAssociate(DateTime startDate, DateTime endDate, int associateId)
        {
            // Same inclusive date range and associate filter as the day information query.
            return ActivityInformationListItemConverter.FromServices86(Execute<WcfAppointmentService.GetActivityInformationListByDatesAndAssociateRequest, WcfAppointmentService.GetActivityInformationListByDatesAndAssociateResponse>(
                request =>
                {
                    request.StartDate = startDate;
                    request.EndDate = endDate;
                    request.AssociateId = associateId;
                },
                (service, request) => service.GetActivityInformationListByDatesAndAssociate(request)).Response);
        }
        /// <summary>
        /// Gets information about red letter days in the selected time range and for the selected associate.
        /// </summary>
        /// <param name="startDate">Datetime for first day to return data on.</param>
        /// <param name="endDate">Datetime for last day to return data on. Inclusive.</param>
        /// <param name="associateId">Associate id to filter on. Indifferent of who creates events filter is set on associate.</param>
        /// <returns>
        /// List of instances of RedLetterInformationListItem class
        /// </returns>
        public RedLetterInformationListItem[] GetRedLetterInformationListByDatesAndAssociate(DateTime startDate, DateTime endDate, int associateId)
        {
            // Same inclusive date range and associate filter as the day information query.
            return RedLetterInformationListItemConverter.FromServices86(Execute<WcfAppointmentService.GetRedLetterInformationListByDatesAndAssociateRequest, WcfAppointmentService.GetRedLetterInformationListByDatesAndAssociateResponse>(
                request =>
                {
                    request.StartDate = startDate;
                    request.EndDate = endDate;
                    request.AssociateId = associateId;
                },
                (service, request) => service.GetRedLetterInformationListByDatesAndAssociate(request)).Response);
        }
        /// <summary>
        /// Check if authenticated associate have any alarms.
        /// Time span for the alarms are from 60 minutes ago to now, but only once every 15 minutes. This means that the first 
        /// eveluation will give back  alarms for the last 60 minutes but the next 15 minutes no new alarms will be supplied.
        /// All appointments fetched are checked against the alarm time (SuggestedTimeBeforEvent on AppointmentSuggestion or
        /// default value).
        /// </summary>
        /// <param name="includeInvitations">Flags whether to check alarms for invitations</param>
        /// <param name="includeAllAppointments">Flags whether to check alarms for appointments that does not have suggestions</param>
        /// <param name="defaultAlarmLeadTimeInMinutes">The alarm timespan evaluated if the appointmentsuggestion alarm time not
        /// is set.</param>
        /// <returns>
        /// Multialarm information holder containing alarm delay time and list of alarms triggered.
        /// </returns>
        public MultiAlarmData GetAlarms(bool includeInvitations, bool includeAllAppointments, int defaultAlarmLeadTimeInMinutes)
        {
            // defaultAlarmLeadTimeInMinutes applies only where the suggestion has no alarm time of
            // its own. The 60-minute window and the 15-minute throttle are enforced by the
            // service, so calling this more often does not bring earlier alarms.
            return MultiAlarmDataConverter.FromServices86(Execute<WcfAppointmentService.GetAlarmsRequest, WcfAppointmentService.GetAlarmsResponse>(
                request =>
                {
                    request.IncludeInvitations = includeInvitations;
                    request.IncludeAllAppointments = includeAllAppointments;
                    request.DefaultAlarmLeadTimeInMinutes = defaultAlarmLeadTimeInMinutes;
                },
                (service, request) => service.GetAlarms(request)).Response);
        }
        ///<summary>
        /// Generates lead from matching of service values and eventual creation of new contact and/or person.
        /// </summary>
        /// <param name="associateIdForNewContact">Associate id
        /// for the new contact to be associated with, if a new contact is to be Generated and the creators information differs 
        /// from supplied contact information. Only used if creators information is supplied, user is external and server has to create a new 
        /// contact and person to represent the creator of the request.</param>
        /// <param name="leadDescription">Description added to the lead, something like "The customer has been looking for a new CMS."</param>
        /// <param name="relation">Not currently in use</param>
        /// <param name="relationId">Not currently in use</param>
        /// <param name="leadContact">Contact from which the lead originates</param>
        /// <param name="leadPersonFirstname">Person firstname from which the lead originates, if there is no leadcontact</param>
        /// <param name="leadPersonLastname">Person lastname from which the lead originates, if there is no leadcontact</param>
        /// <param name="leadPersonEmail">Person E-mail from which the lead originates, if there is no leadcontact</param>
        /// <param name="leadPhoneNumber">Phone number to contact from which the lead originates, if there is no leadcontact</param>
        /// <param name="creatorsContact">The name of contact where the creator person works at.</param>
        /// <param name="creatorsFirstname">Firstname of person being reponsible in generating the lead</param>
        /// <param name="creatorsLastname">Lastname of person being reponsible in generating the lead</param>
        /// <returns>
        /// SalesActivity if request was matched. Null if there was nothing that matched the supplied values.
        /// </returns>
        public SalesActivity GenerateLead(int associateIdForNewContact, string leadDescription, string relation, int relationId, string leadContact, string leadPersonFirstname, string leadPersonLastname, string leadPersonEmail, string leadPhoneNumber, string creatorsContact, string creatorsFirstname, string creatorsLastname)
        {
            // Every caller argument is copied onto the request as given, with no checks here. Null
            // strings, a relationId of zero or an unknown associate id all reach the service
            // unchanged, and the service decides the outcome. The response is mapped through
            // SalesActivityConverter, so a null answer for "nothing matched" reaches the caller in
            // whatever form that converter gives for null.
            return SalesActivityConverter.FromServices86(Execute<WcfAppointmentService.GenerateLeadRequest, WcfAppointmentService.GenerateLeadResponse>(
                request =>
                {
                    request.AssociateIdForNewContact = associateIdForNewContact;
                    request.LeadDescription = leadDescription;
                    request.Relation = relation;
                    request.RelationId = relationId;
                    request.LeadContact = leadContact;
                    request.LeadPersonFirstname = leadPersonFirstname;
                    request.LeadPersonLastname = leadPersonLastname;
                    request.LeadPersonEmail = leadPersonEmail;
                    request.LeadPhoneNumber = leadPhoneNumber;
                    request.CreatorsContact = creatorsContact;
                    request.CreatorsFirstname = creatorsFirstname;
                    request.CreatorsLastname = creatorsLastname;
                },
                (service, request) => service.GenerateLead(request)).Response);
        }
        ///<summary>
        /// Generates 'Request for information' for the response out of supplied parameters and eventual creation of new contact and/or person.
        /// </summary>
        /// <param name="associateIdForNewContact">Associate id for the new contact to be associated with, if a new contact is to be Generated and the creators information differs 
        /// from supplied contact information. Only used if creators information is supplied, user is eternal and server has to create a new 
        /// contact and person to represent the creator of the request. If no associate id is supplied, the default associate id specified
        /// in preferences for external persons will be used. If there is no default associate id specified, the first global associate
        /// will be used.</param>
        /// <param name="channel">The channel the client used to request the information over, like "Channel: 'Our webpage'" </param>
        /// <param name="regarding">What is the request regarding, like "Regarding: 'Getting a product demo'".</param>
        /// <param name="contactName">Contact of the person who generated the request.</param>
        /// <param name="personFirstname">First name of the person who generated the request.</param>
        /// <param name="personLastname">Last name of the person who generated the request.</param>
        /// <param name="emailAddress">Information the user has supplied, phonenumber or email to call or email back.</param>
        /// <param name="phoneNumber">Phone number to call back, if there is no email address.</param>
        /// <returns>
        /// SalesActivity if request was successfull and a request for information is generated.
        /// </returns>
        public SalesActivity RequestForInfo(int associateIdForNewContact, string channel, string regarding, string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber)
        {
            // As with GenerateLead, all eight values are forwarded without validation. The
            // fallback for associateIdForNewContact, first to the preference default and then to
            // the first global associate, happens on the service side, not in this proxy.
            return SalesActivityConverter.FromServices86(Execute<WcfAppointmentService.RequestForInfoRequest, WcfAppointmentService.RequestForInfoResponse>(
                request =>
                {
                    request.AssociateIdForNewContact = associateIdForNewContact;
                    request.Channel = channel;
                    request.Regarding = regarding;
                    request.ContactName = contactName;
                    request.PersonFirstname = personFirstname;
                    request.PersonLastname = personLastname;
                    request.EmailAddress = emailAddress;
                    request.PhoneNumber = phoneNumber;
                },
                (service, request) => service.RequestForInfo(request)).Response);
        }
        /// <summary>
        /// Gets a suggested appointment from a step in the sale process
        /// </summary>
        /// <param name="suggestedAppointmentId">Suggested appointment id.</param>
        /// <returns>
        /// SuggestedAppointment
        /// </returns>
        public SuggestedAppointment GetSuggestedAppointment(int suggestedAppointmentId)
        {
            return SuggestedAppointmentConverter.FromServices86(Execute<WcfAppointmentService.GetSuggestedAppointmentRequest, WcfAppointmentService.GetSuggestedAppointmentResponse>(
                request =>
                {
                    request.SuggestedAppointmentId = suggestedAppointmentId;
                },
                (service, request) => service.GetSuggestedAppointment(request)).Response);
        }
        /// <summary>
        /// Gets the specified SuggestedAppointmentEntity
        /// </summary>
        /// <param name="suggestedAppointmentEntityId">The identity of the object to get</param>
        /// <returns>
        /// A SuggestedAppointmentEntity
        /// </returns>
        public SuggestedAppointmentEntity GetSuggestedAppointmentEntity(int suggestedAppointmentEntityId)
        {
            return SuggestedAppointmentEntityConverter.FromServices86(Execute<WcfAppointmentService.GetSuggestedAppointmentEntityRequest, WcfAppointmentService.GetSuggestedAppointmentEntityResponse>(
                request =>
                {
                    request.SuggestedAppointmentEntityId = suggestedAppointmentEntityId;
                },
                (service, request) => service.GetSuggestedAppointmentEntity(request)).Response);
        }
        /// <summary>
        /// Gets the specified TaskListItem
        /// </summary>
        /// <param name="taskListItemId">The identity of the object to get</param>
        /// <returns>
        /// A TaskListItem
        /// </returns>
        public TaskListItem GetTaskListItem(int taskListItemId)
        {
            return TaskListItemConverter.FromServices86(Execute<WcfAppointmentService.GetTaskListItemRequest, WcfAppointmentService.GetTaskListItemResponse>(
                request =>
                {
                    request.TaskListItemId = taskListItemId;
                },
                (service, request) => service.GetTaskListItem(request)).Response);
        }
        /// <summary>
        /// Gets the current list of TaskListItem items that is the source for Tasklists
        /// </summary>
        /// <param name="includeDeleted">Flags whether it shold contain deleted items</param>
        /// <returns>
        /// TaskListItem[]
        /// </returns>
        public TaskListItem[] GetTaskListItems(bool includeDeleted)
        {
            // includeDeleted decides whether deleted items appear in the result.
            return TaskListItemConverter.FromServices86(Execute<WcfAppointmentService.GetTaskListItemsRequest, WcfAppointmentService.GetTaskListItemsResponse>(
                request =>
                {
                    request.IncludeDeleted = includeDeleted;
                },
                (service, request) => service.GetTaskListItems(request)).Response);
        }
    }
}
