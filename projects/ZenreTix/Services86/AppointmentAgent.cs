using System;

namespace ZenreTix.Services86
{
    /// <summary>
    /// Used to retrieve and work with appointment entities.
    /// </summary>
    public class AppointmentAgent : AgentBase<ZenreTix.CRM.Services.IAppointmentAgent>, IAppointmentAgent
    {
        /// <summary>
        /// Create default AppointmentEntity
        /// </summary>
        /// <returns></returns>
        public AppointmentEntity CreateDefaultAppointmentEntity()
        {
            // Nothing is persisted by creating a default. The current defaults are simply produced
            // in the older shape, so callers can fill them in and pass them to
            // SaveAppointmentEntity.
            return Converters.AppointmentEntityConverter.ToServices86( InnerAgent.CreateDefaultAppointmentEntity() );
        }

        /// <summary>
        /// Saves an AppointmentEntity to the database
        /// </summary>
        /// <param name="appointmentEntity"></param>
        public AppointmentEntity SaveAppointmentEntity(AppointmentEntity appointmentEntity)
        {
            // The incoming entity is converted before the inner save, and the saved result is
            // converted again on the way out. Callers should therefore use the returned entity,
            // not their own instance. Anything the inner save fills in, such as a new id, is only
            // present on the returned copy.
            return Converters.AppointmentEntityConverter.ToServices86( InnerAgent.SaveAppointmentEntity( Converters.AppointmentEntityConverter.FromServices86( appointmentEntity ) ) );
        }

        /// <summary>
        /// Deletes an AppointmentEntity from the database
        /// </summary>
        /// <param name="appointmentEntityId"></param>
        public void DeleteAppointmentEntity(int appointmentEntityId)
        {
            // The id is a plain int shared by both contracts, so no converter is needed. The
            // outcome of deleting an unknown id is whatever the inner agent does.
            InnerAgent.DeleteAppointmentEntity( appointmentEntityId );
        }

        /// <summary>
        /// Create default SuggestedAppointmentEntity
        /// </summary>
        /// <returns></returns>
        public SuggestedAppointmentEntity CreateDefaultSuggestedAppointmentEntity()
        {
            return Converters.SuggestedAppointmentEntityConverter.ToServices86( InnerAgent.CreateDefaultSuggestedAppointmentEntity() );
        }

        /// <summary>
        /// Saves a SuggestedAppointmentEntity to the database
        /// </summary>
        /// <param name="suggestedAppointmentEntity"></param>
        /// <returns></returns>
        public SuggestedAppointmentEntity SaveSuggestedAppointmentEntity(SuggestedAppointmentEntity suggestedAppointmentEntity)
        {
            // This is the same round trip as for appointment entities. A value in the older entity
            // that has no counterpart in the current form cannot survive the save unless the
            // converter carries it across.
            return Converters.SuggestedAppointmentEntityConverter.ToServices86( InnerAgent.SaveSuggestedAppointmentEntity( Converters.SuggestedAppointmentEntityConverter.FromServices86( suggestedAppointmentEntity ) ) );
        }

        /// <summary>
        /// Create default TaskListItem
        /// </summary>
        /// <returns></returns>
        public TaskListItem CreateDefaultTaskListItem()
        {
            return Converters.TaskListItemConverter.ToServices86( InnerAgent.CreateDefaultTaskListItem() );
        }
        
        /// <summary>
        /// Saves an TaskListItem to the database
        /// </summary>
        /// <param name="taskListItem"></param>
        /// <returns></returns>
        public TaskListItem SaveTaskListItem(TaskListItem taskListItem)
        {
            // Task list items follow the same pattern: convert in, save, convert out. The returned
            // item is the one reflecting the stored state.
            return Converters.TaskListItemConverter.ToServices86( InnerAgent.SaveTaskListItem( Converters.TaskListItemConverter.FromServices86( taskListItem ) ) );
        }

        /// <summary>
        /// Gets a specific appointment
        /// </summary>
        /// <param name="appointmentId"></param>
        /// <returns></returns>
        public Appointment GetAppointment(int appointmentId)
        {
            // This returns the read model, Appointment. GetAppointmentEntity returns the editable
            // entity.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetAppointment( appointmentId ) );
        }

        /// <summary>
        /// Unlike the neighbouring toggle methods, this one has no doc comment. The appointment id
        /// goes to the inner agent unchanged. The returned status is mapped back through
        /// AppointmentStatusConverter, which keeps the older status type stable for callers even if
        /// the current one grows.
        /// </summary>
        public AppointmentStatus ToggleAppointmentStatus(int appointmentId)
        {
            return Converters.AppointmentStatusConverter.ToServices86( InnerAgent.ToggleAppointmentStatus( appointmentId ) );
        }

        /// <summary>
        /// Toggles an activity
        /// </summary>
        /// <param name="activityIdentifier"></param>
        /// <returns></returns>
        public ActivityStatus ToggleActivity(string activityIdentifier)
        {
            // The identifier is a string rather than an int, so it can name either an appointment
            // or an e-mail. It is passed through unchanged, and only the resulting status is
            // converted back.
            return Converters.ActivityStatusConverter.ToServices86( InnerAgent.ToggleActivity( activityIdentifier ) );
        }

        /// <summary>
        /// Toggles a list ofactivities (appointments and e-mails)
        /// </summary>
        /// <param name="activityIdentifier"></param>
        /// <returns></returns>
        public ActivityStatus ToggleActivities(string[] activityIdentifier)
        {
            // The whole identifier array is handed over in one call, and only a single status
            // comes back for all of them. How a mixed set is reduced to that one status is decided
            // by the inner agent, not here.
            return Converters.ActivityStatusConverter.ToServices86( InnerAgent.ToggleActivities( activityIdentifier ) );
        }

