/*
 * Forwards each IAppointmentAgent call to a remote appointment service through the Services88
 * contract, translating local types to contract request shapes and back. Every method hands the
 * inherited Execute two delegates. The first copies the arguments into a typed request, sending
 * enums, entities, participants and mail settings through their Services88 converters. The second
 * passes that request to the matching IWcfAppointmentService operation. The Response member of the
 * object Execute returns is then converted back to a local type, returned unchanged when it is
 * already a string, bool, int or array, or ignored in void methods. The class declares no fields,
 * so its methods share no state of their own.
 */
using WcfAppointmentService = ZenreTix.Services88.Wcf.WcfAppointmentService;
using System;
using System.IO;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Util;
using ZenreTix.CRM.Services.Reflection;

using ZenreTix.Services88.Wcf;
using ZenreTix.Services88.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// The attribute ties this proxy to IAppointmentAgent and to ServiceAgentVersion.Services88. Every
    /// request and response type used below comes from the Services88 contract, and every converter
    /// call is a ToServices88 or FromServices88 pair. Retargeting the version means changing the
    /// attribute, the request types and the converters together.
    /// </summary>
    [AgentRemote(typeof(IAppointmentAgent), ServiceAgentVersion.Services88)]
    public class AppointmentAgentWcfProxy : SoWcfClient<IWcfAppointmentService>, IAppointmentAgent
    {
		/// <summary>
		/// This is the proxy pattern every method repeats. The first delegate fills the request,
		/// and the second passes that same request to the service. Execute returns the typed
		/// response, and its Response member is converted back to the local type. Methods with no
		/// arguments pass an empty fill delegate, so the request goes out with its default field
		/// values.
		/// </summary>
		public AppointmentEntity CreateDefaultAppointmentEntity()
		{
			// Nothing is copied into the request, so the defaults in the returned entity come
			// wholly from the service reply, mapped back to the local AppointmentEntity by
			// AppointmentEntityConverter.
			return AppointmentEntityConverter.FromServices88(Execute<WcfAppointmentService.CreateDefaultAppointmentEntityRequest, WcfAppointmentService.CreateDefaultAppointmentEntityResponse>(
				delegate(WcfAppointmentService.CreateDefaultAppointmentEntityRequest request)
				{
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.CreateDefaultAppointmentEntityRequest request)
				{
					// The call delegate must return the service's reply object itself, because the
					// outer code reads Response from what Execute hands back; returning anything
					// else would break the conversion on the line above.
					return service.CreateDefaultAppointmentEntity(request);
				}).Response);
		}

		/// <summary>
		/// Round trip for an editable appointment entity. The argument is converted out, the
		/// service saves it, and its reply is converted back as a new local object. Nothing is
		/// assigned back to the argument, so any ids or values the service fills in appear only in
		/// the return value.
		/// </summary>
		public AppointmentEntity SaveAppointmentEntity(AppointmentEntity appointmentEntity)
		{
			return AppointmentEntityConverter.FromServices88(Execute<WcfAppointmentService.SaveAppointmentEntityRequest, WcfAppointmentService.SaveAppointmentEntityResponse>(
				delegate(WcfAppointmentService.SaveAppointmentEntityRequest request)
				{
					// The local entity is converted to the contract shape only inside the fill
					// delegate. A failure in the converter therefore happens within Execute, not
					// before the call is set up.
					request.AppointmentEntity = AppointmentEntityConverter.ToServices88(appointmentEntity);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.SaveAppointmentEntityRequest request)
				{
					// The same request object filled above is what goes to SaveAppointmentEntity;
					// no second conversion happens between the two delegates.
					return service.SaveAppointmentEntity(request);
				}).Response);
		}

		/// <summary>
		/// The reply is discarded. Only the call's completion matters to the caller, so no
		/// FromServices88 conversion is needed.
		/// </summary>
		public void DeleteAppointmentEntity(int appointmentEntityId)
		{
			Execute<WcfAppointmentService.DeleteAppointmentEntityRequest, WcfAppointmentService.DeleteAppointmentEntityResponse>(
				delegate(WcfAppointmentService.DeleteAppointmentEntityRequest request)
				{
					// The id is copied as given. Zero, negative or unknown ids are not rejected
					// here, so the outcome for them is whatever the service does, and with the
					// reply discarded the caller sees only an exception or nothing.
					request.AppointmentEntityId = appointmentEntityId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.DeleteAppointmentEntityRequest request)
				{
					return service.DeleteAppointmentEntity(request);
				});
		}

		/// <summary>
		/// Same empty-request shape as CreateDefaultAppointmentEntity, but with the
		/// suggested-appointment operation and SuggestedAppointmentEntityConverter. The request,
		/// response and converter must stay paired by type, or the call no longer lines up.
		/// </summary>
		public SuggestedAppointmentEntity CreateDefaultSuggestedAppointmentEntity()
		{
			return SuggestedAppointmentEntityConverter.FromServices88(Execute<WcfAppointmentService.CreateDefaultSuggestedAppointmentEntityRequest, WcfAppointmentService.CreateDefaultSuggestedAppointmentEntityResponse>(
				delegate(WcfAppointmentService.CreateDefaultSuggestedAppointmentEntityRequest request)
				{
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.CreateDefaultSuggestedAppointmentEntityRequest request)
				{
					// Only the service decides what a default suggested-appointment entity holds;
					// this proxy adds nothing to it before or after conversion.
					return service.CreateDefaultSuggestedAppointmentEntity(request);
				}).Response);
		}

		/// <summary>
		/// Converts the local suggested entity out with ToServices88 and the saved reply back with
		/// FromServices88 from the same converter. When the entity gains or loses fields, both
		/// directions of that converter have to change together for the round trip to keep every
		/// value.
		/// </summary>
		public SuggestedAppointmentEntity SaveSuggestedAppointmentEntity(SuggestedAppointmentEntity suggestedAppointmentEntity)
		{
			return SuggestedAppointmentEntityConverter.FromServices88(Execute<WcfAppointmentService.SaveSuggestedAppointmentEntityRequest, WcfAppointmentService.SaveSuggestedAppointmentEntityResponse>(
				delegate(WcfAppointmentService.SaveSuggestedAppointmentEntityRequest request)
				{
					// Conversion runs inside the fill delegate, so a value the converter cannot
					// map fails within Execute, before SaveSuggestedAppointmentEntity is reached.
					request.SuggestedAppointmentEntity = SuggestedAppointmentEntityConverter.ToServices88(suggestedAppointmentEntity);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.SaveSuggestedAppointmentEntityRequest request)
				{
					return service.SaveSuggestedAppointmentEntity(request);
				}).Response);
		}

		/// <summary>
		/// Returns a default TaskListItem built by the service. TaskListItemConverter is used here,
		/// and again in SaveTaskListItem, GetTaskListItem and GetTaskListItems, so all four depend
		/// on the same mapping.
		/// </summary>
		public TaskListItem CreateDefaultTaskListItem()
		{
			return TaskListItemConverter.FromServices88(Execute<WcfAppointmentService.CreateDefaultTaskListItemRequest, WcfAppointmentService.CreateDefaultTaskListItemResponse>(
				delegate(WcfAppointmentService.CreateDefaultTaskListItemRequest request)
				{
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.CreateDefaultTaskListItemRequest request)
				{
					return service.CreateDefaultTaskListItem(request);
				}).Response);
		}

		/// <summary>
		/// The item is converted out and the service's saved copy is converted back. As with the
		/// other save methods, only the returned object carries what the service changed, not the
		/// instance passed in.
		/// </summary>
		public TaskListItem SaveTaskListItem(TaskListItem taskListItem)
		{
			return TaskListItemConverter.FromServices88(Execute<WcfAppointmentService.SaveTaskListItemRequest, WcfAppointmentService.SaveTaskListItemResponse>(
				delegate(WcfAppointmentService.SaveTaskListItemRequest request)
				{
					// Any error from the converter surfaces from Execute, because this assignment
					// runs only when the fill delegate is invoked.
					request.TaskListItem = TaskListItemConverter.ToServices88(taskListItem);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.SaveTaskListItemRequest request)
				{
					return service.SaveTaskListItem(request);
				}).Response);
		}

		/// <summary>
		/// Returns the Appointment form through AppointmentConverter, not the AppointmentEntity
		/// form that GetAppointmentEntity and the save methods use. The two are separate local
		/// types with separate converters, so callers cannot swap one for the other.
		/// </summary>
		public Appointment GetAppointment(int appointmentId)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetAppointmentRequest, WcfAppointmentService.GetAppointmentResponse>(
				delegate(WcfAppointmentService.GetAppointmentRequest request)
				{
					// Only the id is sent; no status, date or recurrence information goes with it.
					request.AppointmentId = appointmentId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetAppointmentRequest request)
				{
					return service.GetAppointment(request);
				}).Response);
		}

		/// <summary>
		/// The new status is returned as reported by the service and converted to the local enum.
		/// </summary>
		public ZenreTix.Data.AppointmentStatus ToggleAppointmentStatus(int appointmentId)
		{
			return AppointmentStatusConverter.FromServices88(Execute<WcfAppointmentService.ToggleAppointmentStatusRequest, WcfAppointmentService.ToggleAppointmentStatusResponse>(
				delegate(WcfAppointmentService.ToggleAppointmentStatusRequest request)
				{
					// Only the id is sent. The current status is not passed, so which way the
					// toggle goes is worked out by the service, and calling this twice sends two
					// identical requests.
					request.AppointmentId = appointmentId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.ToggleAppointmentStatusRequest request)
				{
					return service.ToggleAppointmentStatus(request);
				}).Response);
		}

		/// <summary>
		/// Takes a string identifier rather than a numeric id. The string is copied unchanged, with
		/// no trimming or null check, and the status the service reports is mapped back with
		/// ActivityStatusConverter.
		/// </summary>
		public ZenreTix.Data.ActivityStatus ToggleActivity(string activityIdentifier)
		{
			return ActivityStatusConverter.FromServices88(Execute<WcfAppointmentService.ToggleActivityRequest, WcfAppointmentService.ToggleActivityResponse>(
				delegate(WcfAppointmentService.ToggleActivityRequest request)
				{
					// An empty or null identifier reaches the service as it is; this method adds
					// no check before the call.
					request.ActivityIdentifier = activityIdentifier;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.ToggleActivityRequest request)
				{
					return service.ToggleActivity(request);
				}).Response);
		}

		/// <summary>
		/// The parameter is an array despite its singular name, and it is assigned to the request
		/// field of the same name. The single ActivityStatus returned is whatever the service
		/// reports for the whole batch.
		/// </summary>
		public ZenreTix.Data.ActivityStatus ToggleActivities(string[] activityIdentifier)
		{
			return ActivityStatusConverter.FromServices88(Execute<WcfAppointmentService.ToggleActivitiesRequest, WcfAppointmentService.ToggleActivitiesResponse>(
				delegate(WcfAppointmentService.ToggleActivitiesRequest request)
				{
					// The array reference is placed on the request unchanged. A null or empty
					// array is not caught here, and duplicates are not removed, so the service
					// sees exactly what the caller passed.
					request.ActivityIdentifier = activityIdentifier;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.ToggleActivitiesRequest request)
				{
					return service.ToggleActivities(request);
				}).Response);
		}

		/// <summary>
		/// One status is applied to every identifier in the array. The activity status is converted
		/// to the contract enum before it is sent, and nothing comes back.
		/// </summary>
		public void SetActivityStatus(string[] activityIdentifier, ZenreTix.Data.ActivityStatus activityStatus)
		{
			Execute<WcfAppointmentService.SetActivityStatusRequest, WcfAppointmentService.SetActivityStatusResponse>(
				delegate(WcfAppointmentService.SetActivityStatusRequest request)
				{
					request.ActivityIdentifier = activityIdentifier;
					// The status must have a Services88 counterpart in ActivityStatusConverter.
					// The conversion runs inside the fill delegate, so an unmapped value fails
					// within Execute before any remote call.
					request.ActivityStatus = ActivityStatusConverter.ToServices88(activityStatus);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.SetActivityStatusRequest request)
				{
					return service.SetActivityStatus(request);
				});
		}

		/// <summary>
		/// The service already returns a string array, so Response is returned as is, with no
		/// converter.
		/// </summary>
		public string[] ToggleAndSetActivities(string[] activityIdentifiers)
		{
			return Execute<WcfAppointmentService.ToggleAndSetActivitiesRequest, WcfAppointmentService.ToggleAndSetActivitiesResponse>(
				delegate(WcfAppointmentService.ToggleAndSetActivitiesRequest request)
				{
					// The request field here is the plural ActivityIdentifiers, while
					// ToggleActivities and SetActivityStatus carry the same kind of array in a
					// field named ActivityIdentifier.
					request.ActivityIdentifiers = activityIdentifiers;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.ToggleAndSetActivitiesRequest request)
				{
					return service.ToggleAndSetActivities(request);
				}).Response;
		}

		/// <summary>
		/// Fetches the editable entity form by id through AppointmentEntityConverter.
		/// GetAppointment, by contrast, returns the Appointment form through AppointmentConverter
		/// for the same kind of id.
		/// </summary>
		public AppointmentEntity GetAppointmentEntity(int appointmentEntityId)
		{
			return AppointmentEntityConverter.FromServices88(Execute<WcfAppointmentService.GetAppointmentEntityRequest, WcfAppointmentService.GetAppointmentEntityResponse>(
				delegate(WcfAppointmentService.GetAppointmentEntityRequest request)
				{
					request.AppointmentEntityId = appointmentEntityId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetAppointmentEntityRequest request)
				{
					return service.GetAppointmentEntity(request);
				}).Response);
		}

		/// <summary>
		/// The task type is converted to the contract enum before sending.
		/// </summary>
		public AppointmentEntity CreateDefaultAppointmentEntityByType(ZenreTix.Data.TaskType type)
		{
			return AppointmentEntityConverter.FromServices88(Execute<WcfAppointmentService.CreateDefaultAppointmentEntityByTypeRequest, WcfAppointmentService.CreateDefaultAppointmentEntityByTypeResponse>(
				delegate(WcfAppointmentService.CreateDefaultAppointmentEntityByTypeRequest request)
				{
					// The TaskType goes into a request field named Type.
					// CreateDefaultAppointmentEntityByTypeAndAssociate sets the same field name in
					// the same way.
					request.Type = TaskTypeConverter.ToServices88(type);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.CreateDefaultAppointmentEntityByTypeRequest request)
				{
					return service.CreateDefaultAppointmentEntityByType(request);
				}).Response);
		}

		/// <summary>
		/// The update mode is converted for every recurrence-aware call. The local and contract
		/// enums are kept apart.
		/// </summary>
		public void Accept(int appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode)
		{
			Execute<WcfAppointmentService.AcceptRequest, WcfAppointmentService.AcceptResponse>(
				delegate(WcfAppointmentService.AcceptRequest request)
				{
					request.AppointmentId = appointmentId;
					// Each recurrence-aware method below repeats this conversion, so a change in
					// RecurrenceUpdateModeConverter affects all of them at once: every accept,
					// reject, save, delete, move, assign and seen call.
					request.UpdateMode = RecurrenceUpdateModeConverter.ToServices88(updateMode);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.AcceptRequest request)
				{
					return service.Accept(request);
				});
		}

		/// <summary>
		/// This takes an email item id, not an appointment id.
		/// </summary>
		public void CreateAndAccept(int emailItemId, ZenreTix.Data.RecurrenceUpdateMode updateMode)
		{
			Execute<WcfAppointmentService.CreateAndAcceptRequest, WcfAppointmentService.CreateAndAcceptResponse>(
				delegate(WcfAppointmentService.CreateAndAcceptRequest request)
				{
					// The email item id names the message the appointment comes from. The
					// appointment is created on the service side, and nothing about it, not even
					// its id, is returned to the caller.
					request.EmailItemId = emailItemId;
					request.UpdateMode = RecurrenceUpdateModeConverter.ToServices88(updateMode);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.CreateAndAcceptRequest request)
				{
					return service.CreateAndAccept(request);
				});
		}

		/// <summary>
		/// Sends the same two fields as Accept, to the confirmation operation instead. This method
		/// takes no mail connection settings, unlike AcceptWithSmtpEmailConfirmation, and it
		/// returns nothing.
		/// </summary>
		public void AcceptWithEmailConfirmation(int appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode)
		{
			Execute<WcfAppointmentService.AcceptWithEmailConfirmationRequest, WcfAppointmentService.AcceptWithEmailConfirmationResponse>(
				delegate(WcfAppointmentService.AcceptWithEmailConfirmationRequest request)
				{
					request.AppointmentId = appointmentId;
					// The update mode is converted the same way as in Accept, so for a recurring
					// appointment the choice of which occurrences are accepted is passed on
					// unchanged.
					request.UpdateMode = RecurrenceUpdateModeConverter.ToServices88(updateMode);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.AcceptWithEmailConfirmationRequest request)
				{
					return service.AcceptWithEmailConfirmation(request);
				});
		}

		/// <summary>
		/// Pairs CreateAndAccept's email-item input with the confirmation operation. The reply is
		/// discarded, so a failure can only reach the caller as an exception from Execute.
		/// </summary>
		public void CreateAndAcceptWithEmailConfirmation(int emailItemId, ZenreTix.Data.RecurrenceUpdateMode updateMode)
		{
			Execute<WcfAppointmentService.CreateAndAcceptWithEmailConfirmationRequest, WcfAppointmentService.CreateAndAcceptWithEmailConfirmationResponse>(
				delegate(WcfAppointmentService.CreateAndAcceptWithEmailConfirmationRequest request)
				{
					request.EmailItemId = emailItemId;
					request.UpdateMode = RecurrenceUpdateModeConverter.ToServices88(updateMode);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.CreateAndAcceptWithEmailConfirmationRequest request)
				{
					return service.CreateAndAcceptWithEmailConfirmation(request);
				});
		}

		/// <summary>
		/// Sends the appointment id, the free-text reason and the converted update mode. The reason
		/// string is neither trimmed nor checked for null, and nothing comes back to say whether
		/// the reject took effect.
		/// </summary>
		public void Reject(int appointmentId, string rejectReason, ZenreTix.Data.RecurrenceUpdateMode updateMode)
		{
			Execute<WcfAppointmentService.RejectRequest, WcfAppointmentService.RejectResponse>(
				delegate(WcfAppointmentService.RejectRequest request)
				{
					request.AppointmentId = appointmentId;
					// An empty or null reason is sent as it is; whether one is required is up to
					// the service.
					request.RejectReason = rejectReason;
					request.UpdateMode = RecurrenceUpdateModeConverter.ToServices88(updateMode);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.RejectRequest request)
				{
					return service.Reject(request);
				});
		}

		/// <summary>
		/// Sends the same three fields as Reject, to the confirmation operation instead. It takes
		/// no mail connection settings; RejectWithSmtpEmailConfirmation is the variant that sends
		/// SMTP settings.
		/// </summary>
		public void RejectWithEmailConfirmation(int appointmentId, string rejectReason, ZenreTix.Data.RecurrenceUpdateMode updateMode)
		{
			Execute<WcfAppointmentService.RejectWithEmailConfirmationRequest, WcfAppointmentService.RejectWithEmailConfirmationResponse>(
				delegate(WcfAppointmentService.RejectWithEmailConfirmationRequest request)
				{
					request.AppointmentId = appointmentId;
					request.RejectReason = rejectReason;
					request.UpdateMode = RecurrenceUpdateModeConverter.ToServices88(updateMode);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.RejectWithEmailConfirmationRequest request)
				{
					return service.RejectWithEmailConfirmation(request);
				});
		}

		/// <summary>
		/// This method takes no update mode, unlike the other reject variants.
		/// </summary>
		public void DeclineInvitationFromEmailItem(int emailItemId, string rejectReason)
		{
			Execute<WcfAppointmentService.DeclineInvitationFromEmailItemRequest, WcfAppointmentService.DeclineInvitationFromEmailItemResponse>(
				delegate(WcfAppointmentService.DeclineInvitationFromEmailItemRequest request)
				{
					// Like CreateAndAccept, this is keyed by an email item id, but it declines
					// rather than creates. It sets only these two fields.
					request.EmailItemId = emailItemId;
					request.RejectReason = rejectReason;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.DeclineInvitationFromEmailItemRequest request)
				{
					return service.DeclineInvitationFromEmailItem(request);
				});
		}

		/// <summary>
		/// The service returns a string, and it is passed back without conversion.
		/// </summary>
		public string GetOrganizerName(int motherAppointmentId)
		{
			return Execute<WcfAppointmentService.GetOrganizerNameRequest, WcfAppointmentService.GetOrganizerNameResponse>(
				delegate(WcfAppointmentService.GetOrganizerNameRequest request)
				{
					// MotherAppointmentId is the only input. This proxy does not first look up a
					// mother id from an ordinary appointment id, so the caller must pass the right
					// id.
					request.MotherAppointmentId = motherAppointmentId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetOrganizerNameRequest request)
				{
					return service.GetOrganizerName(request);
				}).Response;
		}

		/// <summary>
		/// The save result is the entity as returned by the service, not the object passed in.
		/// Callers should use the return value.
		/// </summary>
		public AppointmentEntity Save(AppointmentEntity appointmentEntity, ZenreTix.Data.RecurrenceUpdateMode updateMode, bool sendEmailToParticipants, EMailConnectionInfo smtpEMailConnectionInfo, EMailConnectionInfo imapEMailConnectionInfo)
		{
			return AppointmentEntityConverter.FromServices88(Execute<WcfAppointmentService.SaveRequest, WcfAppointmentService.SaveResponse>(
				delegate(WcfAppointmentService.SaveRequest request)
				{
					// The entity, the mode and the flag are placed on the same request as both
					// connection infos, and the whole request goes out in one service call.
					request.AppointmentEntity = AppointmentEntityConverter.ToServices88(appointmentEntity);
					request.UpdateMode = RecurrenceUpdateModeConverter.ToServices88(updateMode);
					// The flag is copied as given. With false, the connection infos below are
					// still converted and sent.
					request.SendEmailToParticipants = sendEmailToParticipants;
					// Both connection infos go through the same converter and are sent as they
					// are. This method does not check whether they are needed when
					// sendEmailToParticipants is false.
					request.SmtpEMailConnectionInfo = EMailConnectionInfoConverter.ToServices88(smtpEMailConnectionInfo);
					request.ImapEMailConnectionInfo = EMailConnectionInfoConverter.ToServices88(imapEMailConnectionInfo);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.SaveRequest request)
				{
					return service.Save(request);
				}).Response);
		}

		/// <summary>
		/// This takes the same mail settings as Save, but it sends only the appointment id, not an
		/// entity.
		/// </summary>
		public void Delete(int appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode, bool sendEmailToParticipants, EMailConnectionInfo smtpEMailConnectionInfo, EMailConnectionInfo imapEMailConnectionInfo)
		{
			Execute<WcfAppointmentService.DeleteRequest, WcfAppointmentService.DeleteResponse>(
				delegate(WcfAppointmentService.DeleteRequest request)
				{
					// Unlike DeleteAppointmentEntity, whose request holds only an id, this delete
					// carries the recurrence mode, the participant-mail flag and both connection
					// infos.
					request.AppointmentId = appointmentId;
					request.UpdateMode = RecurrenceUpdateModeConverter.ToServices88(updateMode);
					request.SendEmailToParticipants = sendEmailToParticipants;
					// Both connection infos are converted even when sendEmailToParticipants is
					// false, so a null or partial info still goes through
					// EMailConnectionInfoConverter on every call.
					request.SmtpEMailConnectionInfo = EMailConnectionInfoConverter.ToServices88(smtpEMailConnectionInfo);
					request.ImapEMailConnectionInfo = EMailConnectionInfoConverter.ToServices88(imapEMailConnectionInfo);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.DeleteRequest request)
				{
					return service.Delete(request);
				});
		}

		/// <summary>
		/// The whole entity is converted and sent so the service can compute its recurrence. The
		/// result is a RecurrenceInfo, not a modified entity.
		/// </summary>
		public RecurrenceInfo CalculateDays(AppointmentEntity appointmentEntity)
		{
			return RecurrenceInfoConverter.FromServices88(Execute<WcfAppointmentService.CalculateDaysRequest, WcfAppointmentService.CalculateDaysResponse>(
				delegate(WcfAppointmentService.CalculateDaysRequest request)
				{
					// The whole entity is converted for this query, so a large entity costs a full
					// conversion and transfer even though only recurrence data comes back.
					request.AppointmentEntity = AppointmentEntityConverter.ToServices88(appointmentEntity);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.CalculateDaysRequest request)
				{
					return service.CalculateDays(request);
				}).Response);
		}

		/// <summary>
		/// The dates are passed through unconverted as DateTime values, while the entity goes
		/// through the converter. The reply is converted back as an array of RecurrenceDate.
		/// </summary>
		public RecurrenceDate[] ValidateDays(AppointmentEntity appointmentEntity, DateTime[] dates)
		{
			return RecurrenceDateConverter.FromServices88(Execute<WcfAppointmentService.ValidateDaysRequest, WcfAppointmentService.ValidateDaysResponse>(
				delegate(WcfAppointmentService.ValidateDaysRequest request)
				{
					request.AppointmentEntity = AppointmentEntityConverter.ToServices88(appointmentEntity);
					// The array is assigned by reference, with no copy, sort or range check. The
					// order and length of the returned RecurrenceDate array are decided by the
					// service.
					request.Dates = dates;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.ValidateDaysRequest request)
				{
					return service.ValidateDays(request);
				}).Response);
		}

		/// <summary>
		/// Asks for a default RecurrenceInfo with an empty request. CreateDefaultRecurrenceByDate
		/// is the variant that sends a start date for the defaults to be based on.
		/// </summary>
		public RecurrenceInfo CreateDefaultRecurrence()
		{
			return RecurrenceInfoConverter.FromServices88(Execute<WcfAppointmentService.CreateDefaultRecurrenceRequest, WcfAppointmentService.CreateDefaultRecurrenceResponse>(
				delegate(WcfAppointmentService.CreateDefaultRecurrenceRequest request)
				{
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.CreateDefaultRecurrenceRequest request)
				{
					return service.CreateDefaultRecurrence(request);
				}).Response);
		}

		/// <summary>
		/// The participant is converted to the contract type before sending. The updated entity
		/// comes back in the reply.
		/// </summary>
		public AppointmentEntity AssignTo(int appointmentId, ParticipantInfo participant, ZenreTix.Data.RecurrenceUpdateMode updateMode)
		{
			return AppointmentEntityConverter.FromServices88(Execute<WcfAppointmentService.AssignToRequest, WcfAppointmentService.AssignToResponse>(
				delegate(WcfAppointmentService.AssignToRequest request)
				{
					request.AppointmentId = appointmentId;
					// The participant is converted inside the fill delegate, so one the converter
					// cannot handle fails within Execute rather than before it; the id and mode
					// are set around it as plain copies.
					request.Participant = ParticipantInfoConverter.ToServices88(participant);
					request.UpdateMode = RecurrenceUpdateModeConverter.ToServices88(updateMode);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.AssignToRequest request)
				{
					return service.AssignTo(request);
				}).Response);
		}

		/// <summary>
		/// Sets the seen state by id under the given recurrence mode. The reply is discarded, so
		/// this method cannot tell the caller whether anything changed.
		/// </summary>
		public void SetSeen(int appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode)
		{
			Execute<WcfAppointmentService.SetSeenRequest, WcfAppointmentService.SetSeenResponse>(
				delegate(WcfAppointmentService.SetSeenRequest request)
				{
					request.AppointmentId = appointmentId;
					request.UpdateMode = RecurrenceUpdateModeConverter.ToServices88(updateMode);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.SetSeenRequest request)
				{
					return service.SetSeen(request);
				});
		}

		/// <summary>
		/// newStartTime is sent as is, with no time-zone conversion in this proxy. The moved entity
		/// returned by the service is converted back.
		/// </summary>
		public AppointmentEntity Move(int appointmentId, DateTime newStartTime, ZenreTix.Data.RecurrenceUpdateMode updateMode)
		{
			return AppointmentEntityConverter.FromServices88(Execute<WcfAppointmentService.MoveRequest, WcfAppointmentService.MoveResponse>(
				delegate(WcfAppointmentService.MoveRequest request)
				{
					request.AppointmentId = appointmentId;
					// The DateTime is copied as is. Its Kind and time of day reach the service
					// unchanged, so any time-zone handling must happen before this call or on the
					// service side.
					request.NewStartTime = newStartTime;
					request.UpdateMode = RecurrenceUpdateModeConverter.ToServices88(updateMode);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.MoveRequest request)
				{
					return service.Move(request);
				}).Response);
		}

		/// <summary>
		/// Unlike Accept, which returns nothing, this returns the appointment entity as the service
		/// leaves it, converted back with AppointmentEntityConverter.
		/// </summary>
		public AppointmentEntity AcceptRejected(int appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode)
		{
			return AppointmentEntityConverter.FromServices88(Execute<WcfAppointmentService.AcceptRejectedRequest, WcfAppointmentService.AcceptRejectedResponse>(
				delegate(WcfAppointmentService.AcceptRejectedRequest request)
				{
					request.AppointmentId = appointmentId;
					request.UpdateMode = RecurrenceUpdateModeConverter.ToServices88(updateMode);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.AcceptRejectedRequest request)
				{
					return service.AcceptRejected(request);
				}).Response);
		}

		public RecurrenceInfo CreateDefaultRecurrenceByDate(DateTime startDate)
		{
			return RecurrenceInfoConverter.FromServices88(Execute<WcfAppointmentService.CreateDefaultRecurrenceByDateRequest, WcfAppointmentService.CreateDefaultRecurrenceByDateResponse>(
				delegate(WcfAppointmentService.CreateDefaultRecurrenceByDateRequest request)
				{
					// startDate is copied unchanged. Its time-of-day part and Kind are not
					// stripped or adjusted here, so two calls for the same day at different hours
					// send different values.
					request.StartDate = startDate;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.CreateDefaultRecurrenceByDateRequest request)
				{
					return service.CreateDefaultRecurrenceByDate(request);
				}).Response);
		}

		/// <summary>
		/// This returns the service's integer result directly. The ids array is sent unchanged, so
		/// a null or empty array reaches the service as it is.
		/// </summary>
		public int CleanUpBookingDeleted(int[] appointmentIds)
		{
			return Execute<WcfAppointmentService.CleanUpBookingDeletedRequest, WcfAppointmentService.CleanUpBookingDeletedResponse>(
				delegate(WcfAppointmentService.CleanUpBookingDeletedRequest request)
				{
					// The array goes to the service by reference. Duplicated ids are sent twice,
					// and how the returned count treats them is decided by the service.
					request.AppointmentIds = appointmentIds;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.CleanUpBookingDeletedRequest request)
				{
					return service.CleanUpBookingDeleted(request);
				}).Response;
		}

		/// <summary>
		/// There is no input. The count comes straight from the response.
		/// </summary>
		public int CleanUpRecurringBookingDeleted()
		{
			return Execute<WcfAppointmentService.CleanUpRecurringBookingDeletedRequest, WcfAppointmentService.CleanUpRecurringBookingDeletedResponse>(
				delegate(WcfAppointmentService.CleanUpRecurringBookingDeletedRequest request)
				{
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.CleanUpRecurringBookingDeletedRequest request)
				{
					// The empty fill delegate means nothing limits this clean-up from the proxy
					// side; the scope is whatever the service applies.
					return service.CleanUpRecurringBookingDeleted(request);
				}).Response;
		}

		/// <summary>
		/// Extends CreateDefaultAppointmentEntityByType with an associate id. The type still passes
		/// through TaskTypeConverter, while the id is copied as is.
		/// </summary>
		public AppointmentEntity CreateDefaultAppointmentEntityByTypeAndAssociate(ZenreTix.Data.TaskType type, int associateId)
		{
			return AppointmentEntityConverter.FromServices88(Execute<WcfAppointmentService.CreateDefaultAppointmentEntityByTypeAndAssociateRequest, WcfAppointmentService.CreateDefaultAppointmentEntityByTypeAndAssociateResponse>(
				delegate(WcfAppointmentService.CreateDefaultAppointmentEntityByTypeAndAssociateRequest request)
				{
					request.Type = TaskTypeConverter.ToServices88(type);
					// The associate id is copied without any check, so zero or an unknown id
					// reaches the service unchanged.
					request.AssociateId = associateId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.CreateDefaultAppointmentEntityByTypeAndAssociateRequest request)
				{
					return service.CreateDefaultAppointmentEntityByTypeAndAssociate(request);
				}).Response);
		}

		/// <summary>
		/// The array is returned unconverted. It is expected to line up with associateIds, but this
		/// code does not check that.
		/// </summary>
		public bool[] GetCanInsertForAssociates(int[] associateIds)
		{
			return Execute<WcfAppointmentService.GetCanInsertForAssociatesRequest, WcfAppointmentService.GetCanInsertForAssociatesResponse>(
				delegate(WcfAppointmentService.GetCanInsertForAssociatesRequest request)
				{
					// For associateIds {5, 9} a two-element reply is expected, but a reply of
					// another length would be passed back as is, so callers indexing by position
					// must check the length themselves.
					request.AssociateIds = associateIds;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetCanInsertForAssociatesRequest request)
				{
					return service.GetCanInsertForAssociates(request);
				}).Response;
		}

		/// <summary>
		/// The bool comes straight from Response, with no converter, as in the other yes-or-no
		/// queries in this class.
		/// </summary>
		public bool GetAppointmentHaveParticipantsWithEmail(int appointmentId)
		{
			return Execute<WcfAppointmentService.GetAppointmentHaveParticipantsWithEmailRequest, WcfAppointmentService.GetAppointmentHaveParticipantsWithEmailResponse>(
				delegate(WcfAppointmentService.GetAppointmentHaveParticipantsWithEmailRequest request)
				{
					request.AppointmentId = appointmentId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetAppointmentHaveParticipantsWithEmailRequest request)
				{
					return service.GetAppointmentHaveParticipantsWithEmail(request);
				}).Response;
		}
	
		/// <summary>
		/// All four values are forwarded unchanged. createNow and ownerId are handled by the
		/// service.
		/// </summary>
		public AppointmentEntity CreateDefaultAppointmentEntityFromSaleSuggestion(int suggestedAppointmentId, int saleId, bool createNow, int ownerId)
		{
			return AppointmentEntityConverter.FromServices88(Execute<WcfAppointmentService.CreateDefaultAppointmentEntityFromSaleSuggestionRequest, WcfAppointmentService.CreateDefaultAppointmentEntityFromSaleSuggestionResponse>(
				delegate(WcfAppointmentService.CreateDefaultAppointmentEntityFromSaleSuggestionRequest request)
				{
					// The four values are copied one to one. None is checked here, so a zero sale
					// id or owner id goes to the service as given.
					request.SuggestedAppointmentId = suggestedAppointmentId;
					request.SaleId = saleId;
					request.CreateNow = createNow;
					request.OwnerId = ownerId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.CreateDefaultAppointmentEntityFromSaleSuggestionRequest request)
				{
					return service.CreateDefaultAppointmentEntityFromSaleSuggestion(request);
				}).Response);
		}

		/// <summary>
		/// skipCompleteCheck is passed through. Its meaning is decided by the service.
		/// </summary>
		public SuggestedAppointment GetNextSuggestedAppointmentBySale(int saleId, int currentAppointmentId, bool skipCompleteCheck)
		{
			return SuggestedAppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetNextSuggestedAppointmentBySaleRequest, WcfAppointmentService.GetNextSuggestedAppointmentBySaleResponse>(
				delegate(WcfAppointmentService.GetNextSuggestedAppointmentBySaleRequest request)
				{
					request.SaleId = saleId;
					// The current appointment id is forwarded with each call, and this class keeps
					// nothing between calls, so the caller must supply it again every time.
					request.CurrentAppointmentId = currentAppointmentId;
					request.SkipCompleteCheck = skipCompleteCheck;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetNextSuggestedAppointmentBySaleRequest request)
				{
					return service.GetNextSuggestedAppointmentBySale(request);
				}).Response);
		}

		/// <summary>
		/// Sends only a sale id. Every value in the returned entity is filled by the service and
		/// converted back with AppointmentEntityConverter.
		/// </summary>
		public AppointmentEntity CreateDefaultReOpenAppointment(int saleId)
		{
			return AppointmentEntityConverter.FromServices88(Execute<WcfAppointmentService.CreateDefaultReOpenAppointmentRequest, WcfAppointmentService.CreateDefaultReOpenAppointmentResponse>(
				delegate(WcfAppointmentService.CreateDefaultReOpenAppointmentRequest request)
				{
					request.SaleId = saleId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.CreateDefaultReOpenAppointmentRequest request)
				{
					return service.CreateDefaultReOpenAppointment(request);
				}).Response);
		}

		/// <summary>
		/// Mirrors CreateDefaultAppointmentEntityFromSaleSuggestion, with a project id in place of
		/// the sale id. The other three values are copied the same way.
		/// </summary>
		public AppointmentEntity CreateDefaultAppointmentEntityFromProjectSuggestion(int suggestedAppointmentId, int projectId, bool createNow, int ownerId)
		{
			return AppointmentEntityConverter.FromServices88(Execute<WcfAppointmentService.CreateDefaultAppointmentEntityFromProjectSuggestionRequest, WcfAppointmentService.CreateDefaultAppointmentEntityFromProjectSuggestionResponse>(
				delegate(WcfAppointmentService.CreateDefaultAppointmentEntityFromProjectSuggestionRequest request)
				{
					request.SuggestedAppointmentId = suggestedAppointmentId;
					// The project id takes the place of SaleId; the two suggestion methods set
					// different request fields and call different service operations.
					request.ProjectId = projectId;
					request.CreateNow = createNow;
					request.OwnerId = ownerId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.CreateDefaultAppointmentEntityFromProjectSuggestionRequest request)
				{
					return service.CreateDefaultAppointmentEntityFromProjectSuggestion(request);
				}).Response);
		}

		/// <summary>
		/// The UID is sent as a plain string alongside the converted entity.
		/// </summary>
		public AppointmentEntity CreateAppointmentForUID(AppointmentEntity appointmentEntity, string uID)
		{
			return AppointmentEntityConverter.FromServices88(Execute<WcfAppointmentService.CreateAppointmentForUIDRequest, WcfAppointmentService.CreateAppointmentForUIDResponse>(
				delegate(WcfAppointmentService.CreateAppointmentForUIDRequest request)
				{
					request.AppointmentEntity = AppointmentEntityConverter.ToServices88(appointmentEntity);
					// The UID string is copied unchanged and is not validated, trimmed or checked
					// for null here.
					request.UID = uID;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.CreateAppointmentForUIDRequest request)
				{
					return service.CreateAppointmentForUID(request);
				}).Response);
		}

		/// <summary>
		/// Counterpart of CreateAppointmentForUID. The UID string is sent unchanged, so differences
		/// in case or surrounding spaces reach the service as they are, and the matching entity is
		/// converted back.
		/// </summary>
		public AppointmentEntity GetAppointmentFromUID(string uID)
		{
			return AppointmentEntityConverter.FromServices88(Execute<WcfAppointmentService.GetAppointmentFromUIDRequest, WcfAppointmentService.GetAppointmentFromUIDResponse>(
				delegate(WcfAppointmentService.GetAppointmentFromUIDRequest request)
				{
					request.UID = uID;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetAppointmentFromUIDRequest request)
				{
					return service.GetAppointmentFromUID(request);
				}).Response);
		}

		public bool CanAssignToProjectMember(int projectId, int suggestedAppointmentId)
		{
			// Both ids are forwarded and the bool reply is returned as is, with no converter.
			return Execute<WcfAppointmentService.CanAssignToProjectMemberRequest, WcfAppointmentService.CanAssignToProjectMemberResponse>(
				delegate(WcfAppointmentService.CanAssignToProjectMemberRequest request)
				{
					request.ProjectId = projectId;
					request.SuggestedAppointmentId = suggestedAppointmentId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.CanAssignToProjectMemberRequest request)
				{
					return service.CanAssignToProjectMember(request);
				}).Response;
		}

		/// <summary>
		/// useMotherId is forwarded as a flag. This proxy does not interpret it.
		/// </summary>
		public string GetUIDFromAppointmentId(int appointmentId, bool useMotherId)
		{
			return Execute<WcfAppointmentService.GetUIDFromAppointmentIdRequest, WcfAppointmentService.GetUIDFromAppointmentIdResponse>(
				delegate(WcfAppointmentService.GetUIDFromAppointmentIdRequest request)
				{
					request.AppointmentId = appointmentId;
					// The flag travels beside the id unchanged; it decides nothing in this proxy.
					request.UseMotherId = useMotherId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetUIDFromAppointmentIdRequest request)
				{
					return service.GetUIDFromAppointmentId(request);
				}).Response;
		}

		/// <summary>
		/// The stream is never sent as a stream. It is turned into a Base64 string before the call,
		/// because the request field IcsData is a string. The caller keeps ownership of the stream,
		/// and this method does not dispose or rewind it.
		/// </summary>
		public bool UpdateAppointmentFromIcsResponse(string emailAddress, Stream icsData)
		{
			return Execute<WcfAppointmentService.UpdateAppointmentFromIcsResponseRequest, WcfAppointmentService.UpdateAppointmentFromIcsResponseResponse>(
				delegate(WcfAppointmentService.UpdateAppointmentFromIcsResponseRequest request)
				{
					// The address is copied as a plain string, next to the encoded stream contents
					// set below.
					request.EmailAddress = emailAddress;
					// The stream is converted inside the fill delegate, so it is read only when
					// Execute invokes that delegate. Any read or encoding error surfaces from
					// within Execute rather than before it.
					request.IcsData = TypeConversion.ConvertToBase64String(icsData);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.UpdateAppointmentFromIcsResponseRequest request)
				{
					return service.UpdateAppointmentFromIcsResponse(request);
				}).Response;
		}

		/// <summary>
		/// Validation results come back through CustomConverters and not a type-specific converter,
		/// because the result is a StringDictionary.
		/// </summary>
		public StringDictionary ValidateAppointmentEntity(AppointmentEntity appointmentEntity)
		{
			return CustomConverters.FromServices88(Execute<WcfAppointmentService.ValidateAppointmentEntityRequest, WcfAppointmentService.ValidateAppointmentEntityResponse>(
				delegate(WcfAppointmentService.ValidateAppointmentEntityRequest request)
				{
					// The entity is converted out as in the save methods, but this operation
					// returns validation results instead of a saved entity.
					request.AppointmentEntity = AppointmentEntityConverter.ToServices88(appointmentEntity);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.ValidateAppointmentEntityRequest request)
				{
					return service.ValidateAppointmentEntity(request);
				}).Response);
		}

		/// <summary>
		/// The entity field on this request is named Appointment, not AppointmentEntity, although
		/// it carries a converted AppointmentEntity.
		/// </summary>
		public bool WillSendEmail(AppointmentEntity appointment)
		{
			return Execute<WcfAppointmentService.WillSendEmailRequest, WcfAppointmentService.WillSendEmailResponse>(
				delegate(WcfAppointmentService.WillSendEmailRequest request)
				{
					// The entity is converted with the same converter as in Save, so WillSendEmail
					// and Save are given the same representation of a given entity.
					request.Appointment = AppointmentEntityConverter.ToServices88(appointment);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.WillSendEmailRequest request)
				{
					return service.WillSendEmail(request);
				}).Response;
		}

		/// <summary>
		/// Only SMTP settings are sent here, unlike Save and Delete, which also send IMAP settings.
		/// </summary>
		public void AcceptWithSmtpEmailConfirmation(int appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode, EMailConnectionInfo smtpEMailConnectionInfo)
		{
			Execute<WcfAppointmentService.AcceptWithSmtpEmailConfirmationRequest, WcfAppointmentService.AcceptWithSmtpEmailConfirmationResponse>(
				delegate(WcfAppointmentService.AcceptWithSmtpEmailConfirmationRequest request)
				{
					request.AppointmentId = appointmentId;
					request.UpdateMode = RecurrenceUpdateModeConverter.ToServices88(updateMode);
					// Only SMTP settings are converted here. The update mode is converted first,
					// in the same way as in Accept.
					request.SmtpEMailConnectionInfo = EMailConnectionInfoConverter.ToServices88(smtpEMailConnectionInfo);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.AcceptWithSmtpEmailConfirmationRequest request)
				{
					return service.AcceptWithSmtpEmailConfirmation(request);
				});
		}

		/// <summary>
		/// The reject reason is sent as is, and nothing is returned.
		/// </summary>
		public void RejectWithSmtpEmailConfirmation(int appointmentId, string rejectReason, ZenreTix.Data.RecurrenceUpdateMode updateMode, EMailConnectionInfo smtpEMailConnectionInfo)
		{
			Execute<WcfAppointmentService.RejectWithSmtpEmailConfirmationRequest, WcfAppointmentService.RejectWithSmtpEmailConfirmationResponse>(
				delegate(WcfAppointmentService.RejectWithSmtpEmailConfirmationRequest request)
				{
					request.AppointmentId = appointmentId;
					request.RejectReason = rejectReason;
					request.UpdateMode = RecurrenceUpdateModeConverter.ToServices88(updateMode);
					// The SMTP info is converted last, after the reason and mode; all four values
					// reach the service in one request.
					request.SmtpEMailConnectionInfo = EMailConnectionInfoConverter.ToServices88(smtpEMailConnectionInfo);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.RejectWithSmtpEmailConfirmationRequest request)
				{
					return service.RejectWithSmtpEmailConfirmation(request);
				});
		}

		/// <summary>
		/// Batch form of GetAppointment. The id array goes out unchanged, and the reply is mapped
		/// with the array overload of AppointmentConverter; whether it keeps the id order or drops
		/// unknown ids is left to the service.
		/// </summary>
		public Appointment[] GetAppointmentList(int[] appointmentIds)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetAppointmentListRequest, WcfAppointmentService.GetAppointmentListResponse>(
				delegate(WcfAppointmentService.GetAppointmentListRequest request)
				{
					request.AppointmentIds = appointmentIds;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetAppointmentListRequest request)
				{
					return service.GetAppointmentList(request);
				}).Response);
		}

		/// <summary>
		/// startTime, endTime and count are forwarded untouched. Any limits on the range or on
		/// count are applied by the service.
		/// </summary>
		public Appointment[] GetMyAppointments(DateTime startTime, DateTime endTime, int count)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetMyAppointmentsRequest, WcfAppointmentService.GetMyAppointmentsResponse>(
				delegate(WcfAppointmentService.GetMyAppointmentsRequest request)
				{
					request.StartTime = startTime;
					request.EndTime = endTime;
					// The count is copied as given. A zero or negative count is not turned into a
					// default here.
					request.Count = count;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetMyAppointmentsRequest request)
				{
					return service.GetMyAppointments(request);
				}).Response);
		}

		/// <summary>
		/// Adds a person id and the includeProjectAppointments flag to the time window and count
		/// that GetMyAppointments uses. All five values are copied without checks.
		/// </summary>
		public Appointment[] GetPersonAppointments(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetPersonAppointmentsRequest, WcfAppointmentService.GetPersonAppointmentsResponse>(
				delegate(WcfAppointmentService.GetPersonAppointmentsRequest request)
				{
					request.PersonId = personId;
					// The flag is forwarded unchanged; whether project appointments are included
					// is decided by the service.
					request.IncludeProjectAppointments = includeProjectAppointments;
					request.StartTime = startTime;
					request.EndTime = endTime;
					request.Count = count;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetPersonAppointmentsRequest request)
				{
					return service.GetPersonAppointments(request);
				}).Response);
		}

		/// <summary>
		/// Takes the same three inputs as GetMyAppointments but calls a separate service operation.
		/// This proxy does not merge or compare the two result sets.
		/// </summary>
		public Appointment[] GetMyDiary(DateTime startTime, DateTime endTime, int count)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetMyDiaryRequest, WcfAppointmentService.GetMyDiaryResponse>(
				delegate(WcfAppointmentService.GetMyDiaryRequest request)
				{
					request.StartTime = startTime;
					request.EndTime = endTime;
					request.Count = count;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetMyDiaryRequest request)
				{
					return service.GetMyDiary(request);
				}).Response);
		}

		/// <summary>
		/// Sends only a count, with no time window or person.
		/// </summary>
		public Appointment[] GetMyTasks(int count)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetMyTasksRequest, WcfAppointmentService.GetMyTasksResponse>(
				delegate(WcfAppointmentService.GetMyTasksRequest request)
				{
					request.Count = count;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetMyTasksRequest request)
				{
					return service.GetMyTasks(request);
				}).Response);
		}

		/// <summary>
		/// Person-scoped form of GetMyDiary. The person id, window and count are forwarded
		/// unchanged, and the reply goes through AppointmentConverter's array overload.
		/// </summary>
		public Appointment[] GetPersonDiary(int personId, DateTime startTime, DateTime endTime, int count)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetPersonDiaryRequest, WcfAppointmentService.GetPersonDiaryResponse>(
				delegate(WcfAppointmentService.GetPersonDiaryRequest request)
				{
					request.PersonId = personId;
					request.StartTime = startTime;
					request.EndTime = endTime;
					request.Count = count;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetPersonDiaryRequest request)
				{
					return service.GetPersonDiary(request);
				}).Response);
		}

		/// <summary>
		/// Person-scoped form of GetMyTasks: a person id and a count, with no time window.
		/// </summary>
		public Appointment[] GetPersonTasks(int personId, int count)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetPersonTasksRequest, WcfAppointmentService.GetPersonTasksResponse>(
				delegate(WcfAppointmentService.GetPersonTasksRequest request)
				{
					request.PersonId = personId;
					request.Count = count;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetPersonTasksRequest request)
				{
					return service.GetPersonTasks(request);
				}).Response);
		}

		/// <summary>
		/// Adds an appointment type filter to GetPersonAppointments' inputs. This is the only
		/// converted value; the ids, dates and count are plain copies.
		/// </summary>
		public Appointment[] GetPersonAppointmentsByType(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, ZenreTix.Data.AppointmentType appointmentType)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetPersonAppointmentsByTypeRequest, WcfAppointmentService.GetPersonAppointmentsByTypeResponse>(
				delegate(WcfAppointmentService.GetPersonAppointmentsByTypeRequest request)
				{
					request.PersonId = personId;
					request.IncludeProjectAppointments = includeProjectAppointments;
					request.StartTime = startTime;
					request.EndTime = endTime;
					request.Count = count;
					// The type must have a Services88 counterpart in AppointmentTypeConverter, or
					// the call fails within Execute before reaching the service.
					request.AppointmentType = AppointmentTypeConverter.ToServices88(appointmentType);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetPersonAppointmentsByTypeRequest request)
				{
					return service.GetPersonAppointmentsByType(request);
				}).Response);
		}

		/// <summary>
		/// Project-scoped query. It has no includeProjectAppointments flag, since the scope is
		/// already a project, and it copies the window and count unchanged.
		/// </summary>
		public Appointment[] GetProjectAppointments(int projectId, DateTime startTime, DateTime endTime, int count)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetProjectAppointmentsRequest, WcfAppointmentService.GetProjectAppointmentsResponse>(
				delegate(WcfAppointmentService.GetProjectAppointmentsRequest request)
				{
					request.ProjectId = projectId;
					request.StartTime = startTime;
					request.EndTime = endTime;
					request.Count = count;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetProjectAppointmentsRequest request)
				{
					return service.GetProjectAppointments(request);
				}).Response);
		}

		/// <summary>
		/// Project query with a type filter; only the appointment type goes through a converter.
		/// </summary>
		public Appointment[] GetProjectAppointmentsByType(int projectId, DateTime startTime, DateTime endTime, int count, ZenreTix.Data.AppointmentType appointmentType)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetProjectAppointmentsByTypeRequest, WcfAppointmentService.GetProjectAppointmentsByTypeResponse>(
				delegate(WcfAppointmentService.GetProjectAppointmentsByTypeRequest request)
				{
					request.ProjectId = projectId;
					request.StartTime = startTime;
					request.EndTime = endTime;
					request.Count = count;
					request.AppointmentType = AppointmentTypeConverter.ToServices88(appointmentType);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetProjectAppointmentsByTypeRequest request)
				{
					return service.GetProjectAppointmentsByType(request);
				}).Response);
		}

		/// <summary>
		/// Contact-scoped query with the same window and count fields as the person and project
		/// queries.
		/// </summary>
		public Appointment[] GetContactAppointments(int contactId, DateTime startTime, DateTime endTime, int count)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetContactAppointmentsRequest, WcfAppointmentService.GetContactAppointmentsResponse>(
				delegate(WcfAppointmentService.GetContactAppointmentsRequest request)
				{
					request.ContactId = contactId;
					request.StartTime = startTime;
					request.EndTime = endTime;
					request.Count = count;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetContactAppointmentsRequest request)
				{
					return service.GetContactAppointments(request);
				}).Response);
		}

		/// <summary>
		/// Contact query with a type filter converted by AppointmentTypeConverter.
		/// </summary>
		public Appointment[] GetContactAppointmentsByType(int contactId, DateTime startTime, DateTime endTime, int count, ZenreTix.Data.AppointmentType appointmentType)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetContactAppointmentsByTypeRequest, WcfAppointmentService.GetContactAppointmentsByTypeResponse>(
				delegate(WcfAppointmentService.GetContactAppointmentsByTypeRequest request)
				{
					request.ContactId = contactId;
					request.StartTime = startTime;
					request.EndTime = endTime;
					request.Count = count;
					request.AppointmentType = AppointmentTypeConverter.ToServices88(appointmentType);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetContactAppointmentsByTypeRequest request)
				{
					return service.GetContactAppointmentsByType(request);
				}).Response);
		}

		/// <summary>
		/// Takes a person id, not a project id, and calls the project-member operation. It has no
		/// includeProjectAppointments flag, unlike GetPersonAppointments.
		/// </summary>
		public Appointment[] GetProjectMemberAppointments(int personId, DateTime startTime, DateTime endTime, int count)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetProjectMemberAppointmentsRequest, WcfAppointmentService.GetProjectMemberAppointmentsResponse>(
				delegate(WcfAppointmentService.GetProjectMemberAppointmentsRequest request)
				{
					request.PersonId = personId;
					request.StartTime = startTime;
					request.EndTime = endTime;
					request.Count = count;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetProjectMemberAppointmentsRequest request)
				{
					return service.GetProjectMemberAppointments(request);
				}).Response);
		}

		/// <summary>
		/// Project-member query with a type filter; the person id, window and count are copied as
		/// in GetProjectMemberAppointments.
		/// </summary>
		public Appointment[] GetProjectMemberAppointmentsByType(int personId, DateTime startTime, DateTime endTime, int count, ZenreTix.Data.AppointmentType appointmentType)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetProjectMemberAppointmentsByTypeRequest, WcfAppointmentService.GetProjectMemberAppointmentsByTypeResponse>(
				delegate(WcfAppointmentService.GetProjectMemberAppointmentsByTypeRequest request)
				{
					request.PersonId = personId;
					request.StartTime = startTime;
					request.EndTime = endTime;
					request.Count = count;
					request.AppointmentType = AppointmentTypeConverter.ToServices88(appointmentType);
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetProjectMemberAppointmentsByTypeRequest request)
				{
					return service.GetProjectMemberAppointmentsByType(request);
				}).Response);
		}

		/// <summary>
		/// Adds one task id to GetPersonAppointments' inputs. The ByTasks and ByTaskHeading
		/// variants below differ only in sending an id array or a task heading id instead.
		/// </summary>
		public Appointment[] GetPersonAppointmentsByTask(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, int taskId)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetPersonAppointmentsByTaskRequest, WcfAppointmentService.GetPersonAppointmentsByTaskResponse>(
				delegate(WcfAppointmentService.GetPersonAppointmentsByTaskRequest request)
				{
					request.PersonId = personId;
					request.IncludeProjectAppointments = includeProjectAppointments;
					request.StartTime = startTime;
					request.EndTime = endTime;
					request.Count = count;
					request.TaskId = taskId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetPersonAppointmentsByTaskRequest request)
				{
					return service.GetPersonAppointmentsByTask(request);
				}).Response);
		}

		public Appointment[] GetPersonAppointmentsByTasks(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, int[] taskIds)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetPersonAppointmentsByTasksRequest, WcfAppointmentService.GetPersonAppointmentsByTasksResponse>(
				delegate(WcfAppointmentService.GetPersonAppointmentsByTasksRequest request)
				{
					request.PersonId = personId;
					request.IncludeProjectAppointments = includeProjectAppointments;
					request.StartTime = startTime;
					request.EndTime = endTime;
					request.Count = count;
					// The task id array is sent by reference as it is. A null or empty array is
					// neither rejected nor read as no filter here; its meaning is left to the
					// service.
					request.TaskIds = taskIds;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetPersonAppointmentsByTasksRequest request)
				{
					return service.GetPersonAppointmentsByTasks(request);
				}).Response);
		}

		/// <summary>
		/// Filters by task heading id in place of task ids; the other five values are copied as in
		/// the person queries above.
		/// </summary>
		public Appointment[] GetPersonAppointmentsByTaskHeading(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, int taskHeadingId)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetPersonAppointmentsByTaskHeadingRequest, WcfAppointmentService.GetPersonAppointmentsByTaskHeadingResponse>(
				delegate(WcfAppointmentService.GetPersonAppointmentsByTaskHeadingRequest request)
				{
					request.PersonId = personId;
					request.IncludeProjectAppointments = includeProjectAppointments;
					request.StartTime = startTime;
					request.EndTime = endTime;
					request.Count = count;
					request.TaskHeadingId = taskHeadingId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetPersonAppointmentsByTaskHeadingRequest request)
				{
					return service.GetPersonAppointmentsByTaskHeading(request);
				}).Response);
		}

		/// <summary>
		/// Project query filtered by one task id.
		/// </summary>
		public Appointment[] GetProjectAppointmentsByTask(int projectId, DateTime startTime, DateTime endTime, int count, int taskId)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetProjectAppointmentsByTaskRequest, WcfAppointmentService.GetProjectAppointmentsByTaskResponse>(
				delegate(WcfAppointmentService.GetProjectAppointmentsByTaskRequest request)
				{
					request.ProjectId = projectId;
					request.StartTime = startTime;
					request.EndTime = endTime;
					request.Count = count;
					request.TaskId = taskId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetProjectAppointmentsByTaskRequest request)
				{
					return service.GetProjectAppointmentsByTask(request);
				}).Response);
		}

		/// <summary>
		/// Project query filtered by a task id array, sent unchanged.
		/// </summary>
		public Appointment[] GetProjectAppointmentsByTasks(int projectId, DateTime startTime, DateTime endTime, int count, int[] taskIds)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetProjectAppointmentsByTasksRequest, WcfAppointmentService.GetProjectAppointmentsByTasksResponse>(
				delegate(WcfAppointmentService.GetProjectAppointmentsByTasksRequest request)
				{
					request.ProjectId = projectId;
					request.StartTime = startTime;
					request.EndTime = endTime;
					request.Count = count;
					request.TaskIds = taskIds;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetProjectAppointmentsByTasksRequest request)
				{
					return service.GetProjectAppointmentsByTasks(request);
				}).Response);
		}

		/// <summary>
		/// Project query filtered by task heading id.
		/// </summary>
		public Appointment[] GetProjectAppointmentsByTaskHeading(int projectId, DateTime startTime, DateTime endTime, int count, int taskHeadingId)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetProjectAppointmentsByTaskHeadingRequest, WcfAppointmentService.GetProjectAppointmentsByTaskHeadingResponse>(
				delegate(WcfAppointmentService.GetProjectAppointmentsByTaskHeadingRequest request)
				{
					request.ProjectId = projectId;
					request.StartTime = startTime;
					request.EndTime = endTime;
					request.Count = count;
					request.TaskHeadingId = taskHeadingId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetProjectAppointmentsByTaskHeadingRequest request)
				{
					return service.GetProjectAppointmentsByTaskHeading(request);
				}).Response);
		}

		/// <summary>
		/// Project-member query filtered by one task id; like the other project-member calls it is
		/// keyed by a person id.
		/// </summary>
		public Appointment[] GetProjectMemberAppointmentsByTask(int personId, DateTime startTime, DateTime endTime, int count, int taskId)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetProjectMemberAppointmentsByTaskRequest, WcfAppointmentService.GetProjectMemberAppointmentsByTaskResponse>(
				delegate(WcfAppointmentService.GetProjectMemberAppointmentsByTaskRequest request)
				{
					request.PersonId = personId;
					request.StartTime = startTime;
					request.EndTime = endTime;
					request.Count = count;
					request.TaskId = taskId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetProjectMemberAppointmentsByTaskRequest request)
				{
					return service.GetProjectMemberAppointmentsByTask(request);
				}).Response);
		}

		/// <summary>
		/// Project-member query filtered by a task id array, sent unchanged.
		/// </summary>
		public Appointment[] GetProjectMemberAppointmentsByTasks(int personId, DateTime startTime, DateTime endTime, int count, int[] taskIds)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetProjectMemberAppointmentsByTasksRequest, WcfAppointmentService.GetProjectMemberAppointmentsByTasksResponse>(
				delegate(WcfAppointmentService.GetProjectMemberAppointmentsByTasksRequest request)
				{
					request.PersonId = personId;
					request.StartTime = startTime;
					request.EndTime = endTime;
					request.Count = count;
					request.TaskIds = taskIds;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetProjectMemberAppointmentsByTasksRequest request)
				{
					return service.GetProjectMemberAppointmentsByTasks(request);
				}).Response);
		}

		/// <summary>
		/// Project-member query filtered by task heading id.
		/// </summary>
		public Appointment[] GetProjectMemberAppointmentsByTaskHeading(int personId, DateTime startTime, DateTime endTime, int count, int taskHeadingId)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetProjectMemberAppointmentsByTaskHeadingRequest, WcfAppointmentService.GetProjectMemberAppointmentsByTaskHeadingResponse>(
				delegate(WcfAppointmentService.GetProjectMemberAppointmentsByTaskHeadingRequest request)
				{
					request.PersonId = personId;
					request.StartTime = startTime;
					request.EndTime = endTime;
					request.Count = count;
					request.TaskHeadingId = taskHeadingId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetProjectMemberAppointmentsByTaskHeadingRequest request)
				{
					return service.GetProjectMemberAppointmentsByTaskHeading(request);
				}).Response);
		}

		/// <summary>
		/// Contact query filtered by one task id.
		/// </summary>
		public Appointment[] GetContactAppointmentsByTask(int contactId, DateTime startTime, DateTime endTime, int count, int taskId)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetContactAppointmentsByTaskRequest, WcfAppointmentService.GetContactAppointmentsByTaskResponse>(
				delegate(WcfAppointmentService.GetContactAppointmentsByTaskRequest request)
				{
					request.ContactId = contactId;
					request.StartTime = startTime;
					request.EndTime = endTime;
					request.Count = count;
					request.TaskId = taskId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetContactAppointmentsByTaskRequest request)
				{
					return service.GetContactAppointmentsByTask(request);
				}).Response);
		}

		/// <summary>
		/// Contact query filtered by a task id array, sent unchanged.
		/// </summary>
		public Appointment[] GetContactAppointmentsByTasks(int contactId, DateTime startTime, DateTime endTime, int count, int[] taskIds)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetContactAppointmentsByTasksRequest, WcfAppointmentService.GetContactAppointmentsByTasksResponse>(
				delegate(WcfAppointmentService.GetContactAppointmentsByTasksRequest request)
				{
					request.ContactId = contactId;
					request.StartTime = startTime;
					request.EndTime = endTime;
					request.Count = count;
					request.TaskIds = taskIds;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetContactAppointmentsByTasksRequest request)
				{
					return service.GetContactAppointmentsByTasks(request);
				}).Response);
		}

		/// <summary>
		/// Contact query filtered by task heading id; it completes the set of person, project,
		/// project-member and contact task filters.
		/// </summary>
		public Appointment[] GetContactAppointmentsByTaskHeading(int contactId, DateTime startTime, DateTime endTime, int count, int taskHeadingId)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetContactAppointmentsByTaskHeadingRequest, WcfAppointmentService.GetContactAppointmentsByTaskHeadingResponse>(
				delegate(WcfAppointmentService.GetContactAppointmentsByTaskHeadingRequest request)
				{
					request.ContactId = contactId;
					request.StartTime = startTime;
					request.EndTime = endTime;
					request.Count = count;
					request.TaskHeadingId = taskHeadingId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetContactAppointmentsByTaskHeadingRequest request)
				{
					return service.GetContactAppointmentsByTaskHeading(request);
				}).Response);
		}

		/// <summary>
		/// This returns a single Appointment, although it goes through the same converter as the
		/// list calls.
		/// </summary>
		public Appointment GetPublishedAppointment(int appointmentId)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetPublishedAppointmentRequest, WcfAppointmentService.GetPublishedAppointmentResponse>(
				delegate(WcfAppointmentService.GetPublishedAppointmentRequest request)
				{
					// Only the id is sent, as in GetAppointment, but to the published operation.
					request.AppointmentId = appointmentId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetPublishedAppointmentRequest request)
				{
					return service.GetPublishedAppointment(request);
				}).Response);
		}

		/// <summary>
		/// The array overload of AppointmentConverter handles the list reply.
		/// </summary>
		public Appointment[] GetPublishedAppointments(int[] appointmentIds)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetPublishedAppointmentsRequest, WcfAppointmentService.GetPublishedAppointmentsResponse>(
				delegate(WcfAppointmentService.GetPublishedAppointmentsRequest request)
				{
					// The id array is sent unchanged. The order and length of the reply are
					// decided by the service, not matched to the ids here.
					request.AppointmentIds = appointmentIds;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetPublishedAppointmentsRequest request)
				{
					return service.GetPublishedAppointments(request);
				}).Response);
		}

		/// <summary>
		/// Sends an empty request; the service alone decides which published appointments come
		/// back.
		/// </summary>
		public Appointment[] GetMyPublishedAppointments()
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetMyPublishedAppointmentsRequest, WcfAppointmentService.GetMyPublishedAppointmentsResponse>(
				delegate(WcfAppointmentService.GetMyPublishedAppointmentsRequest request)
				{
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetMyPublishedAppointmentsRequest request)
				{
					return service.GetMyPublishedAppointments(request);
				}).Response);
		}

		/// <summary>
		/// Only a project id is sent, with no date window or count, unlike GetProjectAppointments.
		/// </summary>
		public Appointment[] GetPublishedProjectAppointments(int projectId)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetPublishedProjectAppointmentsRequest, WcfAppointmentService.GetPublishedProjectAppointmentsResponse>(
				delegate(WcfAppointmentService.GetPublishedProjectAppointmentsRequest request)
				{
					request.ProjectId = projectId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetPublishedProjectAppointmentsRequest request)
				{
					return service.GetPublishedProjectAppointments(request);
				}).Response);
		}

		/// <summary>
		/// Sends only the task heading id, with no person, project, date window or count, unlike
		/// the ByTaskHeading queries above.
		/// </summary>
		public Appointment[] GetAppointmentsByTaskHeading(int taskHeadingId)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetAppointmentsByTaskHeadingRequest, WcfAppointmentService.GetAppointmentsByTaskHeadingResponse>(
				delegate(WcfAppointmentService.GetAppointmentsByTaskHeadingRequest request)
				{
					request.TaskHeadingId = taskHeadingId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetAppointmentsByTaskHeadingRequest request)
				{
					return service.GetAppointmentsByTaskHeading(request);
				}).Response);
		}

		/// <summary>
		/// Keyed by an associate id rather than a person id; otherwise it sends the same window and
		/// count as GetPersonDiary.
		/// </summary>
		public Appointment[] GetAssociateDiary(int associateId, DateTime startTime, DateTime endTime, int count)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetAssociateDiaryRequest, WcfAppointmentService.GetAssociateDiaryResponse>(
				delegate(WcfAppointmentService.GetAssociateDiaryRequest request)
				{
					request.AssociateId = associateId;
					request.StartTime = startTime;
					request.EndTime = endTime;
					request.Count = count;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetAssociateDiaryRequest request)
				{
					return service.GetAssociateDiary(request);
				}).Response);
		}

		/// <summary>
		/// groupType is a raw integer passed straight through.
		/// </summary>
		public Appointment[] GetDiaryByGroup(int groupId, int groupType, DateTime startTime, DateTime endTime, int count)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetDiaryByGroupRequest, WcfAppointmentService.GetDiaryByGroupResponse>(
				delegate(WcfAppointmentService.GetDiaryByGroupRequest request)
				{
					request.GroupId = groupId;
					// The integer is copied with no range check, so a value the service does not
					// recognise reaches it unchanged.
					request.GroupType = groupType;
					request.StartTime = startTime;
					request.EndTime = endTime;
					request.Count = count;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetDiaryByGroupRequest request)
				{
					return service.GetDiaryByGroup(request);
				}).Response);
		}

		/// <summary>
		/// status and type are sent as raw integers, not through converters, unlike the enum-typed
		/// methods elsewhere in this class.
		/// </summary>
		public Appointment UpdateAppointment(int id, DateTime startTime, DateTime endTime, int status, int type, int associateId)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.UpdateAppointmentRequest, WcfAppointmentService.UpdateAppointmentResponse>(
				delegate(WcfAppointmentService.UpdateAppointmentRequest request)
				{
					// The id goes into a request field named Id, not AppointmentId as in most
					// other calls, and the updated appointment is converted back with
					// AppointmentConverter.
					request.Id = id;
					request.StartTime = startTime;
					request.EndTime = endTime;
					request.Status = status;
					request.Type = type;
					request.AssociateId = associateId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.UpdateAppointmentRequest request)
				{
					return service.UpdateAppointment(request);
				}).Response);
		}

		/// <summary>
		/// This takes no count, unlike the other diary queries.
		/// </summary>
		public Appointment[] GetAssociatesDiary(int[] associateIds, DateTime startTime, DateTime endTime)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetAssociatesDiaryRequest, WcfAppointmentService.GetAssociatesDiaryResponse>(
				delegate(WcfAppointmentService.GetAssociatesDiaryRequest request)
				{
					// The associate id array is sent by reference as it is; an empty array is not
					// short-circuited here.
					request.AssociateIds = associateIds;
					request.StartTime = startTime;
					request.EndTime = endTime;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetAssociatesDiaryRequest request)
				{
					return service.GetAssociatesDiary(request);
				}).Response);
		}

		/// <summary>
		/// Both ids are forwarded unchanged, and the records come back through the same
		/// AppointmentConverter array overload as the diary queries.
		/// </summary>
		public Appointment[] GetAppointmentRecords(int motherId, int recurrenceRuleId)
		{
			return AppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetAppointmentRecordsRequest, WcfAppointmentService.GetAppointmentRecordsResponse>(
				delegate(WcfAppointmentService.GetAppointmentRecordsRequest request)
				{
					request.MotherId = motherId;
					request.RecurrenceRuleId = recurrenceRuleId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetAppointmentRecordsRequest request)
				{
					return service.GetAppointmentRecords(request);
				}).Response);
		}

		/// <summary>
		/// The reply uses its own sync-data converter, not AppointmentConverter.
		/// </summary>
		public AppointmentSyncData[] GetMySyncAppointments(DateTime startTime, DateTime endTime)
		{
			return AppointmentSyncDataConverter.FromServices88(Execute<WcfAppointmentService.GetMySyncAppointmentsRequest, WcfAppointmentService.GetMySyncAppointmentsResponse>(
				delegate(WcfAppointmentService.GetMySyncAppointmentsRequest request)
				{
					// Only the window is sent, with no count, so any limit on the number of items
					// returned comes from the service.
					request.StartTime = startTime;
					request.EndTime = endTime;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetMySyncAppointmentsRequest request)
				{
					return service.GetMySyncAppointments(request);
				}).Response);
		}

		/// <summary>
		/// Uses StartDate and EndDate field names, not StartTime and EndTime, and converts the
		/// reply with DayInformationListItemConverter.
		/// </summary>
		public DayInformationListItem[] GetDayInformationListByDatesAndAssociate(DateTime startDate, DateTime endDate, int associateId)
		{
			return DayInformationListItemConverter.FromServices88(Execute<WcfAppointmentService.GetDayInformationListByDatesAndAssociateRequest, WcfAppointmentService.GetDayInformationListByDatesAndAssociateResponse>(
				delegate(WcfAppointmentService.GetDayInformationListByDatesAndAssociateRequest request)
				{
					request.StartDate = startDate;
					request.EndDate = endDate;
					request.AssociateId = associateId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetDayInformationListByDatesAndAssociateRequest request)
				{
					return service.GetDayInformationListByDatesAndAssociate(request);
				}).Response);
		}

		/// <summary>
		/// Sends the same three inputs as the day-information query, to a separate operation, and
		/// converts the reply with ActivityInformationListItemConverter.
		/// </summary>
		public ActivityInformationListItem[] GetActivityInformationListByDatesAndAssociate(DateTime startDate, DateTime endDate, int associateId)
		{
			return ActivityInformationListItemConverter.FromServices88(Execute<WcfAppointmentService.GetActivityInformationListByDatesAndAssociateRequest, WcfAppointmentService.GetActivityInformationListByDatesAndAssociateResponse>(
				delegate(WcfAppointmentService.GetActivityInformationListByDatesAndAssociateRequest request)
				{
					request.StartDate = startDate;
					request.EndDate = endDate;
					request.AssociateId = associateId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetActivityInformationListByDatesAndAssociateRequest request)
				{
					return service.GetActivityInformationListByDatesAndAssociate(request);
				}).Response);
		}

		/// <summary>
		/// A third query with the same date range and associate id, converted with
		/// RedLetterInformationListItemConverter; the three share inputs but not operations or
		/// result types.
		/// </summary>
		public RedLetterInformationListItem[] GetRedLetterInformationListByDatesAndAssociate(DateTime startDate, DateTime endDate, int associateId)
		{
			return RedLetterInformationListItemConverter.FromServices88(Execute<WcfAppointmentService.GetRedLetterInformationListByDatesAndAssociateRequest, WcfAppointmentService.GetRedLetterInformationListByDatesAndAssociateResponse>(
				delegate(WcfAppointmentService.GetRedLetterInformationListByDatesAndAssociateRequest request)
				{
					request.StartDate = startDate;
					request.EndDate = endDate;
					request.AssociateId = associateId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetRedLetterInformationListByDatesAndAssociateRequest request)
				{
					return service.GetRedLetterInformationListByDatesAndAssociate(request);
				}).Response);
		}

		/// <summary>
		/// The lead time is in minutes, as the parameter name says, and is forwarded unchanged.
		/// </summary>
		public MultiAlarmData GetAlarms(bool includeInvitations, bool includeAllAppointments, int defaultAlarmLeadTimeInMinutes)
		{
			return MultiAlarmDataConverter.FromServices88(Execute<WcfAppointmentService.GetAlarmsRequest, WcfAppointmentService.GetAlarmsResponse>(
				delegate(WcfAppointmentService.GetAlarmsRequest request)
				{
					request.IncludeInvitations = includeInvitations;
					request.IncludeAllAppointments = includeAllAppointments;
					// Copied as an int with no unit conversion; a value of 15, for example,
					// reaches the service as 15.
					request.DefaultAlarmLeadTimeInMinutes = defaultAlarmLeadTimeInMinutes;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetAlarmsRequest request)
				{
					return service.GetAlarms(request);
				}).Response);
		}

		/// <summary>
		/// Twelve values are copied field by field in parameter order. When the contract changes,
		/// each assignment must be matched by name, not by position.
		/// </summary>
		public SalesActivity GenerateLead(int associateIdForNewContact, string leadDescription, string relation, int relationId, string leadContact, string leadPersonFirstname, string leadPersonLastname, string leadPersonEmail, string leadPhoneNumber, string creatorsContact, string creatorsFirstname, string creatorsLastname)
		{
			return SalesActivityConverter.FromServices88(Execute<WcfAppointmentService.GenerateLeadRequest, WcfAppointmentService.GenerateLeadResponse>(
				delegate(WcfAppointmentService.GenerateLeadRequest request)
				{
					// Each assignment pairs a parameter with the request field of the same name; a
					// reordered parameter list would still compile while sending values into the
					// wrong fields if names were not checked.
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
				delegate(IWcfAppointmentService service, WcfAppointmentService.GenerateLeadRequest request)
				{
					return service.GenerateLead(request);
				}).Response);
		}
		
		/// <summary>
		/// The values are copied one to one into the request. The created sales activity is
		/// converted back.
		/// </summary>
		public SalesActivity RequestForInfo(int associateIdForNewContact, string channel, string regarding, string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber)
		{
			return SalesActivityConverter.FromServices88(Execute<WcfAppointmentService.RequestForInfoRequest, WcfAppointmentService.RequestForInfoResponse>(
				delegate(WcfAppointmentService.RequestForInfoRequest request)
				{
					// The eight values are plain copies with no trimming or null checks; an empty
					// email address or phone number goes to the service as it is.
					request.AssociateIdForNewContact = associateIdForNewContact;
					request.Channel = channel;
					request.Regarding = regarding;
					request.ContactName = contactName;
					request.PersonFirstname = personFirstname;
					request.PersonLastname = personLastname;
					request.EmailAddress = emailAddress;
					request.PhoneNumber = phoneNumber;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.RequestForInfoRequest request)
				{
					return service.RequestForInfo(request);
				}).Response);
		}

		/// <summary>
		/// Returns the SuggestedAppointment form through SuggestedAppointmentConverter;
		/// GetSuggestedAppointmentEntity below returns the entity form through its own converter.
		/// </summary>
		public SuggestedAppointment GetSuggestedAppointment(int suggestedAppointmentId)
		{
			return SuggestedAppointmentConverter.FromServices88(Execute<WcfAppointmentService.GetSuggestedAppointmentRequest, WcfAppointmentService.GetSuggestedAppointmentResponse>(
				delegate(WcfAppointmentService.GetSuggestedAppointmentRequest request)
				{
					request.SuggestedAppointmentId = suggestedAppointmentId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetSuggestedAppointmentRequest request)
				{
					return service.GetSuggestedAppointment(request);
				}).Response);
		}

		/// <summary>
		/// Entity form of a suggested appointment, read by id and mapped with the same converter
		/// that SaveSuggestedAppointmentEntity uses on its reply.
		/// </summary>
		public SuggestedAppointmentEntity GetSuggestedAppointmentEntity(int suggestedAppointmentEntityId)
		{
			return SuggestedAppointmentEntityConverter.FromServices88(Execute<WcfAppointmentService.GetSuggestedAppointmentEntityRequest, WcfAppointmentService.GetSuggestedAppointmentEntityResponse>(
				delegate(WcfAppointmentService.GetSuggestedAppointmentEntityRequest request)
				{
					request.SuggestedAppointmentEntityId = suggestedAppointmentEntityId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetSuggestedAppointmentEntityRequest request)
				{
					return service.GetSuggestedAppointmentEntity(request);
				}).Response);
		}

		/// <summary>
		/// Reads one task list item by id and maps it with TaskListItemConverter, the same
		/// converter SaveTaskListItem uses.
		/// </summary>
		public TaskListItem GetTaskListItem(int taskListItemId)
		{
			return TaskListItemConverter.FromServices88(Execute<WcfAppointmentService.GetTaskListItemRequest, WcfAppointmentService.GetTaskListItemResponse>(
				delegate(WcfAppointmentService.GetTaskListItemRequest request)
				{
					request.TaskListItemId = taskListItemId;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetTaskListItemRequest request)
				{
					return service.GetTaskListItem(request);
				}).Response);
		}

		/// <summary>
		/// includeDeleted is forwarded. Filtering happens on the service side.
		/// </summary>
		public TaskListItem[] GetTaskListItems(bool includeDeleted)
		{
			return TaskListItemConverter.FromServices88(Execute<WcfAppointmentService.GetTaskListItemsRequest, WcfAppointmentService.GetTaskListItemsResponse>(
				delegate(WcfAppointmentService.GetTaskListItemsRequest request)
				{
					// The flag is copied unchanged, and the array reply goes through
					// TaskListItemConverter's array overload.
					request.IncludeDeleted = includeDeleted;
				},
				delegate(IWcfAppointmentService service, WcfAppointmentService.GetTaskListItemsRequest request)
				{
					return service.GetTaskListItems(request);
				}).Response);
		}
	}
}
