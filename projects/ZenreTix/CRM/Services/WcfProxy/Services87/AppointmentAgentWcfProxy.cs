#pragma warning disable 0618

using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services87.Wcf;
using ZenreTix.Services87.Converters;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Data;
using System;
using System.Collections.Generic;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    /// <summary>
    /// Wcf proxy for the Appointment Agent.
    /// </summary>
    [AgentRemote(typeof(IAppointmentAgent), ServiceAgentVersion.Services87)]
    public class AppointmentAgentWcfProxy : SoWcfClient<IWcfAppointmentService>, IAppointmentAgent
    {
        #region IAppointmentAgent Members		
	
		/// <summary>
		/// Gets an new AppointmentEntity ready for inserting
		/// </summary>
		public AppointmentEntity CreateDefaultAppointmentEntity()
		{
		// The request carries no fields. The service alone decides the default values of the new
		// entity, and nothing local is sent.
		var retVal = Execute<WcfAppointmentService.CreateDefaultAppointmentEntityRequest, WcfAppointmentService.CreateDefaultAppointmentEntityResponse>(
		    request =>
            {                	
            },
		    (service, request) => service.CreateDefaultAppointmentEntity(request));
		// The wire entity is mapped back to the local model. Any field the converter does not map
		// is lost on the way back.
		return AppointmentEntityConverter.FromServices87(retVal.Response);				
		}

		/// <summary>
		/// Saves the entity object in the database. If the entity object is new the primary key will be updated.
		/// </summary>
		/// <param name="appointmentEntity">The AppointmentEntity object to save to database.</param>
		public AppointmentEntity SaveAppointmentEntity(AppointmentEntity appointmentEntity)
		{
		var retVal = Execute<WcfAppointmentService.SaveAppointmentEntityRequest, WcfAppointmentService.SaveAppointmentEntityResponse>(
		    request =>
            {                	
            // The local entity is converted to the wire format before sending. The service gets
            // the converter's output, not the caller's object.
            request.AppointmentEntity = AppointmentEntityConverter.ToServices87(appointmentEntity);
            },
		    (service, request) => service.SaveAppointmentEntity(request));
		// The caller gets a newly converted entity, not the object passed in. Keys assigned by the
		// service, such as a new primary key, are only in this return value.
		return AppointmentEntityConverter.FromServices87(retVal.Response);				
		}

		/// <summary>
		/// SoftDeleteAppointmentEntity
		/// </summary>
		/// <param name="appointmentEntityId">The id of a AppointmentEntity to softdelete.</param>
		public void DeleteAppointmentEntity(int appointmentEntityId)
		{
		Execute<WcfAppointmentService.DeleteAppointmentEntityRequest, WcfAppointmentService.DeleteAppointmentEntityResponse>(
		    request =>
            {                	
            // Only the id crosses the wire. Whether the delete is soft or hard is decided by the
            // service.
            request.AppointmentEntityId = appointmentEntityId;
            },
		    (service, request) => service.DeleteAppointmentEntity(request));
		}

		/// <summary>
		/// Gets an new SuggestedAppointment ready for inserting
		/// </summary>
		public SuggestedAppointmentEntity CreateDefaultSuggestedAppointmentEntity()
		{
		var retVal = Execute<WcfAppointmentService.CreateDefaultSuggestedAppointmentEntityRequest, WcfAppointmentService.CreateDefaultSuggestedAppointmentEntityResponse>(
		    request =>
            {                	
            },
		    (service, request) => service.CreateDefaultSuggestedAppointmentEntity(request));
		return SuggestedAppointmentEntityConverter.FromServices87(retVal.Response);				
		}

		/// <summary>
		/// Saves the entity object in the database. If the entity object is new the primary key will be updated.
		/// </summary>
		/// <param name="suggestedAppointmentEntity">The SuggestedAppointment object to save to database.</param>
		public SuggestedAppointmentEntity SaveSuggestedAppointmentEntity(SuggestedAppointmentEntity suggestedAppointmentEntity)
		{
		var retVal = Execute<WcfAppointmentService.SaveSuggestedAppointmentEntityRequest, WcfAppointmentService.SaveSuggestedAppointmentEntityResponse>(
		    request =>
            {                	
            // The entity is converted to the wire format, and the converted copy is what the
            // service sees.
            request.SuggestedAppointmentEntity = SuggestedAppointmentEntityConverter.ToServices87(suggestedAppointmentEntity);
            },
		    (service, request) => service.SaveSuggestedAppointmentEntity(request));
		// A new key for an inserted entity appears only in the returned object, not in the
		// argument.
		return SuggestedAppointmentEntityConverter.FromServices87(retVal.Response);				
		}

		/// <summary>
		/// Gets an new TaskListItem ready for inserting
		/// </summary>
		public TaskListItem CreateDefaultTaskListItem()
		{
		var retVal = Execute<WcfAppointmentService.CreateDefaultTaskListItemRequest, WcfAppointmentService.CreateDefaultTaskListItemResponse>(
		    request =>
            {                	
            },
		    (service, request) => service.CreateDefaultTaskListItem(request));
		return TaskListItemConverter.FromServices87(retVal.Response);				
		}

		/// <summary>
		/// Saves the entity object in the database. If the entity object is new the primary key will be updated.
		/// </summary>
		/// <param name="taskListItem">The TaskListItem object to save to database.</param>
		public TaskListItem SaveTaskListItem(TaskListItem taskListItem)
		{
		var retVal = Execute<WcfAppointmentService.SaveTaskListItemRequest, WcfAppointmentService.SaveTaskListItemResponse>(
		    request =>
            {                	
            // The task list item is converted before sending, and the converted copy is what the
            // service sees.
            request.TaskListItem = TaskListItemConverter.ToServices87(taskListItem);
            },
		    (service, request) => service.SaveTaskListItem(request));
		// The returned item is a fresh conversion of the service's reply. Use it instead of the
		// argument after saving.
		return TaskListItemConverter.FromServices87(retVal.Response);				
		}	 
	
		

	/// <summary>
	/// Gets an Appointment by ID from the ZenreTix CRM Service.  
	/// </summary>
	/// <param name="appointmentId">The ID of the Appointment you wish to retrieve.</param>
	/// <returns>An Appointment.</returns>
	public Appointment GetAppointment(int appointmentId)
	{
		var retVal = Execute<WcfAppointmentService.GetAppointmentRequest, WcfAppointmentService.GetAppointmentResponse>(
		    request =>
            {                                
                request.AppointmentId = appointmentId;                
			},
		    (service, request) => service.GetAppointment(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Reverses the status of an Appointment object - if the status is Delivered the return value will
	/// be Finished, and vice versa.  
	/// </summary>
	/// <param name="appointmentId">ID of the Appointment object you wish to change.</param>
	/// <returns>The new status of the Appointment object, as an AppointmentStatus enum value.</returns>
	public AppointmentStatus ToggleAppointmentStatus(int appointmentId)
	{
		var retVal = Execute<WcfAppointmentService.ToggleAppointmentStatusRequest, WcfAppointmentService.ToggleAppointmentStatusResponse>(
		    request =>
            {                                
                request.AppointmentId = appointmentId;                
			},
		    (service, request) => service.ToggleAppointmentStatus(request));				
				        
		// The wire status is mapped back to the local AppointmentStatus enum. Adding a value on
		// either side means updating AppointmentStatusConverter.
		return AppointmentStatusConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Finisheds an Activity object if it is Delivered; delivers it if it is Finished.
	/// </summary>
	/// <param name="activityIdentifier">The identifier of the Activity object - either an Appointment Id or a Sale Activity Id (called PartyId or RegardingId)
	/// followed by the symbol '$', followed by the type of activity (single letter), followed by the referenced entity id (and again type of entity).</param>
	/// <returns>The new status of the activity - if you Delivered the activity it is Finished, if you Finished it is Delivered.</returns>
	public ActivityStatus ToggleActivity(string activityIdentifier)
	{
		var retVal = Execute<WcfAppointmentService.ToggleActivityRequest, WcfAppointmentService.ToggleActivityResponse>(
		    request =>
            {                                
                // The identifier string is passed through unparsed. Its '$'-separated format is
                // interpreted only by the service.
                request.ActivityIdentifier = activityIdentifier;                
			},
		    (service, request) => service.ToggleActivity(request));				
				        
		// The wire ActivityStatus is converted to the local enum.
		return ActivityStatusConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Finished an array of Activity objects if the status of the first element is Delivered; 
	/// Delivers them if the status of the first element is Finished.
	/// </summary>
	/// <param name="activityIdentifier">An array of identifiers of the Activity object - either Appointment Ids or 
	/// Sale Activity Ids (called PartyId or RegardingId) followed by the symbol '$', followed by the type of activity (single letter), 
	/// followed by the referenced entity id (and again type of entity).</param>
	/// <returns>The new status of the activities, as an ActivityStatus enum value .</returns>
	public ActivityStatus ToggleActivities(string[] activityIdentifier)
	{
		var retVal = Execute<WcfAppointmentService.ToggleActivitiesRequest, WcfAppointmentService.ToggleActivitiesResponse>(
		    request =>
            {                                
                // The array is sent as is. Per the summary above, the service decides the new
                // status from the first element, so the order of the array matters.
                request.ActivityIdentifier = activityIdentifier;                
			},
		    (service, request) => service.ToggleActivities(request));				
				        
		return ActivityStatusConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Changes status of Activity objects 
	/// </summary>
	/// <param name="activityIdentifier">An array of identifiers of the Activity object - either Appointment Ids or Sale Activity Ids (called PartyId or RegardingId)
	/// followed by the symbol '$', followed by the type of activity (single letter), followed by the referenced entity id (and again type of entity).</param>
	/// <param name="activityStatus">New status of the activities, as an ActivityStatus enum value.</param>
	public void SetActivityStatus(string[] activityIdentifier, ActivityStatus activityStatus)
	{
		Execute<WcfAppointmentService.SetActivityStatusRequest, WcfAppointmentService.SetActivityStatusResponse>(
		    request =>
            {                                
                request.ActivityIdentifier = activityIdentifier;                
                // The local enum is converted to the wire enum. Both sides must have matching
                // members for the conversion to succeed.
                request.ActivityStatus = ActivityStatusConverter.ToServices87(activityStatus);                
			},
		    (service, request) => service.SetActivityStatus(request));				
				        
	}

		

	/// <summary>
	/// Toggles or sets the status (see ToggleActivities and SetActivityStatus) of Activity objects.
	/// If the status of the first element of the list is Delivered the entire list of Activity objects is Finished; 
	/// Otherwise its delivered if the status of the first element is Finished.
	/// </summary>
	/// <param name="activityIdentifiers">An array of identifiers of the Activity object - either Appointment Ids or Sale Activity Ids (called PartyId or RegardingId)
	/// followed by the symbol '$', followed by the type of activity (single letter), followed by the referenced entity id (and again type of entity).</param>
	/// <returns>An array of strings describing the outcome.</returns>
	public string[] ToggleAndSetActivities(string[] activityIdentifiers)
	{
		var retVal = Execute<WcfAppointmentService.ToggleAndSetActivitiesRequest, WcfAppointmentService.ToggleAndSetActivitiesResponse>(
		    request =>
            {                                
                // The identifiers are sent unparsed, and the order of the array can matter as
                // described in the summary.
                request.ActivityIdentifiers = activityIdentifiers;                
			},
		    (service, request) => service.ToggleAndSetActivities(request));				
				        
		// The string array is returned directly with no converter, because the wire type and the
		// local type are the same.
		return (retVal.Response);		
	}

		

	/// <summary>
	/// Gets a list of Appointments owned by the currently logged on Associate, restricted by date and count;
	/// and information for synchronization application
	/// </summary>
	/// <param name="startTime">The start of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="endTime">The end of the interval of start times of the Appointments you wish to get.</param>
	/// <returns>A list of Appointments.</returns>
	public AppointmentSyncData[] GetMySyncAppointments(DateTime startTime, DateTime endTime)
	{
		var retVal = Execute<WcfAppointmentService.GetMySyncAppointmentsRequest, WcfAppointmentService.GetMySyncAppointmentsResponse>(
		    request =>
            {                                
                // StartTime and EndTime are sent as they are. Any DateTimeKind handling is left to
                // WCF serialization and the service.
                request.StartTime = startTime;                
                request.EndTime = endTime;                
			},
		    (service, request) => service.GetMySyncAppointments(request));				
				        
		// The sync data array is converted element by element by AppointmentSyncDataConverter.
		return AppointmentSyncDataConverter.FromServices87(retVal.Response);		
	}

		
	
    /// <summary>
    /// Gets an existing AppointmentEntity
    /// </summary>
    public AppointmentEntity GetAppointmentEntity(int appointmentEntityId)
    {
		var retVal = Execute<WcfAppointmentService.GetAppointmentEntityRequest, WcfAppointmentService.GetAppointmentEntityResponse>(
		    request =>
            {                                
                request.AppointmentEntityId = appointmentEntityId;                
			},
		    (service, request) => service.GetAppointmentEntity(request));				
				        
		return AppointmentEntityConverter.FromServices87(retVal.Response);		
    }

		

	/// <summary>
	/// Gets an new AppointmentEntity ready for inserting
	/// </summary>
	public AppointmentEntity CreateDefaultAppointmentEntityByType(TaskType type)
	{
		var retVal = Execute<WcfAppointmentService.CreateDefaultAppointmentEntityByTypeRequest, WcfAppointmentService.CreateDefaultAppointmentEntityByTypeResponse>(
		    request =>
            {                
                // The local TaskType is converted to the wire enum before it is set on the
                // request.
                request.Type = TaskTypeConverter.ToServices87(type);    
			},
		    (service, request) => service.CreateDefaultAppointmentEntityByType(request));				
				        
		return AppointmentEntityConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Accepts an invitation.
	/// </summary>
	/// <param name="appointmentId">The ID of the Appointment you wish to accept.</param>
	public void Accept(int appointmentId, RecurrenceUpdateMode updateMode)
	{
		Execute<WcfAppointmentService.AcceptRequest, WcfAppointmentService.AcceptResponse>(
		    request =>
            {                                
                request.AppointmentId = appointmentId;                
                // Every recurrence-aware call converts RecurrenceUpdateMode the same way. A new
                // mode must be added to RecurrenceUpdateModeConverter for all of them.
                request.UpdateMode = RecurrenceUpdateModeConverter.ToServices87(updateMode);                
			},
		    (service, request) => service.Accept(request));				
				        
	}

		

	/// <summary>
	/// Accepts an invitation to a meeting that does not exist in the database.
	/// Creates the Appointment and its participants and marks all participants (including the user) as non-pending.
	/// </summary>
	/// <param name="emailItemId">The ID of the EMailItem containing the printout with the Appointment data.</param>
	public void CreateAndAccept(int emailItemId, RecurrenceUpdateMode updateMode)
	{
		Execute<WcfAppointmentService.CreateAndAcceptRequest, WcfAppointmentService.CreateAndAcceptResponse>(
		    request =>
            {                                
                // Only the email item id is sent. The service reads the invitation data from the
                // stored email.
                request.EmailItemId = emailItemId;                
                request.UpdateMode = RecurrenceUpdateModeConverter.ToServices87(updateMode);                
			},
		    (service, request) => service.CreateAndAccept(request));				
				        
	}

		

	/// <summary>
	/// Accepts an invitation, and notifies the organizer.
	/// </summary>
	/// <param name="appointmentId">The ID of the Appointment you wish to accept.</param>
	public void AcceptWithEmailConfirmation(int appointmentId, RecurrenceUpdateMode updateMode)
	{
		Execute<WcfAppointmentService.AcceptWithEmailConfirmationRequest, WcfAppointmentService.AcceptWithEmailConfirmationResponse>(
		    request =>
            {                                
                request.AppointmentId = appointmentId;                
                request.UpdateMode = RecurrenceUpdateModeConverter.ToServices87(updateMode);                
			},
		    (service, request) => service.AcceptWithEmailConfirmation(request));				
				        
	}

		

	/// <summary>
	/// Accepts an invitation, creates an Appointment from the email, and notifies the organizer.
	/// </summary>
	/// <param name="emailItemId">The ID of the EMailItem containing the printout with the Appointment data.</param>
	public void CreateAndAcceptWithEmailConfirmation(int emailItemId, RecurrenceUpdateMode updateMode)
	{
		Execute<WcfAppointmentService.CreateAndAcceptWithEmailConfirmationRequest, WcfAppointmentService.CreateAndAcceptWithEmailConfirmationResponse>(
		    request =>
            {                                
                request.EmailItemId = emailItemId;                
                request.UpdateMode = RecurrenceUpdateModeConverter.ToServices87(updateMode);                
			},
		    (service, request) => service.CreateAndAcceptWithEmailConfirmation(request));				
				        
	}

		

	/// <summary>
	/// Rejects an invitation.
	/// </summary>
	/// <param name="appointmentId">The ID of the Appointment you wish to Reject.</param>
	/// <param name="rejectReason">Optional reason to reject.</param>
	public void Reject(int appointmentId, string rejectReason, RecurrenceUpdateMode updateMode)
	{
		Execute<WcfAppointmentService.RejectRequest, WcfAppointmentService.RejectResponse>(
		    request =>
            {                                
                request.AppointmentId = appointmentId;                
                // The reject reason is optional and is forwarded unchanged, null included.
                request.RejectReason = rejectReason;                
                request.UpdateMode = RecurrenceUpdateModeConverter.ToServices87(updateMode);                
			},
		    (service, request) => service.Reject(request));				
				        
	}

		

	/// <summary>
	/// Rejects an invitation, and notifies the organizer.
	/// </summary>
	/// <param name="appointmentId">The ID of the Appointment you wish to Reject.</param>
	/// <param name="rejectReason">Optional reason to reject.</param>
	public void RejectWithEmailConfirmation(int appointmentId, string rejectReason, RecurrenceUpdateMode updateMode)
	{
		Execute<WcfAppointmentService.RejectWithEmailConfirmationRequest, WcfAppointmentService.RejectWithEmailConfirmationResponse>(
		    request =>
            {                                
                request.AppointmentId = appointmentId;                
                request.RejectReason = rejectReason;                
                request.UpdateMode = RecurrenceUpdateModeConverter.ToServices87(updateMode);                
			},
		    (service, request) => service.RejectWithEmailConfirmation(request));				
				        
	}

		

	/// <summary>
	/// Declines an invitation printout from an EMailItem, and notifies the organizer.
	/// </summary>
	/// <param name="emailItemId">The ID of the EMailItem containing the printout with the Appointment data.</param>
	/// <param name="rejectReason">Optional reason to reject.</param>
	public void DeclineInvitationFromEmailItem(int emailItemId, string rejectReason)
	{
		Execute<WcfAppointmentService.DeclineInvitationFromEmailItemRequest, WcfAppointmentService.DeclineInvitationFromEmailItemResponse>(
		    request =>
            {                                
                request.EmailItemId = emailItemId;                
                // The reason is forwarded unchanged. No recurrence mode is sent, because the
                // appointment may not exist locally.
                request.RejectReason = rejectReason;                
			},
		    (service, request) => service.DeclineInvitationFromEmailItem(request));				
				        
	}

		

	/// <summary>
	/// Calculates the esimtated organizer name of the given appointment (Uses participants names)
	/// </summary>
	/// <param name="motherAppointmentId">The appointment id</param>
	public string GetOrganizerName(int motherAppointmentId)
	{
		var retVal = Execute<WcfAppointmentService.GetOrganizerNameRequest, WcfAppointmentService.GetOrganizerNameResponse>(
		    request =>
            {                                
                request.MotherAppointmentId = motherAppointmentId;                
			},
		    (service, request) => service.GetOrganizerName(request));				
				        
		// The string is returned directly because it needs no conversion.
		return (retVal.Response);		
	}

		
	
		
	/// <summary>
	/// Save Appointments.
	/// Creates new record if there is none.
	/// One can choose to send emails to participants and using specific connection info
	/// </summary>
	public AppointmentEntity Save(AppointmentEntity appointmentEntity, RecurrenceUpdateMode updateMode, bool sendEmailToParticipants, EMailConnectionInfo smtpEMailConnectionInfo, EMailConnectionInfo imapEMailConnectionInfo)
	{
		var retVal = Execute<WcfAppointmentService.SaveRequest, WcfAppointmentService.SaveResponse>(
		    request =>
            {                                
                // The entity and the mode are converted before sending, and the booleans go out
                // unchanged.
                request.AppointmentEntity = AppointmentEntityConverter.ToServices87(appointmentEntity);                
                request.UpdateMode = RecurrenceUpdateModeConverter.ToServices87(updateMode);                
                request.SendEmailToParticipants = sendEmailToParticipants;                
                // The SMTP and IMAP settings are converted independently of each other, and each
                // one may be left unset by the caller.
                request.SmtpEMailConnectionInfo = EMailConnectionInfoConverter.ToServices87(smtpEMailConnectionInfo);                
                request.ImapEMailConnectionInfo = EMailConnectionInfoConverter.ToServices87(imapEMailConnectionInfo);                
			},
		    (service, request) => service.Save(request));				
				        
		// The saved entity comes back from the service. Ids assigned on insert are only visible
		// here.
		return AppointmentEntityConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Deletion of appointments
	/// Optionally Sending cancellation call.
	/// One can choose to send emails to participants and using specific connection info
	/// </summary>
	/// <param name="appointmentId">The ID of the Appointment you wish to delete.</param>
	public void Delete(int appointmentId, RecurrenceUpdateMode updateMode, bool sendEmailToParticipants, EMailConnectionInfo smtpEMailConnectionInfo, EMailConnectionInfo imapEMailConnectionInfo)
	{
		Execute<WcfAppointmentService.DeleteRequest, WcfAppointmentService.DeleteResponse>(
		    request =>
            {                                
                // Delete sends an id rather than an entity, together with the same mode and email
                // options as Save.
                request.AppointmentId = appointmentId;                
                request.UpdateMode = RecurrenceUpdateModeConverter.ToServices87(updateMode);                
                request.SendEmailToParticipants = sendEmailToParticipants;                
                request.SmtpEMailConnectionInfo = EMailConnectionInfoConverter.ToServices87(smtpEMailConnectionInfo);                
                request.ImapEMailConnectionInfo = EMailConnectionInfoConverter.ToServices87(imapEMailConnectionInfo);                
			},
		    (service, request) => service.Delete(request));				
				        
	}

		

	/// <summary>
	/// Calculates all occurrences of the recurrence rule
	/// </summary>
	public RecurrenceInfo CalculateDays(AppointmentEntity appointmentEntity)
	{
		var retVal = Execute<WcfAppointmentService.CalculateDaysRequest, WcfAppointmentService.CalculateDaysResponse>(
		    request =>
            {                                
                // The entity is sent only for calculation. The shown code does not save it.
                request.AppointmentEntity = AppointmentEntityConverter.ToServices87(appointmentEntity);                
			},
		    (service, request) => service.CalculateDays(request));				
				        
		return RecurrenceInfoConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Validates the validity of a set of date variables compared to a recurring appointment.
	/// </summary>
	/// <param name="dates">The date variables as an array of DateTime objects.</param>
	/// <returns>An array of RecurrenceDate objects.</returns>
	public RecurrenceDate[] ValidateDays(AppointmentEntity appointmentEntity, DateTime[] dates)
	{
		var retVal = Execute<WcfAppointmentService.ValidateDaysRequest, WcfAppointmentService.ValidateDaysResponse>(
		    request =>
            {                                
                request.AppointmentEntity = AppointmentEntityConverter.ToServices87(appointmentEntity);    
                // The DateTime array is sent without conversion. The converted result has one
                // RecurrenceDate per validated entry, built by RecurrenceDateConverter.
                request.Dates = dates;                
			},
		    (service, request) => service.ValidateDays(request));				
				        
		return RecurrenceDateConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Returns a recurrence object with default values
	/// </summary>
	/// <returns>RecurrenceInfo with default values</returns>
	public RecurrenceInfo CreateDefaultRecurrence()
	{
		var retVal = Execute<WcfAppointmentService.CreateDefaultRecurrenceRequest, WcfAppointmentService.CreateDefaultRecurrenceResponse>(
		    request =>
            {                	
            },
		    (service, request) => service.CreateDefaultRecurrence(request));
		return RecurrenceInfoConverter.FromServices87(retVal.Response);				
		}

		

	/// <summary>
	/// Posts the appointment with appointmentId to the given associate's diary 
	/// </summary>
	/// <param name="appointmentId">Id of the appointment to send to the associate</param>
	/// <param name="participant">the associate</param>
	/// <param name="updateMode">Updatemode of the recurrence</param>
	public AppointmentEntity AssignTo(int appointmentId, ParticipantInfo participant, RecurrenceUpdateMode updateMode)
	{
		var retVal = Execute<WcfAppointmentService.AssignToRequest, WcfAppointmentService.AssignToResponse>(
		    request =>
            {                                
                request.AppointmentId = appointmentId;                
                // The participant is converted to the wire ParticipantInfo before it is sent.
                request.Participant = ParticipantInfoConverter.ToServices87(participant);                
                request.UpdateMode = RecurrenceUpdateModeConverter.ToServices87(updateMode);                
			},
		    (service, request) => service.AssignTo(request));				
				        
		// The returned entity reflects the assignment made on the service side.
		return AppointmentEntityConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Sets Seen flag
	/// </summary>
	/// <param name="appointmentId">Id of the appointment to set seen flag on</param>
	/// <param name="updateMode">Updatemode of the recurrence</param>
	public void SetSeen(int appointmentId, RecurrenceUpdateMode updateMode)
	{
		Execute<WcfAppointmentService.SetSeenRequest, WcfAppointmentService.SetSeenResponse>(
		    request =>
            {                                
                request.AppointmentId = appointmentId;                
                request.UpdateMode = RecurrenceUpdateModeConverter.ToServices87(updateMode);                
			},
		    (service, request) => service.SetSeen(request));				
				        
	}

		

	/// <summary>
	/// Moves appointment to another time
	/// </summary>
	/// <param name="appointmentId">Id of the appointment to move</param>
	/// <param name="newStartTime">New Starting time</param>
	/// <param name="updateMode">Updatemode of the recurrence</param>
	public AppointmentEntity Move(int appointmentId, DateTime newStartTime, RecurrenceUpdateMode updateMode)
	{
		var retVal = Execute<WcfAppointmentService.MoveRequest, WcfAppointmentService.MoveResponse>(
		    request =>
            {                                
                request.AppointmentId = appointmentId;                
                // Only the new start time is sent. The service derives the rest of the move.
                request.NewStartTime = newStartTime;                
                request.UpdateMode = RecurrenceUpdateModeConverter.ToServices87(updateMode);                
			},
		    (service, request) => service.Move(request));				
				        
		return AppointmentEntityConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Accepts a rejected Appointment.
	/// </summary>
	/// <param name="appointmentId">The ID of the Appointment you wish to re-accept.</param>
	/// <param name="updateMode">Updatemode accapt</param>
	/// <returns>The accepted AppointmentEntity</returns>
	public AppointmentEntity AcceptRejected(int appointmentId, RecurrenceUpdateMode updateMode)
	{
		var retVal = Execute<WcfAppointmentService.AcceptRejectedRequest, WcfAppointmentService.AcceptRejectedResponse>(
		    request =>
            {                                
                request.AppointmentId = appointmentId;                
                request.UpdateMode = RecurrenceUpdateModeConverter.ToServices87(updateMode);                
			},
		    (service, request) => service.AcceptRejected(request));				
				        
		return AppointmentEntityConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Returns a recurrence object with default daily values.
	/// </summary>
	/// <param name="startDate">The start date of the daily recurrence</param>
	/// <returns>RecurrenceInfo</returns>
	public RecurrenceInfo CreateDefaultRecurrenceByDate(DateTime startDate)
	{
		var retVal = Execute<WcfAppointmentService.CreateDefaultRecurrenceByDateRequest, WcfAppointmentService.CreateDefaultRecurrenceByDateResponse>(
		    request =>
            {                                
                // The start date is passed unchanged, and the service builds the rest of the
                // default recurrence.
                request.StartDate = startDate;                
			},
		    (service, request) => service.CreateDefaultRecurrenceByDate(request));				
				        
		return RecurrenceInfoConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Cleans any appointments that have previously been booking deleted, deleted records
	/// </summary>
	/// <returns>Number of deleted appointments</returns>
	public int CleanUpBookingDeleted(Int32[] appointmentIds)
	{
		var retVal = Execute<WcfAppointmentService.CleanUpBookingDeletedRequest, WcfAppointmentService.CleanUpBookingDeletedResponse>(
		    request =>
            {                                
                // The id array is sent unchanged. The count of records removed is returned
                // directly as an int.
                request.AppointmentIds = appointmentIds;                
			},
		    (service, request) => service.CleanUpBookingDeleted(request));				
				        
		// The int is returned without conversion.
		return (retVal.Response);		
	}

		

	/// <summary>
	/// Cleans any mother appointments that have recurrence info that fits the mother-records-is-null, deleted records
	/// </summary>
	/// <returns>Number of deleted records</returns>
	public int CleanUpRecurringBookingDeleted()
	{
		var retVal = Execute<WcfAppointmentService.CleanUpRecurringBookingDeletedRequest, WcfAppointmentService.CleanUpRecurringBookingDeletedResponse>(
		    request =>
            {                	
            },
		    (service, request) => service.CleanUpRecurringBookingDeleted(request));
		// The int is returned without conversion. No filter is sent, so the service chooses the
		// records.
		return (retVal.Response);				
		}

		
	
    /// <summary>
    /// Gets an new AppointmentEntity ready for inserting. Use this overload for adding new activities to customers or sales.
    /// </summary>
    /// <param name="type">The type of the entity.</param>
    /// <param name="associateId">The associate id.</param>
    public AppointmentEntity CreateDefaultAppointmentEntityByTypeAndAssociate(TaskType type, int associateId)
    {
		var retVal = Execute<WcfAppointmentService.CreateDefaultAppointmentEntityByTypeAndAssociateRequest, WcfAppointmentService.CreateDefaultAppointmentEntityByTypeAndAssociateResponse>(
		    request =>
            {                
                request.Type = TaskTypeConverter.ToServices87(type);    
                // AssociateId is sent alongside the converted TaskType.
                request.AssociateId = associateId;                
			},
		    (service, request) => service.CreateDefaultAppointmentEntityByTypeAndAssociate(request));				
				        
		return AppointmentEntityConverter.FromServices87(retVal.Response);		
    }

		

	/// <summary>
	/// Gets a list of can-insert flags for the further.
	/// (true if insert is possible, false otherwise)
	/// </summary>
	public Boolean[] GetCanInsertForAssociates(Int32[] associateIds)
	{
		var retVal = Execute<WcfAppointmentService.GetCanInsertForAssociatesRequest, WcfAppointmentService.GetCanInsertForAssociatesResponse>(
		    request =>
            {                                
                // The flag array is returned without conversion. Its mapping to associateIds is
                // defined by the service.
                request.AssociateIds = associateIds;                
			},
		    (service, request) => service.GetCanInsertForAssociates(request));				
				        
		// The bool array is returned directly.
		return (retVal.Response);		
	}

		

	/// <summary>
	/// Returns true if there are partipants to the given appointment that have email address(non-empty)
	/// </summary>
	/// <param name="appointmentId">adoId to the appointment</param>
	/// <returns>flag, true if are partipants to the given appointment that have an email address.</returns>
	public Boolean GetAppointmentHaveParticipantsWithEmail(Int32 appointmentId)
	{
		var retVal = Execute<WcfAppointmentService.GetAppointmentHaveParticipantsWithEmailRequest, WcfAppointmentService.GetAppointmentHaveParticipantsWithEmailResponse>(
		    request =>
            {                                
                request.AppointmentId = appointmentId;                
			},
		    (service, request) => service.GetAppointmentHaveParticipantsWithEmail(request));				
				        
		// The bool is returned directly.
		return (retVal.Response);		
	}

		

    /// <summary>
    /// Gets an AppointmentEntity from a SuggestedAppointment
    /// </summary>
    public AppointmentEntity CreateDefaultAppointmentEntityFromSaleSuggestion(int suggestedAppointmentId, int saleId, bool createNow, int ownerId)
    {
		var retVal = Execute<WcfAppointmentService.CreateDefaultAppointmentEntityFromSaleSuggestionRequest, WcfAppointmentService.CreateDefaultAppointmentEntityFromSaleSuggestionResponse>(
		    request =>
            {                                
                // All four values are sent raw. createNow and ownerId are interpreted by the
                // service.
                request.SuggestedAppointmentId = suggestedAppointmentId;                
                request.SaleId = saleId;                
                request.CreateNow = createNow;                
                request.OwnerId = ownerId;                
			},
		    (service, request) => service.CreateDefaultAppointmentEntityFromSaleSuggestion(request));				
				        
		return AppointmentEntityConverter.FromServices87(retVal.Response);		
    }

		
	
		
	/// <param name="currentAppointmentId">The currect selected AppointmentId (to skip this appointment)</param>
	/// <param name="skipCompleteCheck">Skip the complete check, useful when checking the next immediete suggested appointment when an appointment has been completed.</param>
	public SuggestedAppointment GetNextSuggestedAppointmentBySale(int saleId, int currentAppointmentId, bool skipCompleteCheck)
	{
		var retVal = Execute<WcfAppointmentService.GetNextSuggestedAppointmentBySaleRequest, WcfAppointmentService.GetNextSuggestedAppointmentBySaleResponse>(
		    request =>
            {                                
                request.SaleId = saleId;                
                request.CurrentAppointmentId = currentAppointmentId;                
                // The flag is forwarded unchanged, and the suggestion is converted on return.
                request.SkipCompleteCheck = skipCompleteCheck;                
			},
		    (service, request) => service.GetNextSuggestedAppointmentBySale(request));				
				        
		return SuggestedAppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets an new Appointment ready for inserting, based upon a sale.
	/// </summary>
	public AppointmentEntity CreateDefaultReOpenAppointment(int saleId)
	{
		var retVal = Execute<WcfAppointmentService.CreateDefaultReOpenAppointmentRequest, WcfAppointmentService.CreateDefaultReOpenAppointmentResponse>(
		    request =>
            {                                
                request.SaleId = saleId;                
			},
		    (service, request) => service.CreateDefaultReOpenAppointment(request));				
				        
		return AppointmentEntityConverter.FromServices87(retVal.Response);		
	}

		

    /// <summary>
    /// Gets an AppointmentEntity from a SuggestedAppointment based on Project
    /// </summary>
    public AppointmentEntity CreateDefaultAppointmentEntityFromProjectSuggestion(int suggestedAppointmentId, int projectId, bool createNow, int ownerId)
    {
		var retVal = Execute<WcfAppointmentService.CreateDefaultAppointmentEntityFromProjectSuggestionRequest, WcfAppointmentService.CreateDefaultAppointmentEntityFromProjectSuggestionResponse>(
		    request =>
            {                                
                request.SuggestedAppointmentId = suggestedAppointmentId;                
                request.ProjectId = projectId;                
                request.CreateNow = createNow;                
                request.OwnerId = ownerId;                
			},
		    (service, request) => service.CreateDefaultAppointmentEntityFromProjectSuggestion(request));				
				        
		return AppointmentEntityConverter.FromServices87(retVal.Response);		
    }

		
	
    /// <summary>
    /// Saves a new appointment using the supplied appointment entity and the supplied UID
    /// </summary>
    /// <param name="appointmentEntity">The appointment</param>
    /// <param name="uID">The UID of the appointment, if the UID already is taken the operation return a invalid AppointmentEntity object</param>
    public AppointmentEntity CreateAppointmentForUID(AppointmentEntity appointmentEntity, string uID)
    {
		var retVal = Execute<WcfAppointmentService.CreateAppointmentForUIDRequest, WcfAppointmentService.CreateAppointmentForUIDResponse>(
		    request =>
            {                                
                request.AppointmentEntity = AppointmentEntityConverter.ToServices87(appointmentEntity);                
                // The UID is sent as a plain string. Per the summary above, a UID that is already
                // taken yields an invalid entity rather than an exception from this proxy.
                request.UID = uID;                
			},
		    (service, request) => service.CreateAppointmentForUID(request));				
				        
		return AppointmentEntityConverter.FromServices87(retVal.Response);		
    }

		

	/// <summary>
	/// Gets an appointment using iCal UID field
	/// </summary>
	/// <param name="uID">The UID</param>
	/// <returns>An Appointment</returns>
	public AppointmentEntity GetAppointmentFromUID(string uID)
	{
		var retVal = Execute<WcfAppointmentService.GetAppointmentFromUIDRequest, WcfAppointmentService.GetAppointmentFromUIDResponse>(
		    request =>
            {                                
                // The lookup is by UID string alone.
                request.UID = uID;                
			},
		    (service, request) => service.GetAppointmentFromUID(request));				
				        
		return AppointmentEntityConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Checks wheter a project member can be assigned to the suggested appointment (from the same project)
	/// </summary>
	/// <param name="projectId">projectId</param>
	/// <param name="suggestedAppointmentId">saId</param>
	/// <returns>flag (true if can be assigned)</returns>
	public Boolean CanAssignToProjectMember(Int32 projectId, Int32 suggestedAppointmentId)
	{
		var retVal = Execute<WcfAppointmentService.CanAssignToProjectMemberRequest, WcfAppointmentService.CanAssignToProjectMemberResponse>(
		    request =>
            {                                
                request.ProjectId = projectId;                
                request.SuggestedAppointmentId = suggestedAppointmentId;                
			},
		    (service, request) => service.CanAssignToProjectMember(request));				
				        
		// The bool is returned directly.
		return (retVal.Response);		
	}

		

	/// <summary>
	/// Gets the unique id of the appointment
	/// </summary>
	/// <param name="appointmentId">appointment id</param>
	/// <param name="useMotherId">true if it should use the mother id instead (The UID of a recurring appointment's all occurences is the same as the mother id instead)</param>
	/// <returns>The UID</returns>
	public String GetUIDFromAppointmentId(Int32 appointmentId, Boolean useMotherId)
	{
		var retVal = Execute<WcfAppointmentService.GetUIDFromAppointmentIdRequest, WcfAppointmentService.GetUIDFromAppointmentIdResponse>(
		    request =>
            {                                
                request.AppointmentId = appointmentId;                
                // With useMotherId set, the service resolves the UID shared by a recurring series.
                request.UseMotherId = useMotherId;                
			},
		    (service, request) => service.GetUIDFromAppointmentId(request));				
				        
		// The string is returned directly.
		return (retVal.Response);		
	}

		

    /// <summary>
    /// Use to update an appointment using incoming Ics data
    /// </summary>
    public bool UpdateAppointmentFromIcsResponse(string emailAddress, System.IO.Stream icsData)
    {
		var retVal = Execute<WcfAppointmentService.UpdateAppointmentFromIcsResponseRequest, WcfAppointmentService.UpdateAppointmentFromIcsResponseResponse>(
		    request =>
            {                                
                request.EmailAddress = emailAddress;                
                // The stream is read and turned into a base64 string here, inside the request
                // builder, before the service is called. The whole ICS payload is therefore held
                // in memory as text. The stream's position after this call depends on
                // TypeConversion.ConvertToBase64String.
                request.IcsData = TypeConversion.ConvertToBase64String(icsData);                
			},
		    (service, request) => service.UpdateAppointmentFromIcsResponse(request));				
				        
		// The bool is returned directly.
		return (retVal.Response);		
    }

		

	/// <summary>
	/// Gets a list of Appointments corresponding to the supplied id's.
	/// </summary>
	/// <param name="appointmentIds">int Array with the list of Appointment IDs you wish to retrieve (max 100).</param>
	/// <returns>A list of Appointments.</returns>
	public Appointment[] GetAppointmentList(Int32[] appointmentIds)
	{
		var retVal = Execute<WcfAppointmentService.GetAppointmentListRequest, WcfAppointmentService.GetAppointmentListResponse>(
		    request =>
            {                                
                // The id array is sent unchanged. Any size limit is enforced by the service, not
                // here.
                request.AppointmentIds = appointmentIds;                
			},
		    (service, request) => service.GetAppointmentList(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets a list of Appointments owned by the currently logged on Associate, restricted by date and count.
	/// </summary>
	/// <param name="startTime">The start of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="endTime">The end of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="count">The maximum number of Appointments to get.</param>
	/// <returns>A list of Appointments.</returns>
	public Appointment[] GetMyAppointments(DateTime startTime, DateTime endTime, Int32 count)
	{
		var retVal = Execute<WcfAppointmentService.GetMyAppointmentsRequest, WcfAppointmentService.GetMyAppointmentsResponse>(
		    request =>
            {                                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                // The count is forwarded unchanged, and its limits are applied by the service.
                request.Count = count;                
			},
		    (service, request) => service.GetMyAppointments(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets a list of Appointments for a given Person ID restricted by date and count.
	/// </summary>
	/// <param name="personId">ID of the Person whose Appointments you wish to retrieve.</param>
	/// <param name="includeProjectAppointments">Choose whether to include project appointments or not.</param>
	/// <param name="startTime">The start of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="endTime">The end of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="count">The maximum number of Appointments to get.</param>
	/// <returns>A list of Appointments.</returns>
	public Appointment[] GetPersonAppointments(Int32 personId, Boolean includeProjectAppointments, DateTime startTime, DateTime endTime, Int32 count)
	{
		var retVal = Execute<WcfAppointmentService.GetPersonAppointmentsRequest, WcfAppointmentService.GetPersonAppointmentsResponse>(
		    request =>
            {                                
                request.PersonId = personId;                
                request.IncludeProjectAppointments = includeProjectAppointments;                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                request.Count = count;                
			},
		    (service, request) => service.GetPersonAppointments(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets a list of Appointments on the diary of the currently logged on Associate, restricted by date and count.
	/// </summary>
	/// <param name="startTime">The start of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="endTime">The end of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="count">The maximum number of Appointments to get.</param>
	/// <returns>A list of Appointments.</returns>
	public Appointment[] GetMyDiary(DateTime startTime, DateTime endTime, Int32 count)
	{
		var retVal = Execute<WcfAppointmentService.GetMyDiaryRequest, WcfAppointmentService.GetMyDiaryResponse>(
		    request =>
            {                                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                request.Count = count;                
			},
		    (service, request) => service.GetMyDiary(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Returns a list of uncompleted tasks owned by the currently logged in user, or one of the
	/// secondary associates of that user.
	/// </summary>
	/// <param name="count">Max number of tasks to return. If 0, returns all tasks.</param>
	/// <returns>Array of uncompleted tasks.</returns>
	public Appointment[] GetMyTasks(Int32 count)
	{
		var retVal = Execute<WcfAppointmentService.GetMyTasksRequest, WcfAppointmentService.GetMyTasksResponse>(
		    request =>
            {                                
                // Per the summary above, a count of 0 asks the service for all tasks. The value is
                // forwarded unchanged.
                request.Count = count;                
			},
		    (service, request) => service.GetMyTasks(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Returns a list of Appointments on the given person's diary.
	/// </summary>
	/// <param name="personId">ID of the person whose Appointments you wish to retrieve.</param>
	/// <param name="startTime">The start of the interval of start times of Appointments you wish to get.</param>
	/// <param name="endTime">The end of the interval of start times of Appointments you wish to get.</param>
	/// <param name="count">The maximum number of Appointments to get.</param>
	/// <returns>A list of Appointments.</returns>
	public Appointment[] GetPersonDiary(Int32 personId, DateTime startTime, DateTime endTime, Int32 count)
	{
		var retVal = Execute<WcfAppointmentService.GetPersonDiaryRequest, WcfAppointmentService.GetPersonDiaryResponse>(
		    request =>
            {                                
                request.PersonId = personId;                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                request.Count = count;                
			},
		    (service, request) => service.GetPersonDiary(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Returns a list of tasks owned by the given person.
	/// </summary>
	/// <param name="personId">ID of the person whose tasks you wish to retrieve.</param>
	/// <param name="count">Max number of tasks to return. If 0, returns all tasks.</param>
	/// <returns>Array of uncompleted tasks, containing List view data.</returns>
	public Appointment[] GetPersonTasks(Int32 personId, Int32 count)
	{
		var retVal = Execute<WcfAppointmentService.GetPersonTasksRequest, WcfAppointmentService.GetPersonTasksResponse>(
		    request =>
            {                                
                request.PersonId = personId;                
                // As with GetMyTasks, a count of 0 is forwarded and means all tasks.
                request.Count = count;                
			},
		    (service, request) => service.GetPersonTasks(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets a list of Appointments for a given Person ID restricted by date and count and filtered
	/// on AppointmentType.
	/// Used when getting diary for sms and voice and call.
	/// </summary>
	/// <param name="personId">ID of the Person whose Appointments you wish to retrieve.</param>
	/// <param name="includeProjectAppointments">Choose whether to include project appointments or not.</param>
	/// <param name="startTime">The start of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="endTime">The end of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="count">The maximum number of Appointments to get.</param>
	/// <param name="appointmentType">The type of the appointment Can be all but all, however this is the default option.</param>
	/// <returns>A list of Appointments.</returns>
	public Appointment[] GetPersonAppointmentsByType(Int32 personId, Boolean includeProjectAppointments, DateTime startTime, DateTime endTime, Int32 count, AppointmentType appointmentType)
	{
		var retVal = Execute<WcfAppointmentService.GetPersonAppointmentsByTypeRequest, WcfAppointmentService.GetPersonAppointmentsByTypeResponse>(
		    request =>
            {                                
                request.PersonId = personId;                
                request.IncludeProjectAppointments = includeProjectAppointments;                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                request.Count = count;                
                // The AppointmentType filter is converted to the wire enum. Every ByType method
                // relies on AppointmentTypeConverter.
                request.AppointmentType = AppointmentTypeConverter.ToServices87(appointmentType);                
			},
		    (service, request) => service.GetPersonAppointmentsByType(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets a list of appointments for a given project restricted by date and count.
	/// </summary>
	/// <param name="projectId">ID of the project whose Appointments you wish to retrieve.</param>
	/// <param name="startTime">The start of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="endTime">The end of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="count">The maximum number of Appointments to get.</param>
	/// <returns>A list of Appointments.</returns>
	public Appointment[] GetProjectAppointments(Int32 projectId, DateTime startTime, DateTime endTime, Int32 count)
	{
		var retVal = Execute<WcfAppointmentService.GetProjectAppointmentsRequest, WcfAppointmentService.GetProjectAppointmentsResponse>(
		    request =>
            {                                
                request.ProjectId = projectId;                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                request.Count = count;                
			},
		    (service, request) => service.GetProjectAppointments(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets a list of Appointments for a given project restricted by date and count and filtered
	/// on AppointmentType. Used when getting diary for sms and voice and call.
	/// </summary>
	/// <param name="projectId">ID of the project whose Appointments you wish to retrieve.</param>
	/// <param name="startTime">The start of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="endTime">The end of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="count">The maximum number of Appointments to get.</param>
	/// <param name="appointmentType">The type of the appointment Can be all but all, however this is the default option.</param>
	/// <returns>A list of Appointments.</returns>
	public Appointment[] GetProjectAppointmentsByType(Int32 projectId, DateTime startTime, DateTime endTime, Int32 count, AppointmentType appointmentType)
	{
		var retVal = Execute<WcfAppointmentService.GetProjectAppointmentsByTypeRequest, WcfAppointmentService.GetProjectAppointmentsByTypeResponse>(
		    request =>
            {                                
                request.ProjectId = projectId;                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                request.Count = count;                
                request.AppointmentType = AppointmentTypeConverter.ToServices87(appointmentType);                
			},
		    (service, request) => service.GetProjectAppointmentsByType(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets Appointments for a given Contact ID restricted by date and count.
	/// </summary>
	/// <param name="contactId">ID of the Contact whose Appointments you wish to retrieve.</param>
	/// <param name="startTime">The start of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="endTime">The end of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="count">The maximum number of Appointments to get.</param>
	/// <returns>A list of Appointments.</returns>
	public Appointment[] GetContactAppointments(Int32 contactId, DateTime startTime, DateTime endTime, Int32 count)
	{
		var retVal = Execute<WcfAppointmentService.GetContactAppointmentsRequest, WcfAppointmentService.GetContactAppointmentsResponse>(
		    request =>
            {                                
                request.ContactId = contactId;                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                request.Count = count;                
			},
		    (service, request) => service.GetContactAppointments(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets Appointments for a given Contact ID restricted by date and count. Filters the result based on the AppointmentType.
	/// 
	/// Used when getting the diary for sms and voice and call.
	/// </summary>
	/// <param name="contactId">ID of the Contact whose Appointments you wish to retrieve.</param>
	/// <param name="startTime">The start of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="endTime">The end of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="count">The maximum number of Appointments to get.</param>
	/// <param name="appointmentType">The type of the appointment Can be all but all, however this is the default option.</param>
	/// <returns>A list of Appointments.</returns>
	public Appointment[] GetContactAppointmentsByType(Int32 contactId, DateTime startTime, DateTime endTime, Int32 count, AppointmentType appointmentType)
	{
		var retVal = Execute<WcfAppointmentService.GetContactAppointmentsByTypeRequest, WcfAppointmentService.GetContactAppointmentsByTypeResponse>(
		    request =>
            {                                
                request.ContactId = contactId;                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                request.Count = count;                
                request.AppointmentType = AppointmentTypeConverter.ToServices87(appointmentType);                
			},
		    (service, request) => service.GetContactAppointmentsByType(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets a list of tasks for a given Project.
	/// </summary>
	/// <param name="personId">ID of the project whose Appointments you wish to retrieve.</param>
	/// <param name="startTime">The start of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="endTime">The end of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="count">The maximum number of Appointments to get.</param>
	/// <returns>A list of Appointments.</returns>
	public Appointment[] GetProjectMemberAppointments(Int32 personId, DateTime startTime, DateTime endTime, Int32 count)
	{
		var retVal = Execute<WcfAppointmentService.GetProjectMemberAppointmentsRequest, WcfAppointmentService.GetProjectMemberAppointmentsResponse>(
		    request =>
            {                                
                request.PersonId = personId;                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                request.Count = count;                
			},
		    (service, request) => service.GetProjectMemberAppointments(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets a list of tasks for a given Project.
	/// </summary>
	/// <param name="personId">ID of the project whose Appointments you wish to retrieve.</param>
	/// <param name="startTime">The start of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="endTime">The end of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="count">The maximum number of Appointments to get.</param>
	/// <param name="appointmentType">The type of the appointment Can be all but all, however this is the default option.</param>
	/// <returns>A list of Appointments.</returns>
	public Appointment[] GetProjectMemberAppointmentsByType(Int32 personId, DateTime startTime, DateTime endTime, Int32 count, AppointmentType appointmentType)
	{
		var retVal = Execute<WcfAppointmentService.GetProjectMemberAppointmentsByTypeRequest, WcfAppointmentService.GetProjectMemberAppointmentsByTypeResponse>(
		    request =>
            {                                
                request.PersonId = personId;                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                request.Count = count;                
                request.AppointmentType = AppointmentTypeConverter.ToServices87(appointmentType);                
			},
		    (service, request) => service.GetProjectMemberAppointmentsByType(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets a list of Appointments for a given Person ID restricted by date and count.
	/// </summary>
	/// <param name="personId">ID of the Person whose Appointments you wish to retrieve.</param>
	/// <param name="includeProjectAppointments">Choose whether to include project appointments or not.</param>
	/// <param name="startTime">The start of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="endTime">The end of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="count">The maximum number of Appointments to get.</param>
	/// <param name="taskId">Task id</param>
	/// <returns>A list of Appointments.</returns>
	public Appointment[] GetPersonAppointmentsByTask(Int32 personId, Boolean includeProjectAppointments, DateTime startTime, DateTime endTime, Int32 count, Int32 taskId)
	{
		var retVal = Execute<WcfAppointmentService.GetPersonAppointmentsByTaskRequest, WcfAppointmentService.GetPersonAppointmentsByTaskResponse>(
		    request =>
            {                                
                request.PersonId = personId;                
                request.IncludeProjectAppointments = includeProjectAppointments;                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                request.Count = count;                
                request.TaskId = taskId;                
			},
		    (service, request) => service.GetPersonAppointmentsByTask(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Task for criteria "Task list"
	/// </summary>
	/// <param name="personId">ID of the Person whose Appointments you wish to retrieve.</param>
	/// <param name="includeProjectAppointments">Choose whether to include project appointments or not.</param>
	/// <param name="startTime">The start of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="endTime">The end of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="count">The maximum number of Appointments to get.</param>
	/// <param name="taskIds">Task ids</param>
	/// <returns>A list of Appointments.</returns>
	public Appointment[] GetPersonAppointmentsByTasks(Int32 personId, Boolean includeProjectAppointments, DateTime startTime, DateTime endTime, Int32 count, Int32[] taskIds)
	{
		var retVal = Execute<WcfAppointmentService.GetPersonAppointmentsByTasksRequest, WcfAppointmentService.GetPersonAppointmentsByTasksResponse>(
		    request =>
            {                                
                request.PersonId = personId;                
                request.IncludeProjectAppointments = includeProjectAppointments;                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                request.Count = count;                
                // The task id array is sent unchanged, including null or empty arrays.
                request.TaskIds = taskIds;                
			},
		    (service, request) => service.GetPersonAppointmentsByTasks(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Task for criteria "Task list, one heading"
	/// </summary>
	/// <param name="personId">ID of the Person whose Appointments you wish to retrieve.</param>
	/// <param name="includeProjectAppointments">Choose whether to include project appointments or not.</param>
	/// <param name="startTime">The start of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="endTime">The end of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="count">The maximum number of Appointments to get.</param>
	/// <param name="taskHeadingId">The tasklist item id</param>
	/// <returns>A list of Appointments.</returns>
	public Appointment[] GetPersonAppointmentsByTaskHeading(Int32 personId, Boolean includeProjectAppointments, DateTime startTime, DateTime endTime, Int32 count, Int32 taskHeadingId)
	{
		var retVal = Execute<WcfAppointmentService.GetPersonAppointmentsByTaskHeadingRequest, WcfAppointmentService.GetPersonAppointmentsByTaskHeadingResponse>(
		    request =>
            {                                
                request.PersonId = personId;                
                request.IncludeProjectAppointments = includeProjectAppointments;                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                request.Count = count;                
                request.TaskHeadingId = taskHeadingId;                
			},
		    (service, request) => service.GetPersonAppointmentsByTaskHeading(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets a list of appointments for a given project restricted by date and count.
	/// </summary>
	/// <param name="projectId">ID of the project whose Appointments you wish to retrieve.</param>
	/// <param name="startTime">The start of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="endTime">The end of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="count">The maximum number of Appointments to get.</param>
	/// <param name="taskId">Task id</param>
	/// <returns>A list of Appointments.</returns>
	public Appointment[] GetProjectAppointmentsByTask(Int32 projectId, DateTime startTime, DateTime endTime, Int32 count, Int32 taskId)
	{
		var retVal = Execute<WcfAppointmentService.GetProjectAppointmentsByTaskRequest, WcfAppointmentService.GetProjectAppointmentsByTaskResponse>(
		    request =>
            {                                
                request.ProjectId = projectId;                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                request.Count = count;                
                request.TaskId = taskId;                
			},
		    (service, request) => service.GetProjectAppointmentsByTask(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets a list of appointments for a given project restricted by date and count.
	/// </summary>
	/// <param name="projectId">ID of the project whose Appointments you wish to retrieve.</param>
	/// <param name="startTime">The start of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="endTime">The end of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="count">The maximum number of Appointments to get.</param>
	/// <param name="taskIds">Task ids</param>
	/// <returns>A list of Appointments.</returns>
	public Appointment[] GetProjectAppointmentsByTasks(Int32 projectId, DateTime startTime, DateTime endTime, Int32 count, Int32[] taskIds)
	{
		var retVal = Execute<WcfAppointmentService.GetProjectAppointmentsByTasksRequest, WcfAppointmentService.GetProjectAppointmentsByTasksResponse>(
		    request =>
            {                                
                request.ProjectId = projectId;                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                request.Count = count;                
                request.TaskIds = taskIds;                
			},
		    (service, request) => service.GetProjectAppointmentsByTasks(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets a list of appointments for a given project restricted by date and count.
	/// </summary>
	/// <param name="projectId">ID of the project whose Appointments you wish to retrieve.</param>
	/// <param name="startTime">The start of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="endTime">The end of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="count">The maximum number of Appointments to get.</param>
	/// <param name="taskHeadingId">Task headings id</param>
	/// <returns>A list of Appointments.</returns>
	public Appointment[] GetProjectAppointmentsByTaskHeading(Int32 projectId, DateTime startTime, DateTime endTime, Int32 count, Int32 taskHeadingId)
	{
		var retVal = Execute<WcfAppointmentService.GetProjectAppointmentsByTaskHeadingRequest, WcfAppointmentService.GetProjectAppointmentsByTaskHeadingResponse>(
		    request =>
            {                                
                request.ProjectId = projectId;                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                request.Count = count;                
                request.TaskHeadingId = taskHeadingId;                
			},
		    (service, request) => service.GetProjectAppointmentsByTaskHeading(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets a list of tasks fpr a given Project.
	/// </summary>
	/// <param name="personId">ID of the project member whose Appointments you wish to retrieve.</param>
	/// <param name="startTime">The start of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="endTime">The end of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="count">The maximum number of Appointments to get.</param>
	/// <param name="taskId">Task id</param>
	/// <returns>A list of Appointments.</returns>
	public Appointment[] GetProjectMemberAppointmentsByTask(Int32 personId, DateTime startTime, DateTime endTime, Int32 count, Int32 taskId)
	{
		var retVal = Execute<WcfAppointmentService.GetProjectMemberAppointmentsByTaskRequest, WcfAppointmentService.GetProjectMemberAppointmentsByTaskResponse>(
		    request =>
            {                                
                request.PersonId = personId;                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                request.Count = count;                
                request.TaskId = taskId;                
			},
		    (service, request) => service.GetProjectMemberAppointmentsByTask(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets a list of appointments for the logged in associate restricted by date, count and taskids.
	/// </summary>
	/// <param name="personId">ID of the person whose taskids you wish to retrieve.</param>
	/// <param name="startTime">The start of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="endTime">The end of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="count">The maximum number of Appointments to get.</param>
	/// <param name="taskIds">Task id array</param>
	/// <returns>A list of Appointments.</returns>
	public Appointment[] GetProjectMemberAppointmentsByTasks(Int32 personId, DateTime startTime, DateTime endTime, Int32 count, Int32[] taskIds)
	{
		var retVal = Execute<WcfAppointmentService.GetProjectMemberAppointmentsByTasksRequest, WcfAppointmentService.GetProjectMemberAppointmentsByTasksResponse>(
		    request =>
            {                                
                request.PersonId = personId;                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                request.Count = count;                
                request.TaskIds = taskIds;                
			},
		    (service, request) => service.GetProjectMemberAppointmentsByTasks(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets a list of Appointments for a given Person ID restricted by date and count.
	/// </summary>
	/// <param name="personId">ID of the Person whose Appointments you wish to retrieve.</param>
	/// <param name="startTime">The start of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="endTime">The end of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="count">The maximum number of Appointments to get.</param>
	/// <param name="taskHeadingId">Tasklist items</param>
	public Appointment[] GetProjectMemberAppointmentsByTaskHeading(Int32 personId, DateTime startTime, DateTime endTime, Int32 count, Int32 taskHeadingId)
	{
		var retVal = Execute<WcfAppointmentService.GetProjectMemberAppointmentsByTaskHeadingRequest, WcfAppointmentService.GetProjectMemberAppointmentsByTaskHeadingResponse>(
		    request =>
            {                                
                request.PersonId = personId;                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                request.Count = count;                
                request.TaskHeadingId = taskHeadingId;                
			},
		    (service, request) => service.GetProjectMemberAppointmentsByTaskHeading(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets Appointments for a given Contact ID restricted by date and count.
	/// </summary>
	/// <param name="contactId">ID of the Contact whose Appointments you wish to retrieve.</param>
	/// <param name="startTime">The start of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="endTime">The end of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="count">The maximum number of Appointments to get.</param>
	/// <param name="taskId">Task id</param>
	/// <returns>A list of Appointments.</returns>
	public Appointment[] GetContactAppointmentsByTask(Int32 contactId, DateTime startTime, DateTime endTime, Int32 count, Int32 taskId)
	{
		var retVal = Execute<WcfAppointmentService.GetContactAppointmentsByTaskRequest, WcfAppointmentService.GetContactAppointmentsByTaskResponse>(
		    request =>
            {                                
                request.ContactId = contactId;                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                request.Count = count;                
                request.TaskId = taskId;                
			},
		    (service, request) => service.GetContactAppointmentsByTask(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets Appointments for a given Contact ID restricted by date and count.
	/// </summary>
	/// <param name="contactId">ID of the Contact whose Appointments you wish to retrieve.</param>
	/// <param name="startTime">The start of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="endTime">The end of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="count">The maximum number of Appointments to get.</param>
	/// <param name="taskIds">Int array containing task Ids</param>
	/// <returns>A list of Appointments.</returns>
	public Appointment[] GetContactAppointmentsByTasks(Int32 contactId, DateTime startTime, DateTime endTime, Int32 count, Int32[] taskIds)
	{
		var retVal = Execute<WcfAppointmentService.GetContactAppointmentsByTasksRequest, WcfAppointmentService.GetContactAppointmentsByTasksResponse>(
		    request =>
            {                                
                request.ContactId = contactId;                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                request.Count = count;                
                request.TaskIds = taskIds;                
			},
		    (service, request) => service.GetContactAppointmentsByTasks(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets Appointments for a given Contact ID restricted by date and count.
	/// </summary>
	/// <param name="contactId">ID of the Contact whose Appointments you wish to retrieve.</param>
	/// <param name="startTime">The start of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="endTime">The end of the interval of start times of the Appointments you wish to get.</param>
	/// <param name="count">The maximum number of Appointments to get.</param>
	/// <param name="taskHeadingId">int containing tasklist id</param>
	/// <returns>A list of Appointments.</returns>
	public Appointment[] GetContactAppointmentsByTaskHeading(Int32 contactId, DateTime startTime, DateTime endTime, Int32 count, Int32 taskHeadingId)
	{
		var retVal = Execute<WcfAppointmentService.GetContactAppointmentsByTaskHeadingRequest, WcfAppointmentService.GetContactAppointmentsByTaskHeadingResponse>(
		    request =>
            {                                
                request.ContactId = contactId;                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                request.Count = count;                
                request.TaskHeadingId = taskHeadingId;                
			},
		    (service, request) => service.GetContactAppointmentsByTaskHeading(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets a dynamic appointment (both recurring and non-recurring) using an Id.
	/// This method doesnt require any permissions, use with caution.
	/// </summary>
	/// <param name="appointmentId">The ID of the Appointment you wish to retrieve.</param>
	/// <returns>An Appointment.</returns>
	public Appointment GetPublishedAppointment(int appointmentId)
	{
		var retVal = Execute<WcfAppointmentService.GetPublishedAppointmentRequest, WcfAppointmentService.GetPublishedAppointmentResponse>(
		    request =>
            {                                
                // Per the summary above, this call asks for no permissions. The proxy adds no
                // check of its own.
                request.AppointmentId = appointmentId;                
			},
		    (service, request) => service.GetPublishedAppointment(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// This method doesnt require any permissions, use with caution.
	/// </summary>
	public Appointment[] GetPublishedAppointments(Int32[] appointmentIds)
	{
		var retVal = Execute<WcfAppointmentService.GetPublishedAppointmentsRequest, WcfAppointmentService.GetPublishedAppointmentsResponse>(
		    request =>
            {                                
                // The id array is sent unchanged, and per the summary no permission check is made.
                request.AppointmentIds = appointmentIds;                
			},
		    (service, request) => service.GetPublishedAppointments(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// This method doesnt require any permissions, use with caution.
	/// </summary>
	public Appointment[] GetMyPublishedAppointments()
	{
		var retVal = Execute<WcfAppointmentService.GetMyPublishedAppointmentsRequest, WcfAppointmentService.GetMyPublishedAppointmentsResponse>(
		    request =>
            {                	
            },
		    (service, request) => service.GetMyPublishedAppointments(request));
		return AppointmentConverter.FromServices87(retVal.Response);				
		}

		

	/// <summary>
	/// This method doesnt require any permissions, use with caution.
	/// </summary>
	public Appointment[] GetPublishedProjectAppointments(Int32 projectId)
	{
		var retVal = Execute<WcfAppointmentService.GetPublishedProjectAppointmentsRequest, WcfAppointmentService.GetPublishedProjectAppointmentsResponse>(
		    request =>
            {                                
                request.ProjectId = projectId;                
			},
		    (service, request) => service.GetPublishedProjectAppointments(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets a list of Appointments for the given taskheading.
	/// </summary>
	/// <param name="taskHeadingId">ID of the tasklist item whose Appointments you wish to retrieve.</param>
	/// <returns>A list of Appointments.</returns>
	public Appointment[] GetAppointmentsByTaskHeading(int taskHeadingId)
	{
		var retVal = Execute<WcfAppointmentService.GetAppointmentsByTaskHeadingRequest, WcfAppointmentService.GetAppointmentsByTaskHeadingResponse>(
		    request =>
            {                                
                request.TaskHeadingId = taskHeadingId;                
			},
		    (service, request) => service.GetAppointmentsByTaskHeading(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets a list of Appointments on the given associate's diary.
	/// </summary>
	/// <param name="associateId">ID of the associate whose Appointments you wish to retrieve.</param>
	/// <param name="startTime">The start of the interval of start times of Appointments you wish to get.</param>
	/// <param name="endTime">The end of the interval of start times of Appointments you wish to get.</param>
	/// <param name="count">The maximum number of Appointments to get.</param>
	/// <returns>A list of Appointments.</returns>
	public Appointment[] GetAssociateDiary(Int32 associateId, DateTime startTime, DateTime endTime, Int32 count)
	{
		var retVal = Execute<WcfAppointmentService.GetAssociateDiaryRequest, WcfAppointmentService.GetAssociateDiaryResponse>(
		    request =>
            {                                
                request.AssociateId = associateId;                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                request.Count = count;                
			},
		    (service, request) => service.GetAssociateDiary(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	///<summary>
	///Returns an array of Appointment for all members of a group(either Associate or Project Team)
	///</summary>
	///<param name="groupId">The Id of the group</param>
	///<param name="groupType">If the id is of an associate or a team(project)</param>
	///<param name="startTime">The start of the interval of start times of Appointments you wish to get.</param>
	///<param name="endTime">The end of the interval of start times of Appointments you wish to get.</param>
	///<param name="count">The maximum number of Appointments to get.</param>
	///<returns>Array of Appointment</returns>
	public Appointment[] GetDiaryByGroup(int groupId, int groupType, DateTime startTime, DateTime endTime, int count)
	{
		var retVal = Execute<WcfAppointmentService.GetDiaryByGroupRequest, WcfAppointmentService.GetDiaryByGroupResponse>(
		    request =>
            {                                
                request.GroupId = groupId;                
                // GroupType is sent as a raw int. Its meaning is defined by the service, with no
                // local enum.
                request.GroupType = groupType;                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                request.Count = count;                
			},
		    (service, request) => service.GetDiaryByGroup(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Update an existing appointment status,start/end time,type,and associate is
	/// changed.
	/// </summary>
	/// <param name="id">appointme_id</param>
	/// <param name="startTime">new starttime</param>
	/// <param name="endTime">new endtime</param>
	/// <param name="status">status new status 0 is link to 1</param>
	/// <param name="type">Type id</param>
	/// <param name="associateId">associate id</param>
	/// <returns>Appointment</returns>
	public Appointment UpdateAppointment(int id, DateTime startTime, DateTime endTime, int status, int type, int associateId)
	{
		var retVal = Execute<WcfAppointmentService.UpdateAppointmentRequest, WcfAppointmentService.UpdateAppointmentResponse>(
		    request =>
            {                                
                request.Id = id;                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
                // Status and Type are raw ints with no conversion, so the values must match the
                // service's numbering.
                request.Status = status;                
                request.Type = type;                
                request.AssociateId = associateId;                
			},
		    (service, request) => service.UpdateAppointment(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Returns a list of appointments for multiple associates.
	/// </summary>
	/// <param name="associateIds">list of associate Ids to get multiple associates' diaries</param>
	/// <param name="startTime">start date for the interval to look for</param>
	/// <param name="endTime">end date for the interval to look for</param>
	/// <returns>array of Appointments</returns>
	public Appointment[] GetAssociatesDiary(Int32[] associateIds, DateTime startTime, DateTime endTime)
	{
		var retVal = Execute<WcfAppointmentService.GetAssociatesDiaryRequest, WcfAppointmentService.GetAssociatesDiaryResponse>(
		    request =>
            {                                
                // The associate ids are sent unchanged, and no count limit is sent for this call.
                request.AssociateIds = associateIds;                
                request.StartTime = startTime;                
                request.EndTime = endTime;                
			},
		    (service, request) => service.GetAssociatesDiary(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets a list of Appointments belong to a mother appointment, useful when dealing with recursive appointments
	/// </summary>
	/// <param name="motherId">The mother id of a recurring appointment, if 0 the operation use the MotherId property of the appointment list</param>
	/// <param name="recurrenceRuleId">The RecurrenceRule Id, use this parameter together with MotherId when deleter appointments that are belonging to a recurring appointment</param>
	/// <returns>Array of Appointments</returns>
	public Appointment[] GetAppointmentRecords(int motherId, int recurrenceRuleId)
	{
		var retVal = Execute<WcfAppointmentService.GetAppointmentRecordsRequest, WcfAppointmentService.GetAppointmentRecordsResponse>(
		    request =>
            {                                
                // Per the summary above, a motherId of 0 makes the service use the appointment
                // list's own MotherId.
                request.MotherId = motherId;                
                request.RecurrenceRuleId = recurrenceRuleId;                
			},
		    (service, request) => service.GetAppointmentRecords(request));				
				        
		return AppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets DayInformationListItems for all associates between startDate and endDate.
	/// Returns only non-fixed day information rows.
	/// </summary>
	/// <param name="startDate">The start date of the DayInformation interval to get.</param>
	/// <param name="endDate">The end date of the DayInformation interval to get.</param>
	/// <param name="associateId">Associate for which to get DayInformation.</param>
	/// <returns>DayInformationListItem array (empty if no DayInformation for the interval specified.</returns>
	public DayInformationListItem[] GetDayInformationListByDatesAndAssociate(DateTime startDate, DateTime endDate, int associateId)
	{
		var retVal = Execute<WcfAppointmentService.GetDayInformationListByDatesAndAssociateRequest, WcfAppointmentService.GetDayInformationListByDatesAndAssociateResponse>(
		    request =>
            {                                
                request.StartDate = startDate;                
                request.EndDate = endDate;                
                request.AssociateId = associateId;                
			},
		    (service, request) => service.GetDayInformationListByDatesAndAssociate(request));				
				        
		return DayInformationListItemConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets ActivityInformationListItems for all associates between startDate and endDate.
	/// Returns only non-fixed activity information rows.
	/// </summary>
	/// <param name="startDate">The start date of the DayInformation interval to get.</param>
	/// <param name="endDate">The end date of the DayInformation interval to get.</param>
	/// <param name="associateId">Associate for which to get DayInformation.</param>
	/// <returns>ActivityInformationListItem array (empty if no ActivityInformation for the interval specified.</returns>
	public ActivityInformationListItem[] GetActivityInformationListByDatesAndAssociate(DateTime startDate, DateTime endDate, int associateId)
	{
		var retVal = Execute<WcfAppointmentService.GetActivityInformationListByDatesAndAssociateRequest, WcfAppointmentService.GetActivityInformationListByDatesAndAssociateResponse>(
		    request =>
            {                                
                request.StartDate = startDate;                
                request.EndDate = endDate;                
                request.AssociateId = associateId;                
			},
		    (service, request) => service.GetActivityInformationListByDatesAndAssociate(request));				
				        
		return ActivityInformationListItemConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets RedLetterInformationListItems between startDate and endDate.
	/// Returns all rows.
	/// Includes all associateId's if the incoming parameter is 0, otherwise it
	/// only includes rows for one associate.
	/// </summary>
	/// <param name="startDate">The start date of the DayInformation interval to get.</param>
	/// <param name="endDate">The end date of the DayInformation interval to get.</param>
	/// <param name="associateId">Associate for which to get DayInformation.</param>
	/// <returns>RedLetterInformationListItem array (empty if no RedLetterInformation for the interval specified.</returns>
	public RedLetterInformationListItem[] GetRedLetterInformationListByDatesAndAssociate(DateTime startDate, DateTime endDate, int associateId)
	{
		var retVal = Execute<WcfAppointmentService.GetRedLetterInformationListByDatesAndAssociateRequest, WcfAppointmentService.GetRedLetterInformationListByDatesAndAssociateResponse>(
		    request =>
            {                                
                request.StartDate = startDate;                
                request.EndDate = endDate;                
                // Per the summary above, an associateId of 0 includes all associates.
                request.AssociateId = associateId;                
			},
		    (service, request) => service.GetRedLetterInformationListByDatesAndAssociate(request));				
				        
		return RedLetterInformationListItemConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets a collection of appointments that has an alarm time that has come between the last get and now
	/// The returning data contains start and end date of the search.
	/// The next search should be based on the latest scanned end date from last search
	/// ICal invitations should be fetched using Email Sync.
	/// </summary>
	/// <param name="includeInvitations">if invitations should be imported from email</param>
	/// <param name="includeAllAppointments">Query all appointments (true) or just the next count (false)</param>
	/// <param name="defaultAlarmLeadTimeInMinutes">Default value on AlarmLeadTime in the database (see the parameter section administration)</param>
	public MultiAlarmData GetAlarms(bool includeInvitations, bool includeAllAppointments, int defaultAlarmLeadTimeInMinutes)
	{
		var retVal = Execute<WcfAppointmentService.GetAlarmsRequest, WcfAppointmentService.GetAlarmsResponse>(
		    request =>
            {                                
                request.IncludeInvitations = includeInvitations;                
                request.IncludeAllAppointments = includeAllAppointments;                
                // The default lead time is in minutes and is forwarded unchanged.
                request.DefaultAlarmLeadTimeInMinutes = defaultAlarmLeadTimeInMinutes;                
			},
		    (service, request) => service.GetAlarms(request));				
				        
		// The alarm data carries the scanned interval. The next call should start from its end
		// date.
		return MultiAlarmDataConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Generates a generic lead, as per a request through the www-interface.
	/// </summary>
	/// <param name="associateIdForNewContact">The Associate to assign to a new contact created (use 0 for the logged on associate).</param>
	/// <param name="leadDescription">The description of the lead to create.</param>
	/// <param name="relation">The relation to a foreign key in the database - generally a type of record, such as product
	/// name or web page.</param>
	/// <param name="relationId">A key value pair used together with the relation to identify the entity in the Relation Type.</param>
	/// <param name="leadContact">The name of the contact/organization from which the Lead stems.</param>
	/// <param name="leadPersonFirstname">If the contact is a person, this is the first name.</param>
	/// <param name="leadPersonLastname">If the contact is a person, this is the last name.</param>
	/// <param name="leadPersonEmail">The email of the lead.</param>
	/// <param name="leadPhoneNumber">The phone number of the lead.</param>
	/// <param name="creatorsContact">If different from the leadContact, this is the contact entering the lead.</param>
	/// <param name="creatorsFirstname">If the creator is a person, this his or her first name.</param>
	/// <param name="creatorsLastname">If the leet creator is a person, this his or her last name.</param>
	public SalesActivity GenerateLead(int associateIdForNewContact, string leadDescription, string relation, int relationId, string leadContact, string leadPersonFirstname, string leadPersonLastname, string leadPersonEmail, string leadPhoneNumber, string creatorsContact, string creatorsFirstname, string creatorsLastname)
	{
		var retVal = Execute<WcfAppointmentService.GenerateLeadRequest, WcfAppointmentService.GenerateLeadResponse>(
		    request =>
            {                                
                // Per the summary above, 0 means the logged-on associate. All the string fields
                // are forwarded unchanged, null included.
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
		    (service, request) => service.GenerateLead(request));				
				        
		return SalesActivityConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Generates a generic lead, as per a request through the www-interface.
	/// </summary>
	/// <param name="associateIdForNewContact">The Associate to assign to a new contact created (use 0 for the logged on associate).</param>
	/// <param name="channel">The channel of the lead.</param>
	/// <param name="regarding">The subject of the lead.</param>
	/// <param name="contactName">The contact/organization name of the lead.</param>
	/// <param name="personFirstname">(If the lead is a person) the first name.</param>
	/// <param name="personLastname">(If the lead is a person) the last name.</param>
	/// <param name="emailAddress">Email address.</param>
	/// <param name="phoneNumber">The phone number of the lead.</param>
	public SalesActivity RequestForInfo(int associateIdForNewContact, string channel, string regarding, string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber)
	{
		var retVal = Execute<WcfAppointmentService.RequestForInfoRequest, WcfAppointmentService.RequestForInfoResponse>(
		    request =>
            {                                
                // This works the same way as GenerateLead: 0 selects the logged-on associate and
                // the strings pass through unchanged.
                request.AssociateIdForNewContact = associateIdForNewContact;                
                request.Channel = channel;                
                request.Regarding = regarding;                
                request.ContactName = contactName;                
                request.PersonFirstname = personFirstname;                
                request.PersonLastname = personLastname;                
                request.EmailAddress = emailAddress;                
                request.PhoneNumber = phoneNumber;                
			},
		    (service, request) => service.RequestForInfo(request));				
				        
		return SalesActivityConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets an Appointment by ID from the ZenreTix CRM Service.  
	/// </summary>
	/// <param name="suggestedAppointmentId">The ID of the Appointment you wish to retrieve.</param>
	/// <returns>An Appointment.</returns>
	public SuggestedAppointment GetSuggestedAppointment(int suggestedAppointmentId)
	{
		var retVal = Execute<WcfAppointmentService.GetSuggestedAppointmentRequest, WcfAppointmentService.GetSuggestedAppointmentResponse>(
		    request =>
            {                                
                request.SuggestedAppointmentId = suggestedAppointmentId;                
			},
		    (service, request) => service.GetSuggestedAppointment(request));				
				        
		return SuggestedAppointmentConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets an existing SuggestedAppointmentEntity
	/// </summary>
	public SuggestedAppointmentEntity GetSuggestedAppointmentEntity(int suggestedAppointmentEntityId)
	{
		var retVal = Execute<WcfAppointmentService.GetSuggestedAppointmentEntityRequest, WcfAppointmentService.GetSuggestedAppointmentEntityResponse>(
		    request =>
            {                                
                request.SuggestedAppointmentEntityId = suggestedAppointmentEntityId;                
			},
		    (service, request) => service.GetSuggestedAppointmentEntity(request));				
				        
		return SuggestedAppointmentEntityConverter.FromServices87(retVal.Response);		
	}

		

	/// <summary>
	/// Gets an existing TaskListItem
	/// </summary>
	public TaskListItem GetTaskListItem(int taskListItemId)
	{
		var retVal = Execute<WcfAppointmentService.GetTaskListItemRequest, WcfAppointmentService.GetTaskListItemResponse>(
		    request =>
            {                                
                request.TaskListItemId = taskListItemId;                
			},
		    (service, request) => service.GetTaskListItem(request));				
				        
		return TaskListItemConverter.FromServices87(retVal.Response);		
	}

		

    /// <summary>
    /// An array of all existing tasklist items.
    /// </summary>
    /// <param name="includeDeleted">also include deleted items</param>
    /// <returns>TaskListItem[]</returns>
    public TaskListItem[] GetTaskListItems(bool includeDeleted)
    {
		var retVal = Execute<WcfAppointmentService.GetTaskListItemsRequest, WcfAppointmentService.GetTaskListItemsResponse>(
		    request =>
            {                                
                // The flag decides whether deleted items are included, and the result array is
                // converted item by item.
                request.IncludeDeleted = includeDeleted;                
			},
		    (service, request) => service.GetTaskListItems(request));				
				        
		return TaskListItemConverter.FromServices87(retVal.Response);		
		}
        #endregion

        /// <summary>
        /// Validates the appointment entity. Not available through this proxy.
        /// </summary>
        public StringDictionary ValidateAppointmentEntity(AppointmentEntity appointmentEntity)
        {
            // This member always throws NotSupportedException. A caller holding an
            // IAppointmentAgent that resolves to this proxy must not depend on validation.
            // Validation has to happen on the service side, for example through
            // SaveAppointmentEntity or Save.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Check if email will be sent asynchronous. Not available through this proxy.
        /// </summary>
        /// <param name="appointment">The appointment to test against.</param>
        public bool WillSendEmail(AppointmentEntity appointment)
        {
            // This always throws, so whether email will be sent cannot be asked through this
            // proxy. The Save and Delete calls take sendEmailToParticipants explicitly instead.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Accepts an invitation, and notifies the organizer. Not available through this proxy.
        /// </summary>
        /// <param name="appointmentId">The ID of the Appointment you wish to accept.</param>
        public void AcceptWithSmtpEmailConfirmation(int appointmentId, RecurrenceUpdateMode updateMode, EMailConnectionInfo smtpEMailConnectionInfo)
        {
            // This always throws. The SMTP-only variant has no wire operation here, so callers
            // have to use AcceptWithEmailConfirmation.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Rejects an invitation, and notifies the organizer. Not available through this proxy.
        /// </summary>
        /// <param name="appointmentId">The ID of the Appointment you wish to Reject.</param>
        /// <param name="rejectReason">Optional reason to reject.</param>
        public void RejectWithSmtpEmailConfirmation(int appointmentId, string rejectReason, RecurrenceUpdateMode updateMode, EMailConnectionInfo smtpEMailConnectionInfo)
        {
            // This always throws. The SMTP-only variant has no wire operation here, so callers
            // have to use RejectWithEmailConfirmation.
            throw new NotSupportedException();
        }
    }
}