        /// <summary>
        /// Sets a list of activities (e-mails an appointments) done state.
        /// </summary>
        /// <param name="activityIdentifier">Array of activities to set</param>
        /// <param name="activityStatus">The state of the activities.</param>
        public void SetActivityStatus(string[] activityIdentifier, ActivityStatus activityStatus)
        {
            // The status travels the opposite way from the toggle methods. It is converted from
            // the older type into the current one and nothing is returned. Any value the converter
            // cannot map fails here, before the inner call touches any activity.
            InnerAgent.SetActivityStatus( activityIdentifier, Converters.ActivityStatusConverter.FromServices86( activityStatus ) );
        }

        /// <summary>
        /// Toggles a list of activity (appointments an e-mails) and returns a copy of the input list including identifiers for generated appointments.
        /// </summary>
        /// <param name="activityIdentifiers">Array of activities to toggle.</param>
        /// <returns>Returns a combined list of toggled active. </returns>
        public string[] ToggleAndSetActivities(string[] activityIdentifiers)
        {
            // This is the only activity method that returns the inner result with no converter.
            // The identifier strings must therefore mean the same thing in both contracts. If the
            // current contract ever changes how identifiers are formed, a mapping step is needed
            // here, because the older callers read these strings back.
            return InnerAgent.ToggleAndSetActivities( activityIdentifiers );
        }

        /// <summary>
        /// Gets a new list of personal appointments for synchronizing a user's information
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public AppointmentSyncData[] GetMySyncAppointments(DateTime startTime, DateTime endTime)
        {
            // The window passes through unchanged. The sync data array is converted in one call.
            return Converters.AppointmentSyncDataConverter.ToServices86( InnerAgent.GetMySyncAppointments( startTime, endTime ) );
        }

        /// <summary>
        /// Gets an appointment entity
        /// </summary>
        /// <param name="appointmentEntityId"></param>
        /// <returns>returns and appointment entity</returns>
        public AppointmentEntity GetAppointmentEntity(int appointmentEntityId)
        {
            // The entity form returned here is the one that Save and SaveAppointmentEntity accept
            // back.
            return Converters.AppointmentEntityConverter.ToServices86( InnerAgent.GetAppointmentEntity( appointmentEntityId ) );
        }

        /// <summary>
        /// Create default AppointmentEntity by specifying an appointment type
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public AppointmentEntity CreateDefaultAppointmentEntityByType(TaskType type)
        {
            // The older TaskType is mapped to the current one before the default is built. A type
            // the converter cannot map never reaches the inner agent.
            return Converters.AppointmentEntityConverter.ToServices86( InnerAgent.CreateDefaultAppointmentEntityByType( Converters.TaskTypeConverter.FromServices86( type ) ) );
        }

        /// <summary>
        /// Accept an appointment for the current user.
        /// </summary>
        /// <param name="appointmentId"></param>
        /// <param name="updateMode"></param>
        public void Accept(int appointmentId, RecurrenceUpdateMode updateMode)
        {
            // The recurrence update mode decides how much of a recurring series the accept applies
            // to. It has to be converted because the current contract uses its own mode type.
            InnerAgent.Accept( appointmentId, Converters.RecurrenceUpdateModeConverter.FromServices86( updateMode ) );
        }

        /// <summary>
        /// The current user will reject an appointment.
        /// </summary>
        /// <param name="appointmentId"></param>
        /// <param name="rejectReason"></param>
        public void Reject(int appointmentId, string rejectReason, RecurrenceUpdateMode updateMode)
        {
            // The reject reason string passes through unchanged. Only the update mode is
            // converted, as in Accept.
            InnerAgent.Reject( appointmentId, rejectReason, Converters.RecurrenceUpdateModeConverter.FromServices86( updateMode ) );
        }

        /// <summary>
        /// Save an current appointment to the database. If it is a new appointment it will be persisted in the database and passed back to the caller.
        /// </summary>
        /// <param name="appointmentEntity">The appointment to save.</param>
        /// <returns>A current appointment.</returns>
        public AppointmentEntity Save(AppointmentEntity appointmentEntity, RecurrenceUpdateMode updateMode, Boolean sendEmailToParticipants, EMailConnectionInfo smtpEMailConnectionInfo, EMailConnectionInfo imapEMailConnectionInfo)
        {
            // C# evaluates arguments left to right, so conversion runs in this order: entity,
            // update mode, SMTP info, IMAP info. Only then does the inner Save run. If any
            // conversion throws, nothing is saved and no mail is sent. The two connection infos go
            // through the same converter, so keep their order matched to the inner signature.
            // Swapping them would still compile but would mix up the outgoing and incoming mail
            // settings.
            return Converters.AppointmentEntityConverter.ToServices86( InnerAgent.Save( Converters.AppointmentEntityConverter.FromServices86( appointmentEntity ), Converters.RecurrenceUpdateModeConverter.FromServices86( updateMode ), sendEmailToParticipants, Converters.EMailConnectionInfoConverter.FromServices86( smtpEMailConnectionInfo ), Converters.EMailConnectionInfoConverter.FromServices86( imapEMailConnectionInfo ) ) );
        }

        /// <summary>
        /// Delete an existing appointment.
        /// </summary>
        /// <param name="appointmentId">The appointment id of the existing appointment.</param>
        public void Delete(int appointmentId, RecurrenceUpdateMode updateMode, Boolean sendEmailToParticipants, EMailConnectionInfo smtpEMailConnectionInfo, EMailConnectionInfo imapEMailConnectionInfo)
        {
            // This follows the same order as Save. The update mode and both mail connection infos
            // are converted before the inner Delete is called, so a failed conversion leaves the
            // appointment in place. The id and the send flag are primitives and pass through as
            // they are.
            InnerAgent.Delete( appointmentId, Converters.RecurrenceUpdateModeConverter.FromServices86( updateMode ), sendEmailToParticipants, Converters.EMailConnectionInfoConverter.FromServices86( smtpEMailConnectionInfo ), Converters.EMailConnectionInfoConverter.FromServices86( imapEMailConnectionInfo ) );
        }

        /// <summary>
        /// Calculate all the days for the recurrence.
        /// </summary>
        /// <returns></returns>
        public RecurrenceInfo CalculateDays(AppointmentEntity appointmentEntity)
        {
            // The entity is converted into the current form so the inner agent can expand its
            // recurrence. The resulting RecurrenceInfo is then converted back. The entity itself
            // is not saved by this call.
            return Converters.RecurrenceInfoConverter.ToServices86( InnerAgent.CalculateDays( Converters.AppointmentEntityConverter.FromServices86( appointmentEntity ) ) );
        }

        /// <summary>
        /// Calculate all the days for the current recurrence appointment.
        /// </summary>
        /// <returns></returns>
        public RecurrenceDate[] ValidateDays(AppointmentEntity appointmentEntity, DateTime[] dates)
        {
            // The dates array is passed through without conversion, since DateTime is the same in
            // both contracts. Only the entity going in and the RecurrenceDate results coming out
            // are mapped.
            return Converters.RecurrenceDateConverter.ToServices86( InnerAgent.ValidateDays( Converters.AppointmentEntityConverter.FromServices86( appointmentEntity ), dates ) );
        }

        /// <summary>
        /// Creates a default recurrence
        /// </summary>
        /// <returns></returns>
        public RecurrenceInfo CreateDefaultRecurrence()
        {
            // This gives a default recurrence with no appointment attached.
            // CreateDefaultRecurrenceByDate gives the variant anchored on a start date.
            return Converters.RecurrenceInfoConverter.ToServices86( InnerAgent.CreateDefaultRecurrence() );
        }

        /// <summary>
        /// Assigns the appointment to a participant.
        /// </summary>
        /// <param name="appointmentId"></param>
        /// <param name="updateMode"></param>
        /// <param name="participant"></param>
        public AppointmentEntity AssignTo(int appointmentId, ParticipantInfo participant, RecurrenceUpdateMode updateMode)
        {
            // The participant and the update mode are both converted before the call. The returned
            // entity shows the appointment after assignment, so callers should replace any copy
            // they hold.
            return Converters.AppointmentEntityConverter.ToServices86( InnerAgent.AssignTo( appointmentId, Converters.ParticipantInfoConverter.FromServices86( participant ), Converters.RecurrenceUpdateModeConverter.FromServices86( updateMode ) ) );
        }

        /// <summary>
        /// Set an appointment to seen
        /// </summary>
        /// <param name="appointmentId"></param>
        public void SetSeen(int appointmentId, RecurrenceUpdateMode updateMode)
        {
            // Nothing is returned. A caller that needs the new seen state must fetch the
            // appointment again.
            InnerAgent.SetSeen( appointmentId, Converters.RecurrenceUpdateModeConverter.FromServices86( updateMode ) );
        }

        /// <summary>
        /// Moves an existing appointment to a new time
        /// </summary>
        /// <param name="appointmentId"></param>
        /// <param name="newStartTime"></param>
        public AppointmentEntity Move(int appointmentId, DateTime newStartTime, RecurrenceUpdateMode updateMode)
        {
            // Only the new start time is supplied. How the end time follows is decided by the
            // inner agent. The returned entity carries the moved times.
            return Converters.AppointmentEntityConverter.ToServices86( InnerAgent.Move( appointmentId, newStartTime, Converters.RecurrenceUpdateModeConverter.FromServices86( updateMode ) ) );
        }

        /// <summary>
        /// Accepts a rejected appointment
        /// </summary>
        /// <param name="appointmentId"></param>
        /// <param name="updateMode"></param>
        public AppointmentEntity AcceptRejected(int appointmentId, RecurrenceUpdateMode updateMode)
        {
            // This is the counterpart to Reject. The update mode again decides how much of a
            // series is affected, and the updated entity is returned.
            return Converters.AppointmentEntityConverter.ToServices86( InnerAgent.AcceptRejected( appointmentId, Converters.RecurrenceUpdateModeConverter.FromServices86( updateMode ) ) );
        }

        /// <summary>
        /// Creates a default recurrence by a specific date
        /// </summary>
        /// <param name="startDate"></param>
        /// <returns></returns>
        public RecurrenceInfo CreateDefaultRecurrenceByDate(DateTime startDate)
        {
            // The start date passes through unchanged. Only the resulting recurrence is converted.
            return Converters.RecurrenceInfoConverter.ToServices86( InnerAgent.CreateDefaultRecurrenceByDate( startDate ) );
        }

        /// <summary>
        /// Attempts to delete old booking-deleted appointments 
        /// </summary>
        /// <param name="appointmentIds">Appointment ids to cleanup</param>
        /// <returns>Total number of cleaned up appointments for the given ids</returns>
        public int CleanUpBookingDeleted(int[] appointmentIds)
        {
            // The returned count is a plain int from the inner agent. It can be lower than the
            // number of ids given, since the doc counts only appointments actually cleaned up.
            return InnerAgent.CleanUpBookingDeleted( appointmentIds );
        }

        /// <summary>
        /// Attempts to delete old booking-deleted recurring appointments 
        /// </summary>
        /// <returns>Total number of cleaned up recurring appointments</returns>
        public int CleanUpRecurringBookingDeleted()
        {
            // This takes no input, so the set of recurring appointments to clean up is chosen
            // entirely by the inner agent.
            return InnerAgent.CleanUpRecurringBookingDeleted();
        }

        /// <summary>
        /// Create default AppointmentEntity by specifying an appointment type and default associate
        /// </summary>
        /// <param name="type"></param>
        /// <param name="associateId"></param>
        /// <returns></returns>
        public AppointmentEntity CreateDefaultAppointmentEntityByTypeAndAssociate(TaskType type, int associateId)
        {
            // The type is converted and the associate id is passed raw. Both together decide the
            // defaults the inner agent fills in.
            return Converters.AppointmentEntityConverter.ToServices86( InnerAgent.CreateDefaultAppointmentEntityByTypeAndAssociate( Converters.TaskTypeConverter.FromServices86( type ), associateId ) );
        }

        /// <summary>
        /// Check if current user can insert an appointment for the specified associates.
        /// </summary>
        /// <param name="associateIds">The array of associate ids to check against</param>
        /// <returns>True for each associate that the user is allowed to insert for</returns>
        public bool[] GetCanInsertForAssociates(int[] associateIds)
        {
            // The bool array is returned as the inner agent built it. Callers match each answer to
            // an associate by position in the array they passed in.
            return InnerAgent.GetCanInsertForAssociates( associateIds );
        }
        
        /// <summary>
        /// Check if the appointment has participants with addresses
        /// </summary>
        /// <param name="appointmentId">Appoitment id to check for</param>
        /// <returns>True if the appointment has a participant with a mail address</returns>
        public bool GetAppointmentHaveParticipantsWithEmail(int appointmentId)
        {
            // This passes straight through, because a bool needs no conversion between contracts.
            return InnerAgent.GetAppointmentHaveParticipantsWithEmail( appointmentId );
        }

        /// <summary>
        /// Converts a SuggestedAppointments to an AppointmentEntity.
        /// </summary>
        /// <param name="suggestedAppointmentId">Suggested appointments identifier.</param>
        /// <param name="saleId">sale identifier.</param>
        /// <param name="createNow">Planned date and time are NOW.</param>
        /// <param name="ownerId">Owner identifier</param>
        /// <returns>AppointmentEntity</returns>
        public AppointmentEntity CreateDefaultAppointmentEntityFromSaleSuggestion(int suggestedAppointmentId, int saleId, bool createNow, int ownerId)
        {
            // All four arguments are primitives and pass through unchanged. When createNow is
            // true, the doc says the planned date and time are taken as the current moment. Only
            // the resulting entity is converted.
            return Converters.AppointmentEntityConverter.ToServices86( InnerAgent.CreateDefaultAppointmentEntityFromSaleSuggestion( suggestedAppointmentId, saleId, createNow, ownerId ) );
        }

        /// <summary>
        /// Returns the next suggestedappointment from a sale. Skips suggestedAppointments with status "done"
        /// if the sales processes still are active and not lost, won or omsaaaaded, 
        /// unless the skipCompleteCheck parameter is true.
        /// </summary>
        /// <param name="saleId">Sale identifier in question.</param>
        /// <param name="currentAppointmentId">Current appointment id.</param>
        /// <param name="skipCompleteCheck">if true, completed suggestedappointments will be included in the check process. </param>
        /// <returns>SuggestedAppointment</returns>
        public SuggestedAppointment GetNextSuggestedAppointmentBySale(int saleId, int currentAppointmentId, bool skipCompleteCheck )
        {
            // The skipCompleteCheck flag passes straight to the inner agent. Which suggestion
            // counts as next is decided there, and only the result is converted.
            return Converters.SuggestedAppointmentConverter.ToServices86( InnerAgent.GetNextSuggestedAppointmentBySale( saleId, currentAppointmentId, skipCompleteCheck ) );
        }

        /// <summary>
        /// Create the default "reopen-appointment" instantiated. To check for popular reasons, call GetReopenReasonByUser()
        /// </summary>
        /// <param name="saleId">id of the sale that will be reopened</param>
        /// <returns>a newly created appointment entity</returns>
        public AppointmentEntity CreateDefaultReOpenAppointment(int saleId)
        {
            // Only the sale id is passed. The resulting default entity is built by the inner agent
            // and converted for the older callers.
            return Converters.AppointmentEntityConverter.ToServices86( InnerAgent.CreateDefaultReOpenAppointment( saleId ) );
        }

        /// <summary>
        /// Converts a SuggestedAppointments to an AppointmentEntity. 
        /// 
        /// Flow:
        ///     Find Accountmanager on sale.
        ///     Find suggestedappointment on sale not marked as "done"
        ///     Get first appointment on sale
        ///     Copy text, recipient(s), register on createdate, 
        ///     Reset sale Reminder, status to plan and create date to match planned 
        ///     Update listview
        ///     Open editor with prepopulated information for user to edit.
        /// </summary>
        /// <param name="suggestedAppointmentId">Suggested appointments identifier.</param>
        /// <param name="projectId">Project identifier.</param>
        /// <param name="createNow">Planned date and time are NOW.</param>
        /// <param name="ownerId">Owner identifier</param>
        /// <returns>AppointmentEntity</returns>
        public AppointmentEntity CreateDefaultAppointmentEntityFromProjectSuggestion(int suggestedAppointmentId, int projectId, bool createNow, int ownerId)
        {
            // This is the project counterpart of CreateDefaultAppointmentEntityFromSaleSuggestion,
            // with the same pass-through of ids and the createNow flag.
            return Converters.AppointmentEntityConverter.ToServices86( InnerAgent.CreateDefaultAppointmentEntityFromProjectSuggestion( suggestedAppointmentId, projectId, createNow, ownerId ) );
        }

        /// <summary>
        /// Checks if appointment can be assigned to any project member based on the 
        /// timeperiod event behaviour.
        /// </summary>
        /// <param name="projectId">Project id</param>
        /// <param name="suggestedAppointmentId">Suggested appointment id.</param>
        /// <returns>True if the suggestedappointment can be assigned to any users assigned to the project. </returns>
        public bool CanAssignToProjectMember(int projectId, int suggestedAppointmentId)
        {
            // The bool result passes straight through. Both ids are handed on in the same order as
            // received.
            return InnerAgent.CanAssignToProjectMember( projectId, suggestedAppointmentId );
        }

        /// <summary>
        /// Get the list of Appointments
        /// </summary>
        public Appointment[] GetAppointmentList(int[] appointmentIds)
        { 
            // The ids array goes in unchanged, and the whole result array is mapped in one
            // converter call.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetAppointmentList( appointmentIds ) );
        }


        /// <summary>
        /// Get myself. current user's appointments.
        /// </summary>
        public Appointment[] GetMyAppointments(DateTime startTime, DateTime endTime, int count)
        {
            // The count is passed on as given. How zero or a negative count is treated depends on
            // the inner agent.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetMyAppointments( startTime, endTime, count ) );
        }

        /// <summary>
        /// Get person appointments
        /// </summary>
        public Appointment[] GetPersonAppointments(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count)
        {
            // This has the same time window and count pass-through as GetMyAppointments. It adds a
            // person id and the project flag.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetPersonAppointments( personId, includeProjectAppointments, startTime, endTime, count ) );
        }

        /// <summary>
        /// Get my appointments in my diary
        /// </summary>
        public Appointment[] GetMyDiary(DateTime startTime, DateTime endTime, int count)
        {
            // The diary window and count pass through. Only the appointments coming back are
            // converted.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetMyDiary( startTime, endTime, count ) );
        }

        /// <summary>
        /// Gets the open tasks
        /// </summary>
        public Appointment[] GetMyTasks(int count)
        {
            // There is no time window here; only a count limits the result.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetMyTasks( count ) );
        }

        /// <summary>
        /// Gets a person's diary
        /// </summary>
        /// <param name="personId"></param>
        /// <returns></returns>
        public Appointment[] GetPersonDiary(int personId, DateTime startTime, DateTime endTime, int count)
        {
            // This is the person-scoped version of GetMyDiary. All arguments pass through
            // unchanged.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetPersonDiary( personId, startTime, endTime, count ) );
        }

        /// <summary>
        /// Gets a person's open tasks
        /// </summary>
        public Appointment[] GetPersonTasks(int personId, int count)
        {
            // This is the person-scoped version of GetMyTasks. The count is the only limit.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetPersonTasks( personId, count ) );
        }

        /// <summary>
        /// Gets the appointments of a certain type for the person
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="includeProjectAppointments"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="count"></param>
        /// <param name="appointmentType"></param>
        /// <returns></returns>
        public Appointment[] GetPersonAppointmentsByType(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, AppointmentType appointmentType)
        {
            // The AppointmentType filter is the one argument that needs converting. A value the
            // converter cannot map fails before any query runs.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetPersonAppointmentsByType( personId, includeProjectAppointments, startTime, endTime, count, Converters.AppointmentTypeConverter.FromServices86( appointmentType ) ) );
        }

        /// <summary>
        /// Get project appointments
        /// </summary>
        public Appointment[] GetProjectAppointments(int projectId, DateTime startTime, DateTime endTime, int count)
        {
            // The project id, window and count all pass through unchanged.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetProjectAppointments( projectId, startTime, endTime, count ) );
        }

        /// <summary>
        /// Get project appointments
        /// </summary>
        /// <param name="projectId">Project id</param>
        /// <param name="startTime">Start time filter</param>
        /// <param name="endTime">End time filter</param>
        /// <param name="count">Max count</param>
        /// <param name="appointmentType">Appointmenttype filter</param>
        /// <returns></returns>
        public Appointment[] GetProjectAppointmentsByType(int projectId, DateTime startTime, DateTime endTime, int count, AppointmentType appointmentType)
        {
            // This is the same as GetProjectAppointments, except the type filter is converted
            // first.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetProjectAppointmentsByType( projectId, startTime, endTime, count, Converters.AppointmentTypeConverter.FromServices86( appointmentType ) ) );
        }

        /// <summary>
        /// Get contact appointments
        /// </summary>
        public Appointment[] GetContactAppointments(int contactId, DateTime startTime, DateTime endTime, int count)
        {
            // The contact id, window and count all pass through unchanged.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetContactAppointments( contactId, startTime, endTime, count ) );
        }

        /// <summary>
        /// Get contact appointments by type
        /// </summary>
        /// <param name="contactId">The contact id </param>
        /// <param name="startTime">Details start time</param>
        /// <param name="endTime">Detail end time</param>
        /// <param name="count">Detail count</param>
        /// <param name="appointmentType">The appointment type</param>
        /// <returns>Cointact appointments</returns>
        public Appointment[] GetContactAppointmentsByType(int contactId, DateTime startTime, DateTime endTime, int count, AppointmentType appointmentType)
        {
            // The type filter is converted first, as in the person and project variants.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetContactAppointmentsByType( contactId, startTime, endTime, count, Converters.AppointmentTypeConverter.FromServices86( appointmentType ) ) );
        }

        /// <summary>
        /// Get project members appointments
        /// </summary>
        public Appointment[] GetProjectMemberAppointments(int personId, DateTime startTime, DateTime endTime, int count)
        {
            // The id passed is a person id, not a project id, even though results are project
            // member appointments.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetProjectMemberAppointments( personId, startTime, endTime, count ) );
        }

        /// <summary>
        /// Get project members appointments by type
        /// </summary>
        public Appointment[] GetProjectMemberAppointmentsByType(int personId, DateTime startTime, DateTime endTime, int count, AppointmentType appointmentType)
        {
            // As above, except the type filter is converted before the call.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetProjectMemberAppointmentsByType( personId, startTime, endTime, count, Converters.AppointmentTypeConverter.FromServices86( appointmentType ) ) );
        }

        /// <summary>
        /// Get person task appointments
        /// </summary>
        public Appointment[] GetPersonAppointmentsByTask(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, int taskId)
        {
            // The single task id passes raw. The plural overload takes an array instead.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetPersonAppointmentsByTask( personId, includeProjectAppointments, startTime, endTime, count, taskId ) );
        }

        /// <summary>
        /// Get a persons appointments by tasks
        /// </summary>
        public Appointment[] GetPersonAppointmentsByTasks(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, int[] taskIds)
        {
            // The task id array passes through unchanged, so an empty or null array means whatever
            // the inner agent makes of it.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetPersonAppointmentsByTasks( personId, includeProjectAppointments, startTime, endTime, count, taskIds ) );
        }

        /// <summary>
        /// Get person heading appointments
        /// </summary>
        public Appointment[] GetPersonAppointmentsByTaskHeading(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, int taskHeadingId)
        {
            // This filters by task heading id rather than task id. Apart from that it matches
            // GetPersonAppointmentsByTask.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetPersonAppointmentsByTaskHeading( personId, includeProjectAppointments, startTime, endTime, count, taskHeadingId ) );
        }

        /// <summary>
        /// Get project task appointments
        /// </summary>
        public Appointment[] GetProjectAppointmentsByTask(int projectId, DateTime startTime, DateTime endTime, int count, int taskId)
        {
            // This is the project-scoped variant with a single task id.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetProjectAppointmentsByTask( projectId, startTime, endTime, count, taskId ) );
        }

        /// <summary>
        /// Get a projects appointments by tasks
        /// </summary>
        /// <param name="projectId">project id</param>
        /// <param name="startTime">start time filter</param>
        /// <param name="endTime">end time filter</param>
        /// <param name="count">count filter</param>
        /// <param name="taskIds">task filter</param>
        /// <returns></returns>
        public Appointment[] GetProjectAppointmentsByTasks(int projectId, DateTime startTime, DateTime endTime, int count, int[] taskIds)
        {
            // The task id array passes through unchanged.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetProjectAppointmentsByTasks( projectId, startTime, endTime, count, taskIds ) );
        }

        /// <summary>
        /// Get project heading appointments
        /// </summary>
        public Appointment[] GetProjectAppointmentsByTaskHeading(int projectId, DateTime startTime, DateTime endTime, int count, int taskHeadingId)
        {
            // This filters by task heading id at project level.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetProjectAppointmentsByTaskHeading( projectId, startTime, endTime, count, taskHeadingId ) );
        }

        /// <summary>
        /// Get project member task appointments
        /// </summary>
        public Appointment[] GetProjectMemberAppointmentsByTask(int personId, DateTime startTime, DateTime endTime, int count, int taskId)
        {
            // The id here is a person id, matching the other project member methods.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetProjectMemberAppointmentsByTask( personId, startTime, endTime, count, taskId ) );
        }

        /// <summary>
        ///  Get project members appointments by task
        /// </summary>
        /// <param name="personId">Person id</param>
        /// <param name="startTime">start filter</param>
        /// <param name="endTime">end filter</param>
        /// <param name="count">max count</param>
        /// <param name="taskIds">task filter</param>
        /// <returns></returns>
        public Appointment[] GetProjectMemberAppointmentsByTasks(int personId, DateTime startTime, DateTime endTime, int count, int[] taskIds)
        {
            // The task id array passes through unchanged.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetProjectMemberAppointmentsByTasks( personId, startTime, endTime, count, taskIds ) );
        }

        /// <summary>
        /// Get project members appointments by task heading
        /// </summary>
        public Appointment[] GetProjectMemberAppointmentsByTaskHeading(int personId, DateTime startTime, DateTime endTime, int count, int taskHeadingId)
        {
            // This filters by task heading id at project member level.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetProjectMemberAppointmentsByTaskHeading( personId, startTime, endTime, count, taskHeadingId ) );
        }

        /// <summary>
        /// Get contact task appointments
        /// </summary>
        public Appointment[] GetContactAppointmentsByTask(int contactId, DateTime startTime, DateTime endTime, int count, int taskId)
        {
            // This is the contact-scoped variant with a single task id.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetContactAppointmentsByTask( contactId, startTime, endTime, count, taskId ) );
        }

        /// <summary>
        /// Get contact appointments by tasks
        /// </summary>
        /// <param name="contactId"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="count"></param>
        /// <param name="taskIds"></param>
        /// <returns></returns>
        public Appointment[] GetContactAppointmentsByTasks(int contactId, DateTime startTime, DateTime endTime, int count, int[] taskIds)
        {
            // The task id array passes through unchanged.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetContactAppointmentsByTasks( contactId, startTime, endTime, count, taskIds ) );
        }

        /// <summary>
        /// Get contact heading appointments
        /// </summary>
        public Appointment[] GetContactAppointmentsByTaskHeading(int contactId, DateTime startTime, DateTime endTime, int count, int taskHeadingId)
        {
            // This filters by task heading id at contact level.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetContactAppointmentsByTaskHeading( contactId, startTime, endTime, count, taskHeadingId ) );
        }

        /// <summary>
        /// Get a published appointment
        /// </summary>
        public Appointment GetPublishedAppointment(int appointmentId)
        {
            // A single appointment is returned, so the single-item converter overload is used
            // rather than the array one.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetPublishedAppointment( appointmentId ) );
        }

        /// <summary>
        /// Get published appointments
        /// </summary>
        public Appointment[] GetPublishedAppointments(int[] appointmentIds)
        {
            // The ids array passes through, and the result array is converted in one call.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetPublishedAppointments( appointmentIds ) );
        }

        /// <summary>
        /// Get my published appointments
        /// </summary>
        /// <returns></returns>
        public Appointment[] GetMyPublishedAppointments()
        {
            // There are no arguments, so which appointments count as the current user's is decided
            // by the inner agent.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetMyPublishedAppointments() );
        }

        /// <summary>
        /// Get project published appointments
        /// </summary>
        /// <returns></returns>
        public Appointment[] GetPublishedProjectAppointments(int projectId)
        {
            // Only the project id is passed. There is no time window or count limit.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetPublishedProjectAppointments( projectId ) );
        }

        /// <summary>
        /// Get all appointments by heading
        /// </summary>
        /// <returns></returns>
        public Appointment[] GetAppointmentsByTaskHeading(int taskHeadingId)
        {
            // No time window or count limit applies, so the result covers every appointment under
            // the heading that the inner agent returns.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetAppointmentsByTaskHeading( taskHeadingId ) );
        }

        /// <summary>
        /// Get an associate's diary.
        /// </summary>
        public Appointment[] GetAssociateDiary(int associateId, DateTime startTime, DateTime endTime, int count)
        {
            // The associate id, window and count all pass through unchanged.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetAssociateDiary( associateId, startTime, endTime, count ) );
        }

        /// <summary>
        /// Gets group diary.
        /// </summary>
        public Appointment[] GetDiaryByGroup(int groupId, int groupType, DateTime startTime, DateTime endTime, int count)
        {
            // groupType is a raw int with no converter. Its values must therefore mean the same
            // thing to the inner agent as they do to callers of this contract.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetDiaryByGroup( groupId, groupType, startTime, endTime, count ) );
        }

        /// <summary>
        /// Updates a valid appointment with start time, end time, status and type
        /// </summary>
        public Appointment UpdateAppointment(int id, DateTime startTime, DateTime endTime, int status, int type, int associateId)
        {
            // status and type are raw ints, not converted enums. Callers must send values the
            // current contract understands, because nothing here maps them.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.UpdateAppointment( id, startTime, endTime, status, type, associateId ) );
        }

        /// <summary>
        /// get a list of associates' diary items.
        /// </summary>
        /// <param name="associateIds"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public Appointment[] GetAssociatesDiary(int[] associateIds, DateTime startTime, DateTime endTime)
        {
            // Unlike the other diary calls, this one takes no count argument.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetAssociatesDiary( associateIds, startTime, endTime ) );
        }

        /// <summary>
        /// Get all the appointments of a recurrence appointment.
        /// </summary>
        public Appointment[] GetAppointmentRecords(int motherId, int recurrenceRuleId)
        {
            // motherId and recurrenceRuleId pass through together. Results are the appointments
            // the inner agent finds for that pair.
            return Converters.AppointmentConverter.ToServices86( InnerAgent.GetAppointmentRecords( motherId, recurrenceRuleId ) );
        }

        /// <summary>
        /// Retrieves a list of days related to appointments and/or e-mails on a specific associate.
        /// </summary>
        /// <param name="startDate">Start date</param>
        /// <param name="endDate">End date</param>
        /// <param name="associateId">The selected associate id</param>
        /// <returns>DayInformationListItem[]</returns>
        public DayInformationListItem[] GetDayInformationListByDatesAndAssociate(DateTime startDate, DateTime endDate, int associateId)
        {
            // The dates and associate id pass through unchanged. Only the day list items are
            // converted back.
            return Converters.DayInformationListItemConverter.ToServices86( InnerAgent.GetDayInformationListByDatesAndAssociate( startDate, endDate, associateId ) );
        }

        /// <summary>
        /// Retrieves a list of the e-mail or appointment ids related to given date for a given associate.
        /// </summary>
        /// <param name="startDate">Start date</param>
        /// <param name="endDate">End date</param>
        /// <param name="associateId">The selected associate id</param>
        /// <returns>ActivityInformationListItem[]</returns>
        public ActivityInformationListItem[] GetActivityInformationListByDatesAndAssociate(DateTime startDate, DateTime endDate, int associateId)
        {
            // The same inputs are used as in GetDayInformationListByDatesAndAssociate. Here each
            // activity item is converted instead of each day.
            return Converters.ActivityInformationListItemConverter.ToServices86( InnerAgent.GetActivityInformationListByDatesAndAssociate( startDate, endDate, associateId ) );
        }

        /// <summary>
        /// Retrieves a list of day headings related to holidays and event calendar based on start and e nd date for a specific associate.
        /// </summary>
        /// <param name="startDate">Start date</param>
        /// <param name="endDate">End date</param>
        /// <param name="associateId">The selected associate id</param>
        /// <returns>RedLetterInformationListItem[]</returns>
        public RedLetterInformationListItem[] GetRedLetterInformationListByDatesAndAssociate(DateTime startDate, DateTime endDate, int associateId)
        {
            // The same inputs are used again. The holiday and event headings come back through
            // their own converter.
            return Converters.RedLetterInformationListItemConverter.ToServices86( InnerAgent.GetRedLetterInformationListByDatesAndAssociate( startDate, endDate, associateId ) );
        }


        /// <summary>
        /// Get all alarms for a specific user
        /// </summary>
        /// <returns></returns>
        public MultiAlarmData GetAlarms(Boolean includeInvitations, Boolean includeAllAppointments, Int32 defaultAlarmLeadTimeInMinutes)
        {
            // The three options pass through unchanged, including the default lead time in
            // minutes. Only the combined alarm data is converted.
            return Converters.MultiAlarmDataConverter.ToServices86( InnerAgent.GetAlarms( includeInvitations, includeAllAppointments, defaultAlarmLeadTimeInMinutes ) );
        }

        /// <summary>
        /// Generate a lead (sales activity).
        /// Be sure that the plugin setting isAnonymousWebRequest_enabled is enabled if you are calling
        /// the service anonymously.
        /// </summary>
        /// <param name="associateIdForNewContact">The associate id to assign the lead</param>
        /// <param name="leadDescription">The lead description</param>
        /// <param name="relation">The relation type (Email is currently the only option)</param>
        /// <param name="relationId">The id value of the sales activity. Normally empty when generating a new lead.</param>
        /// <param name="leadContact">The contact to connect the lead to</param>
        /// <param name="leadPersonFirstname">The persons firstname connected to the lead</param>
        /// <param name="leadPersonLastname">The persons lastname connected to the lead</param>
        /// <param name="leadPersonEmail">The persons email connected to the lead</param>
        /// <param name="leadPhoneNumber">The persons phone connected to the lead</param>
        /// <param name="creatorsContact">Name of the information creator. Typically name of contact</param>
        /// <param name="creatorsFirstname">Firstname of the information creator</param>
        /// <param name="creatorsLastname">Lastname of the information creator</param>
        /// <returns></returns>
        public SalesActivity GenerateLead(int associateIdForNewContact, string leadDescription, string relation, int relationId, string leadContact, string leadPersonFirstname, string leadPersonLastname, string leadPersonEmail, string leadPhoneNumber, string creatorsContact, string creatorsFirstname, string creatorsLastname)
        {
            // All twelve arguments are primitives or strings and pass through in the same order.
            // Several are adjacent strings of the same type, so swapping two would compile without
            // error. Keep this order matched to the inner signature.
            return Converters.SalesActivityConverter.ToServices86( InnerAgent.GenerateLead( associateIdForNewContact, leadDescription, relation, relationId, leadContact, leadPersonFirstname, leadPersonLastname, leadPersonEmail, leadPhoneNumber, creatorsContact, creatorsFirstname, creatorsLastname ) );
        }
        /// <summary>
        /// Request for information
        /// Be sure that the plugin setting isAnonymousWebRequest_enabled is enabled if you are calling
        /// the service anonymously.
        /// </summary>
        /// <param name="associateIdForNewContact">The associate id to assign the lead</param>
        /// <param name="channel">The channel by way which the request was registered.</param>
        /// <param name="regarding">What the request is regarding.</param>
        /// <param name="contactName">Name of the customer.</param>
        /// <param name="personFirstname">Firstname of the customer.</param>
        /// <param name="personLastname">Lastname of the customer.</param>
        /// <param name="emailAddress">E-mailaddress of the customer.</param>
        /// <param name="phoneNumber">Phonenumber of the customer.</param>
        /// <returns>Sales activity</returns>
        public SalesActivity RequestForInfo(int associateIdForNewContact, string channel, string regarding, string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber)
        {
            // As with GenerateLead, the string arguments pass through by position and only the
            // resulting sales activity is converted.
            return Converters.SalesActivityConverter.ToServices86( InnerAgent.RequestForInfo( associateIdForNewContact, channel, regarding, contactName, personFirstname, personLastname, emailAddress, phoneNumber ) );
        }


        /// <summary>
        /// Retrieves a suggestedappointment.
        /// </summary>
        /// <param name="suggestedAppointmentId">SuggestedAppointment identifier</param>
        /// <returns>SuggestedAppointment</returns>
        public SuggestedAppointment GetSuggestedAppointment(int suggestedAppointmentId)
        {
            // This returns the plain suggested appointment. GetSuggestedAppointmentEntity returns
            // the entity form that SaveSuggestedAppointmentEntity accepts.
            return Converters.SuggestedAppointmentConverter.ToServices86( InnerAgent.GetSuggestedAppointment( suggestedAppointmentId ) );
            
        }

        /// <summary>
        /// Gets the suggested appointment entity by id.
        /// </summary>
        /// <param name="suggestedAppointmentEntityId">Entity id of suggested appointment</param>
        /// <returns>SuggestedAppointmentEntity</returns>
        public SuggestedAppointmentEntity GetSuggestedAppointmentEntity(int suggestedAppointmentEntityId)
        {
            // Use the entity returned here, not GetSuggestedAppointment, when the item is to be
            // edited and saved.
            return Converters.SuggestedAppointmentEntityConverter.ToServices86( InnerAgent.GetSuggestedAppointmentEntity( suggestedAppointmentEntityId ) );
        }

        /// <summary>
        /// Gets a specific taskListItem
        /// </summary>
        /// <param name="taskListItemId">TaskListItem identifier</param>
        /// <returns>TaskListItem</returns>
        public TaskListItem GetTaskListItem(int taskListItemId)
        {
            // The single-item converter overload is used here, and GetTaskListItems uses the array
            // one.
            return Converters.TaskListItemConverter.ToServices86( InnerAgent.GetTaskListItem( taskListItemId ) );
        }
        
        /// <summary>
        /// Gets all tasksListItems
        /// </summary>
        /// <param name="includeDeleted">Include deleted taskListItems</param>
        /// <returns>All tasklistItem</returns>
        public TaskListItem[] GetTaskListItems(bool includeDeleted)
        {
            // The includeDeleted flag passes through unchanged, so deleted items are filtered out
            // by the inner agent.
            return Converters.TaskListItemConverter.ToServices86( InnerAgent.GetTaskListItems( includeDeleted ) );
        }
        

    }
}
