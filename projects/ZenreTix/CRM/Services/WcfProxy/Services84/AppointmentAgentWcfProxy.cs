/*
 * Implements IAppointmentAgent for the V84 service by forwarding each call to
 * IWcfAppointmentService through the Execute method inherited from SoWcfClient. Each method copies
 * its arguments onto a generated request object. Local ZenreTix.CRM.Services and ZenreTix.Data
 * values that have a contract counterpart pass through the matching converter's ToServices84,
 * while ints, strings, booleans, DateTime values and their arrays are assigned unchanged. The
 * reply is unwrapped through its Response property: it goes through FromServices84 when the local
 * and wire types differ, is returned raw for plain values, and is dropped entirely by the void
 * methods. The class declares no fields, so its methods share no state and need no particular call
 * order.
 */
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.Services84.Converters;
using ZenreTix.Services84.Wcf;
using System;
using System.ServiceModel;
using WcfAppointmentService = ZenreTix.Services84.Wcf.WcfAppointmentService;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// The attribute ties this class to IAppointmentAgent for the V84 service version. A proxy for
    /// another version needs its own class, attribute and set of Services84-style converters. Every
    /// public method here follows one pattern. The first delegate fills the generated request, the
    /// second makes the matching call on the WCF channel, and the reply's Response is converted
    /// back into a local type.
    /// </summary>
    [AgentRemote(typeof(IAppointmentAgent), ServiceAgentVersion.Services84)]
    public class AppointmentAgentWcfProxy : SoWcfClient<ZenreTix.Services84.Wcf.IWcfAppointmentService>, IAppointmentAgent, IAgent
    {
        /// <summary>
        /// There is no input, so the request-filling delegate is left empty. It is still passed
        /// because Execute always takes both a request filler and a service call.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentEntity CreateDefaultAppointmentEntity()
        {
            // FromServices84 maps the wire type back to the local AppointmentEntity. Callers only
            // ever see local types, never the Services84 contract types.
            return AppointmentEntityConverter.FromServices84(Execute<WcfAppointmentService.CreateDefaultAppointmentEntityRequest, WcfAppointmentService.CreateDefaultAppointmentEntityResponse>(request =>
            {
            }, (service, request) =>
            {
                // The service delegate does no work of its own. It hands the request, which the
                // empty filler above left with only the values its generated type starts with, to
                // the channel operation of the same name. The result of Execute is then unwrapped
                // through Response.
                return service.CreateDefaultAppointmentEntity(request);
            }).Response);
        }
        
        /// <summary>
        /// The entity is converted to the wire type before sending, and the reply is converted
        /// back. The caller gets a new local object built from the server's reply. The one it
        /// passed in is not updated.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentEntity SaveAppointmentEntity(ZenreTix.CRM.Services.AppointmentEntity appointmentEntity)
        {
            // The result is rebuilt from the server's reply, not from the argument. Values the
            // server sets while saving therefore appear only in the returned object, so a caller
            // that keeps editing should continue with the return value.
            return AppointmentEntityConverter.FromServices84(Execute<WcfAppointmentService.SaveAppointmentEntityRequest, WcfAppointmentService.SaveAppointmentEntityResponse>(request =>
            {
                // The conversion runs inside the filler. Whatever ToServices84 does with the
                // argument, including a null one, is the first thing that happens, before the
                // service delegate below is reached.
                request.AppointmentEntity = AppointmentEntityConverter.ToServices84(appointmentEntity);
            }, (service, request) =>
            {
                return service.SaveAppointmentEntity(request);
            }).Response);
        }
        
        /// <summary>
        /// Nothing is returned. The DeleteAppointmentEntityResponse is discarded, so the caller
        /// learns nothing from the reply itself.
        /// </summary>
        public void DeleteAppointmentEntity(System.Int32 appointmentEntityId)
        {
            // The void methods in this class call Execute only for its effect on the server.
            // Nothing here catches what Execute may throw, so any error it raises reaches the
            // caller, and that is the only feedback these methods give.
            this.Execute<WcfAppointmentService.DeleteAppointmentEntityRequest, WcfAppointmentService.DeleteAppointmentEntityResponse>(request =>
            {
                // The id is copied as given. Zero, negative or unknown ids are not filtered on
                // this side, so the server alone decides what such a value means.
                request.AppointmentEntityId = appointmentEntityId;
            }, (service, request) =>
            {
                return service.DeleteAppointmentEntity(request);
            });
        }
        
        /// <summary>
        /// Asks the server for a new suggested appointment entity with its default values. The
        /// request is empty, like the one in CreateDefaultAppointmentEntity. The reply is mapped
        /// with SuggestedAppointmentEntityConverter, because this entity has its own local and
        /// contract types.
        /// </summary>
        public ZenreTix.CRM.Services.SuggestedAppointmentEntity CreateDefaultSuggestedAppointmentEntity()
        {
            return SuggestedAppointmentEntityConverter.FromServices84(Execute<WcfAppointmentService.CreateDefaultSuggestedAppointmentEntityRequest, WcfAppointmentService.CreateDefaultSuggestedAppointmentEntityResponse>(request =>
            {
            }, (service, request) =>
            {
                return service.CreateDefaultSuggestedAppointmentEntity(request);
            }).Response);
        }
        
        /// <summary>
        /// Saves a suggested appointment entity using the same steps as SaveAppointmentEntity:
        /// convert out with ToServices84, send, then convert the reply back with FromServices84.
        /// The caller gets a new object, and the passed entity keeps its old values.
        /// </summary>
        public ZenreTix.CRM.Services.SuggestedAppointmentEntity SaveSuggestedAppointmentEntity(ZenreTix.CRM.Services.SuggestedAppointmentEntity suggestedAppointmentEntity)
        {
            return SuggestedAppointmentEntityConverter.FromServices84(Execute<WcfAppointmentService.SaveSuggestedAppointmentEntityRequest, WcfAppointmentService.SaveSuggestedAppointmentEntityResponse>(request =>
            {
                // The converter used here must match the entity type. Sending a suggested entity
                // through AppointmentEntityConverter would not fit the request field, which has
                // the contract's suggested-entity type.
                request.SuggestedAppointmentEntity = SuggestedAppointmentEntityConverter.ToServices84(suggestedAppointmentEntity);
            }, (service, request) =>
            {
                return service.SaveSuggestedAppointmentEntity(request);
            }).Response);
        }
        
        /// <summary>
        /// Returns a task list item filled with the server's defaults. Nothing is sent apart from
        /// an empty request, and TaskListItemConverter maps the wire item into the local
        /// TaskListItem.
        /// </summary>
        public ZenreTix.CRM.Services.TaskListItem CreateDefaultTaskListItem()
        {
            return TaskListItemConverter.FromServices84(Execute<WcfAppointmentService.CreateDefaultTaskListItemRequest, WcfAppointmentService.CreateDefaultTaskListItemResponse>(request =>
            {
            }, (service, request) =>
            {
                return service.CreateDefaultTaskListItem(request);
            }).Response);
        }
        
        /// <summary>
        /// Saves a task list item in the same way as the other save methods. TaskListItemConverter
        /// converts in both directions, so the returned item is a fresh local object built from the
        /// server's reply.
        /// </summary>
        public ZenreTix.CRM.Services.TaskListItem SaveTaskListItem(ZenreTix.CRM.Services.TaskListItem taskListItem)
        {
            return TaskListItemConverter.FromServices84(Execute<WcfAppointmentService.SaveTaskListItemRequest, WcfAppointmentService.SaveTaskListItemResponse>(request =>
            {
                request.TaskListItem = TaskListItemConverter.ToServices84(taskListItem);
            }, (service, request) =>
            {
                return service.SaveTaskListItem(request);
            }).Response);
        }
        
        /// <summary>
        /// Reads one appointment by id. The reply goes through the scalar overload of
        /// AppointmentConverter.FromServices84, so the result is one Appointment, not an array. The
        /// GetAppointmentEntity method further down returns the AppointmentEntity type for the same
        /// kind of id instead.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment GetAppointment(System.Int32 appointmentId)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetAppointmentRequest, WcfAppointmentService.GetAppointmentResponse>(request =>
            {
                request.AppointmentId = appointmentId;
            }, (service, request) =>
            {
                return service.GetAppointment(request);
            }).Response);
        }
        
        /// <summary>
        /// The returned status comes from the server's reply, not from flipping anything locally.
        /// The caller should use it instead of assuming which state the appointment is in now.
        /// </summary>
        public ZenreTix.Data.AppointmentStatus ToggleAppointmentStatus(System.Int32 appointmentId)
        {
            // AppointmentStatus lives in ZenreTix.Data. It still needs its own converter because
            // the Services84 contract has a separate enum type.
            return AppointmentStatusConverter.FromServices84(Execute<WcfAppointmentService.ToggleAppointmentStatusRequest, WcfAppointmentService.ToggleAppointmentStatusResponse>(request =>
            {
                // The id is the only input. Which status the appointment moves to is left entirely
                // to the server, and the proxy reads the outcome only from the reply.
                request.AppointmentId = appointmentId;
            }, (service, request) =>
            {
                return service.ToggleAppointmentStatus(request);
            }).Response);
        }
        
        /// <summary>
        /// Toggles one activity named by a string identifier. The server's new status comes back in
        /// the reply and is mapped to the ZenreTix.Data enum by ActivityStatusConverter, the same
        /// converter that SetActivityStatus uses in the opposite direction.
        /// </summary>
        public ZenreTix.Data.ActivityStatus ToggleActivity(System.String activityIdentifier)
        {
            return ActivityStatusConverter.FromServices84(Execute<WcfAppointmentService.ToggleActivityRequest, WcfAppointmentService.ToggleActivityResponse>(request =>
            {
                request.ActivityIdentifier = activityIdentifier;
            }, (service, request) =>
            {
                return service.ToggleActivity(request);
            }).Response);
        }
        
        /// <summary>
        /// Many identifiers go in, but the reply holds a single ActivityStatus, which is converted
        /// like the single-item ToggleActivity. How one status is chosen for the whole set is
        /// decided by the server.
        /// </summary>
        public ZenreTix.Data.ActivityStatus ToggleActivities(System.String[] activityIdentifier)
        {
            return ActivityStatusConverter.FromServices84(Execute<WcfAppointmentService.ToggleActivitiesRequest, WcfAppointmentService.ToggleActivitiesResponse>(request =>
            {
                // The identifier array is assigned as given, with no check here for a null array,
                // an empty one or repeated identifiers. The request property is singular in name
                // even though it holds many values, and it must match the generated request type.
                request.ActivityIdentifier = activityIdentifier;
            }, (service, request) =>
            {
                return service.ToggleActivities(request);
            }).Response);
        }
        
        /// <summary>
        /// This sets one explicit status on every listed activity, unlike the toggle methods, which
        /// let the server pick the new state.
        /// </summary>
        public void SetActivityStatus(System.String[] activityIdentifier, ZenreTix.Data.ActivityStatus activityStatus)
        {
            // The SetActivityStatus reply is discarded. A caller that needs the resulting state of
            // the activities must ask for it separately, because this method returns nothing even
            // when the server has applied the change.
            this.Execute<WcfAppointmentService.SetActivityStatusRequest, WcfAppointmentService.SetActivityStatusResponse>(request =>
            {
                request.ActivityIdentifier = activityIdentifier;
                // The identifiers array goes across as is. Only the enum needs converting to the
                // contract type.
                request.ActivityStatus = ActivityStatusConverter.ToServices84(activityStatus);
            }, (service, request) =>
            {
                // The operation receives the request after both fields are set. The filler assigns
                // the identifiers first and then the converted status, but only the finished
                // request is sent.
                return service.SetActivityStatus(request);
            });
        }
        
        /// <summary>
        /// The reply is a plain string array. It is returned without a converter because strings
        /// need no mapping between the local and wire models.
        /// </summary>
        public System.String[] ToggleAndSetActivities(System.String[] activityIdentifiers)
        {
            // The brackets around Execute(...).Response are only there to match the
            // converter-wrapped calls. No conversion happens here.
            return (Execute<WcfAppointmentService.ToggleAndSetActivitiesRequest, WcfAppointmentService.ToggleAndSetActivitiesResponse>(request =>
            {
                // This request property is the plural ActivityIdentifiers, while ToggleActivities
                // and SetActivityStatus fill a singular ActivityIdentifier. Each name follows its
                // own generated request type, so renaming one does not carry over to the others.
                request.ActivityIdentifiers = activityIdentifiers;
            }, (service, request) =>
            {
                return service.ToggleAndSetActivities(request);
            }).Response);
        }
        
        /// <summary>
        /// Start and end times are passed through as DateTime values with no conversion on this
        /// side. Any handling of time zones or DateTimeKind is left to the WCF serializer and the
        /// server.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentSyncData[] GetMySyncAppointments(System.DateTime startTime, System.DateTime endTime)
        {
            // AppointmentSyncDataConverter's array overload maps the whole reply into a local
            // AppointmentSyncData array. It is the only place in this class where that converter
            // is used.
            return AppointmentSyncDataConverter.FromServices84(Execute<WcfAppointmentService.GetMySyncAppointmentsRequest, WcfAppointmentService.GetMySyncAppointmentsResponse>(request =>
            {
                // The window is sent as two independent fields. Nothing here checks that startTime
                // is earlier than endTime, so an inverted or empty window reaches the server as
                // the caller built it.
                request.StartTime = startTime;
                request.EndTime = endTime;
            }, (service, request) =>
            {
                return service.GetMySyncAppointments(request);
            }).Response);
        }
        
        /// <summary>
        /// Fetches one AppointmentEntity by id. The reply goes through AppointmentEntityConverter,
        /// like the create and save methods, so the result has the same local type that
        /// SaveAppointmentEntity and Save accept.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentEntity GetAppointmentEntity(System.Int32 appointmentEntityId)
        {
            return AppointmentEntityConverter.FromServices84(Execute<WcfAppointmentService.GetAppointmentEntityRequest, WcfAppointmentService.GetAppointmentEntityResponse>(request =>
            {
                request.AppointmentEntityId = appointmentEntityId;
            }, (service, request) =>
            {
                return service.GetAppointmentEntity(request);
            }).Response);
        }
        
        /// <summary>
        /// Creates a default entity for the given task type. The type is the only input and the
        /// only value converted on the way out. The reply is mapped like every other
        /// AppointmentEntity result.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentEntity CreateDefaultAppointmentEntityByType(ZenreTix.Data.TaskType type)
        {
            return AppointmentEntityConverter.FromServices84(Execute<WcfAppointmentService.CreateDefaultAppointmentEntityByTypeRequest, WcfAppointmentService.CreateDefaultAppointmentEntityByTypeResponse>(request =>
            {
                // TaskType lives in ZenreTix.Data, but the request field has the contract's own
                // enum type, so the value goes through TaskTypeConverter.
                // CreateDefaultAppointmentEntityByTypeAndAssociate converts its type the same way.
                request.Type = TaskTypeConverter.ToServices84(type);
            }, (service, request) =>
            {
                return service.CreateDefaultAppointmentEntityByType(request);
            }).Response);
        }
        
        /// <summary>
        /// UpdateMode is converted into the contract enum. The server uses it to decide how far the
        /// acceptance reaches across a recurring series.
        /// </summary>
        public void Accept(System.Int32 appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode)
        {
            // Accept returns nothing, and the server's reply is discarded. A caller that needs the
            // appointment's state after acceptance must read it again, for example with
            // GetAppointment or GetAppointmentEntity.
            this.Execute<WcfAppointmentService.AcceptRequest, WcfAppointmentService.AcceptResponse>(request =>
            {
                request.AppointmentId = appointmentId;
                // Every method in this class that takes an updateMode converts it through
                // RecurrenceUpdateModeConverter. That keeps Accept, Reject, Save, Delete,
                // AssignTo, SetSeen, Move and AcceptRejected consistent in how they send the
                // scope.
                request.UpdateMode = RecurrenceUpdateModeConverter.ToServices84(updateMode);
            }, (service, request) =>
            {
                return service.Accept(request);
            });
        }
        
        /// <summary>
        /// A null or empty rejectReason is passed through unchanged. This proxy applies no
        /// validation.
        /// </summary>
        public void Reject(System.Int32 appointmentId, System.String rejectReason, ZenreTix.Data.RecurrenceUpdateMode updateMode)
        {
            // Reject has the same shape as Accept plus a reason string, and it also discards the
            // reply. AcceptRejected, further down, sends the same id and update mode as Accept but
            // returns the server's entity.
            this.Execute<WcfAppointmentService.RejectRequest, WcfAppointmentService.RejectResponse>(request =>
            {
                request.AppointmentId = appointmentId;
                request.RejectReason = rejectReason;
                request.UpdateMode = RecurrenceUpdateModeConverter.ToServices84(updateMode);
            }, (service, request) =>
            {
                return service.Reject(request);
            });
        }
        
        /// <summary>
        /// Both connection infos are converted even when sendEmailToParticipants is false. The
        /// converters therefore receive whatever the caller passes, including null.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentEntity Save(ZenreTix.CRM.Services.AppointmentEntity appointmentEntity, ZenreTix.Data.RecurrenceUpdateMode updateMode, System.Boolean sendEmailToParticipants, ZenreTix.CRM.Services.EMailConnectionInfo smtpEMailConnectionInfo, ZenreTix.CRM.Services.EMailConnectionInfo imapEMailConnectionInfo)
        {
            // The reply's entity, converted to local form, is returned. For recurring appointments
            // this reflects the server's result for the chosen update mode.
            return AppointmentEntityConverter.FromServices84(Execute<WcfAppointmentService.SaveRequest, WcfAppointmentService.SaveResponse>(request =>
            {
                // The property assignments inside this delegate are independent, so their order
                // does not matter. Each one only sets a field on the same request object.
                request.AppointmentEntity = AppointmentEntityConverter.ToServices84(appointmentEntity);
                // The update mode is converted even when the appointment has no recurrence. The
                // proxy does not inspect the entity to decide whether the mode matters.
                request.UpdateMode = RecurrenceUpdateModeConverter.ToServices84(updateMode);
                request.SendEmailToParticipants = sendEmailToParticipants;
                // The SMTP and IMAP settings share one parameter type and one converter, but they
                // go into two separate request fields. Swapping the two arguments at a call site
                // would compile and send each setting to the wrong field.
                request.SmtpEMailConnectionInfo = EMailConnectionInfoConverter.ToServices84(smtpEMailConnectionInfo);
                request.ImapEMailConnectionInfo = EMailConnectionInfoConverter.ToServices84(imapEMailConnectionInfo);
            }, (service, request) =>
            {
                return service.Save(request);
            }).Response);
        }
        
        /// <summary>
        /// This has the same arguments as Save, but with an id instead of an entity and no return
        /// value. The reply is discarded.
        /// </summary>
        public void Delete(System.Int32 appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode, System.Boolean sendEmailToParticipants, ZenreTix.CRM.Services.EMailConnectionInfo smtpEMailConnectionInfo, ZenreTix.CRM.Services.EMailConnectionInfo imapEMailConnectionInfo)
        {
            // This filler mirrors Save's except that a plain id replaces the converted entity.
            // Keeping the two in step matters when either generated request type gains or loses a
            // field.
            this.Execute<WcfAppointmentService.DeleteRequest, WcfAppointmentService.DeleteResponse>(request =>
            {
                request.AppointmentId = appointmentId;
                request.UpdateMode = RecurrenceUpdateModeConverter.ToServices84(updateMode);
                request.SendEmailToParticipants = sendEmailToParticipants;
                // As in Save, both connection infos are converted whatever sendEmailToParticipants
                // holds. The converters therefore receive whatever the caller passes for them.
                request.SmtpEMailConnectionInfo = EMailConnectionInfoConverter.ToServices84(smtpEMailConnectionInfo);
                request.ImapEMailConnectionInfo = EMailConnectionInfoConverter.ToServices84(imapEMailConnectionInfo);
            }, (service, request) =>
            {
                return service.Delete(request);
            });
        }
        
        /// <summary>
        /// The entity is sent only so the server can compute recurrence days. The RecurrenceInfo
        /// that comes back is a new local object, and appointmentEntity is not changed.
        /// </summary>
        public ZenreTix.CRM.Services.RecurrenceInfo CalculateDays(ZenreTix.CRM.Services.AppointmentEntity appointmentEntity)
        {
            // RecurrenceInfoConverter maps the reply. CreateDefaultRecurrence and
            // CreateDefaultRecurrenceByDate use the same converter, so all three methods return
            // the same local RecurrenceInfo type.
            return RecurrenceInfoConverter.FromServices84(Execute<WcfAppointmentService.CalculateDaysRequest, WcfAppointmentService.CalculateDaysResponse>(request =>
            {
                request.AppointmentEntity = AppointmentEntityConverter.ToServices84(appointmentEntity);
            }, (service, request) =>
            {
                return service.CalculateDays(request);
            }).Response);
        }
        
        /// <summary>
        /// Dates are sent as a raw DateTime array next to the converted entity. The reply is an
        /// array of RecurrenceDate converted element-wise.
        /// </summary>
        public ZenreTix.CRM.Services.RecurrenceDate[] ValidateDays(ZenreTix.CRM.Services.AppointmentEntity appointmentEntity, System.DateTime[] dates)
        {
            // RecurrenceDateConverter's array overload maps the reply. This method does not check
            // that the result has one entry per input date, so callers must not assume the two
            // arrays line up by index.
            return RecurrenceDateConverter.FromServices84(Execute<WcfAppointmentService.ValidateDaysRequest, WcfAppointmentService.ValidateDaysResponse>(request =>
            {
                request.AppointmentEntity = AppointmentEntityConverter.ToServices84(appointmentEntity);
                // The dates are assigned as given. Nothing here sorts them, removes repeats or
                // compares them with the entity's recurrence before sending.
                request.Dates = dates;
            }, (service, request) =>
            {
                return service.ValidateDays(request);
            }).Response);
        }
        
        /// <summary>
        /// Builds a default recurrence with an empty request. CreateDefaultRecurrenceByDate,
        /// further down, is the same round trip with a start date added to the request.
        /// </summary>
        public ZenreTix.CRM.Services.RecurrenceInfo CreateDefaultRecurrence()
        {
            return RecurrenceInfoConverter.FromServices84(Execute<WcfAppointmentService.CreateDefaultRecurrenceRequest, WcfAppointmentService.CreateDefaultRecurrenceResponse>(request =>
            {
            }, (service, request) =>
            {
                return service.CreateDefaultRecurrence(request);
            }).Response);
        }
        
        /// <summary>
        /// The participant is converted to the contract type. The server's updated entity comes
        /// back as the result.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentEntity AssignTo(System.Int32 appointmentId, ZenreTix.CRM.Services.ParticipantInfo participant, ZenreTix.Data.RecurrenceUpdateMode updateMode)
        {
            // The server's updated entity is returned as a new local object, so the caller's copy
            // of the appointment is not changed by the assignment.
            return AppointmentEntityConverter.FromServices84(Execute<WcfAppointmentService.AssignToRequest, WcfAppointmentService.AssignToResponse>(request =>
            {
                request.AppointmentId = appointmentId;
                // ParticipantInfoConverter is the only place this class converts a participant.
                // There is no null check before it, so handling of a null participant is left to
                // that converter.
                request.Participant = ParticipantInfoConverter.ToServices84(participant);
                request.UpdateMode = RecurrenceUpdateModeConverter.ToServices84(updateMode);
            }, (service, request) =>
            {
                return service.AssignTo(request);
            }).Response);
        }
        
        /// <summary>
        /// Sends the id and converted update mode to the SetSeen operation and discards the reply,
        /// like Accept. The caller gets no updated entity back and must reload the appointment to
        /// see any change.
        /// </summary>
        public void SetSeen(System.Int32 appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode)
        {
            this.Execute<WcfAppointmentService.SetSeenRequest, WcfAppointmentService.SetSeenResponse>(request =>
            {
                request.AppointmentId = appointmentId;
                request.UpdateMode = RecurrenceUpdateModeConverter.ToServices84(updateMode);
            }, (service, request) =>
            {
                return service.SetSeen(request);
            });
        }
        
        /// <summary>
        /// Only the new start is sent. Any change to the end time comes from the server, so callers
        /// should read it from the returned entity.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentEntity Move(System.Int32 appointmentId, System.DateTime newStartTime, ZenreTix.Data.RecurrenceUpdateMode updateMode)
        {
            return AppointmentEntityConverter.FromServices84(Execute<WcfAppointmentService.MoveRequest, WcfAppointmentService.MoveResponse>(request =>
            {
                request.AppointmentId = appointmentId;
                // NewStartTime goes across as a raw DateTime. No time zone or DateTimeKind
                // adjustment happens on this side.
                request.NewStartTime = newStartTime;
                request.UpdateMode = RecurrenceUpdateModeConverter.ToServices84(updateMode);
            }, (service, request) =>
            {
                return service.Move(request);
            }).Response);
        }
        
        /// <summary>
        /// Sends the same two values as Accept, the id and the converted update mode. Unlike
        /// Accept, it returns the server's AppointmentEntity, converted back to the local type.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentEntity AcceptRejected(System.Int32 appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode)
        {
            return AppointmentEntityConverter.FromServices84(Execute<WcfAppointmentService.AcceptRejectedRequest, WcfAppointmentService.AcceptRejectedResponse>(request =>
            {
                request.AppointmentId = appointmentId;
                request.UpdateMode = RecurrenceUpdateModeConverter.ToServices84(updateMode);
            }, (service, request) =>
            {
                return service.AcceptRejected(request);
            }).Response);
        }
        
        /// <summary>
        /// Same round trip as CreateDefaultRecurrence, but with a start date in the request. The
        /// reply is mapped by the same RecurrenceInfoConverter, and the date is sent as a raw
        /// DateTime.
        /// </summary>
        public ZenreTix.CRM.Services.RecurrenceInfo CreateDefaultRecurrenceByDate(System.DateTime startDate)
        {
            return RecurrenceInfoConverter.FromServices84(Execute<WcfAppointmentService.CreateDefaultRecurrenceByDateRequest, WcfAppointmentService.CreateDefaultRecurrenceByDateResponse>(request =>
            {
                request.StartDate = startDate;
            }, (service, request) =>
            {
                return service.CreateDefaultRecurrenceByDate(request);
            }).Response);
        }
        
        /// <summary>
        /// The returned int is the server's reply, passed straight through with no converter.
        /// </summary>
        public System.Int32 CleanUpBookingDeleted(System.Int32[] appointmentIds)
        {
            return (Execute<WcfAppointmentService.CleanUpBookingDeletedRequest, WcfAppointmentService.CleanUpBookingDeletedResponse>(request =>
            {
                // The id array is assigned as given, so a null array, an empty one or repeated ids
                // reach the server unchanged. What the returned int counts is decided by the
                // server.
                request.AppointmentIds = appointmentIds;
            }, (service, request) =>
            {
                return service.CleanUpBookingDeleted(request);
            }).Response);
        }
        
        /// <summary>
        /// Takes no parameters, so the request stays empty. The int result comes back unconverted.
        /// </summary>
        public System.Int32 CleanUpRecurringBookingDeleted()
        {
            return (Execute<WcfAppointmentService.CleanUpRecurringBookingDeletedRequest, WcfAppointmentService.CleanUpRecurringBookingDeletedResponse>(request =>
            {
            }, (service, request) =>
            {
                // The empty request is passed to the channel as is. This method and
                // CleanUpBookingDeleted are the only two in the class whose result is a bare int.
                return service.CleanUpRecurringBookingDeleted(request);
            }).Response);
        }
        
        /// <summary>
        /// Works like CreateDefaultAppointmentEntityByType with an associate id added. Only the
        /// task type goes through a converter, and the associate id is sent as a plain int.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentEntity CreateDefaultAppointmentEntityByTypeAndAssociate(ZenreTix.Data.TaskType type, System.Int32 associateId)
        {
            return AppointmentEntityConverter.FromServices84(Execute<WcfAppointmentService.CreateDefaultAppointmentEntityByTypeAndAssociateRequest, WcfAppointmentService.CreateDefaultAppointmentEntityByTypeAndAssociateResponse>(request =>
            {
                request.Type = TaskTypeConverter.ToServices84(type);
                request.AssociateId = associateId;
            }, (service, request) =>
            {
                return service.CreateDefaultAppointmentEntityByTypeAndAssociate(request);
            }).Response);
        }
        
        /// <summary>
        /// The boolean array is passed through unconverted. Pairing each result with an entry in
        /// associateIds relies on the order of the server's reply.
        /// </summary>
        public System.Boolean[] GetCanInsertForAssociates(System.Int32[] associateIds)
        {
            // The reply array is returned exactly as the server built it. For example, ids {5, 9}
            // with a reply {true, false} come back as {true, false}, but a shorter reply would
            // also be returned without complaint, so index it with care.
            return (Execute<WcfAppointmentService.GetCanInsertForAssociatesRequest, WcfAppointmentService.GetCanInsertForAssociatesResponse>(request =>
            {
                request.AssociateIds = associateIds;
            }, (service, request) =>
            {
                return service.GetCanInsertForAssociates(request);
            }).Response);
        }
        
        /// <summary>
        /// Returns the server's boolean directly. Bool needs no converter, and the id is the whole
        /// request.
        /// </summary>
        public System.Boolean GetAppointmentHaveParticipantsWithEmail(System.Int32 appointmentId)
        {
            return (Execute<WcfAppointmentService.GetAppointmentHaveParticipantsWithEmailRequest, WcfAppointmentService.GetAppointmentHaveParticipantsWithEmailResponse>(request =>
            {
                request.AppointmentId = appointmentId;
            }, (service, request) =>
            {
                return service.GetAppointmentHaveParticipantsWithEmail(request);
            }).Response);
        }
        
        /// <summary>
        /// createNow and ownerId are copied into the request as they are. What they change is
        /// decided by the server.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentEntity CreateDefaultAppointmentEntityFromSaleSuggestion(System.Int32 suggestedAppointmentId, System.Int32 saleId, System.Boolean createNow, System.Int32 ownerId)
        {
            return AppointmentEntityConverter.FromServices84(Execute<WcfAppointmentService.CreateDefaultAppointmentEntityFromSaleSuggestionRequest, WcfAppointmentService.CreateDefaultAppointmentEntityFromSaleSuggestionResponse>(request =>
            {
                request.SuggestedAppointmentId = suggestedAppointmentId;
                request.SaleId = saleId;
                // createNow is a plain bool copied into the request. The method converts the reply
                // through AppointmentEntityConverter whatever value it has.
                request.CreateNow = createNow;
                request.OwnerId = ownerId;
            }, (service, request) =>
            {
                return service.CreateDefaultAppointmentEntityFromSaleSuggestion(request);
            }).Response);
        }
        
        /// <summary>
        /// skipCompleteCheck is forwarded as is. It is the only flag here that affects which
        /// suggestion comes back.
        /// </summary>
        public ZenreTix.CRM.Services.SuggestedAppointment GetNextSuggestedAppointmentBySale(System.Int32 saleId, System.Int32 currentAppointmentId, System.Boolean skipCompleteCheck)
        {
            // SuggestedAppointmentConverter maps the reply. Its result is a SuggestedAppointment,
            // not the SuggestedAppointmentEntity that the suggested-entity methods return.
            return SuggestedAppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetNextSuggestedAppointmentBySaleRequest, WcfAppointmentService.GetNextSuggestedAppointmentBySaleResponse>(request =>
            {
                request.SaleId = saleId;
                request.CurrentAppointmentId = currentAppointmentId;
                request.SkipCompleteCheck = skipCompleteCheck;
            }, (service, request) =>
            {
                return service.GetNextSuggestedAppointmentBySale(request);
            }).Response);
        }
        
        /// <summary>
        /// The sale id is the only request field. The reply is converted like the other create
        /// methods, so the result is a local AppointmentEntity.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentEntity CreateDefaultReOpenAppointment(System.Int32 saleId)
        {
            return AppointmentEntityConverter.FromServices84(Execute<WcfAppointmentService.CreateDefaultReOpenAppointmentRequest, WcfAppointmentService.CreateDefaultReOpenAppointmentResponse>(request =>
            {
                request.SaleId = saleId;
            }, (service, request) =>
            {
                return service.CreateDefaultReOpenAppointment(request);
            }).Response);
        }
        
        /// <summary>
        /// Project counterpart of CreateDefaultAppointmentEntityFromSaleSuggestion. The request
        /// carries the same suggestion id, createNow flag and owner id, with ProjectId in place of
        /// SaleId, and the reply is converted the same way.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentEntity CreateDefaultAppointmentEntityFromProjectSuggestion(System.Int32 suggestedAppointmentId, System.Int32 projectId, System.Boolean createNow, System.Int32 ownerId)
        {
            return AppointmentEntityConverter.FromServices84(Execute<WcfAppointmentService.CreateDefaultAppointmentEntityFromProjectSuggestionRequest, WcfAppointmentService.CreateDefaultAppointmentEntityFromProjectSuggestionResponse>(request =>
            {
                request.SuggestedAppointmentId = suggestedAppointmentId;
                request.ProjectId = projectId;
                request.CreateNow = createNow;
                request.OwnerId = ownerId;
            }, (service, request) =>
            {
                return service.CreateDefaultAppointmentEntityFromProjectSuggestion(request);
            }).Response);
        }
        
        /// <summary>
        /// This sends projectId before suggestedAppointmentId in the request, the reverse of the
        /// parameter order in the Create...FromProjectSuggestion methods. The values go by property
        /// name, so the order on the wire does not matter.
        /// </summary>
        public System.Boolean CanAssignToProjectMember(System.Int32 projectId, System.Int32 suggestedAppointmentId)
        {
            return (Execute<WcfAppointmentService.CanAssignToProjectMemberRequest, WcfAppointmentService.CanAssignToProjectMemberResponse>(request =>
            {
                request.ProjectId = projectId;
                request.SuggestedAppointmentId = suggestedAppointmentId;
            }, (service, request) =>
            {
                return service.CanAssignToProjectMember(request);
            }).Response);
        }
        
        /// <summary>
        /// The array overload of AppointmentConverter.FromServices84 converts the whole reply
        /// array. The single-appointment methods use the scalar overload.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetAppointmentList(System.Int32[] appointmentIds)
        {
            // Asking by several ids returns an array. Nothing here checks that each requested id
            // has a matching entry, or that entries come back in the order of appointmentIds.
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetAppointmentListRequest, WcfAppointmentService.GetAppointmentListResponse>(request =>
            {
                request.AppointmentIds = appointmentIds;
            }, (service, request) =>
            {
                return service.GetAppointmentList(request);
            }).Response);
        }
        
        /// <summary>
        /// count is forwarded unchanged. Any limit on zero or negative values is applied by the
        /// server, not here.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetMyAppointments(System.DateTime startTime, System.DateTime endTime, System.Int32 count)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetMyAppointmentsRequest, WcfAppointmentService.GetMyAppointmentsResponse>(request =>
            {
                // The time window and count are three separate request fields. None of them is
                // checked or adjusted on this side, so an inverted window is sent as it is.
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
            }, (service, request) =>
            {
                return service.GetMyAppointments(request);
            }).Response);
        }
        
        /// <summary>
        /// The appointment list queries below all share this shape. They send owner id, time window
        /// and count, plus optional filters, and return an Appointment array converted by the same
        /// array overload.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetPersonAppointments(System.Int32 personId, System.Boolean includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, System.Int32 count)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetPersonAppointmentsRequest, WcfAppointmentService.GetPersonAppointmentsResponse>(request =>
            {
                request.PersonId = personId;
                // includeProjectAppointments appears only in the person appointment queries.
                // GetPersonDiary, GetPersonTasks and the project, project member and contact
                // variants have no such field.
                request.IncludeProjectAppointments = includeProjectAppointments;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
            }, (service, request) =>
            {
                return service.GetPersonAppointments(request);
            }).Response);
        }
        
        /// <summary>
        /// Sends the same window and count as GetMyAppointments, but to the GetMyDiary operation,
        /// and the server decides what each returns. GetPersonDiary below is the same request with
        /// a person id added.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetMyDiary(System.DateTime startTime, System.DateTime endTime, System.Int32 count)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetMyDiaryRequest, WcfAppointmentService.GetMyDiaryResponse>(request =>
            {
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
            }, (service, request) =>
            {
                return service.GetMyDiary(request);
            }).Response);
        }
        
        /// <summary>
        /// count is the only input. No time window is sent, unlike the diary and appointment
        /// queries around it.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetMyTasks(System.Int32 count)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetMyTasksRequest, WcfAppointmentService.GetMyTasksResponse>(request =>
            {
                request.Count = count;
            }, (service, request) =>
            {
                return service.GetMyTasks(request);
            }).Response);
        }
        
        /// <summary>
        /// Diary query for a given person: the person id plus the usual window and count. Unlike
        /// GetPersonAppointments, it carries no includeProjectAppointments flag.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetPersonDiary(System.Int32 personId, System.DateTime startTime, System.DateTime endTime, System.Int32 count)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetPersonDiaryRequest, WcfAppointmentService.GetPersonDiaryResponse>(request =>
            {
                request.PersonId = personId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
            }, (service, request) =>
            {
                return service.GetPersonDiary(request);
            }).Response);
        }
        
        /// <summary>
        /// Person version of GetMyTasks. The person id and count make up the whole request, again
        /// with no time window.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetPersonTasks(System.Int32 personId, System.Int32 count)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetPersonTasksRequest, WcfAppointmentService.GetPersonTasksResponse>(request =>
            {
                request.PersonId = personId;
                request.Count = count;
            }, (service, request) =>
            {
                return service.GetPersonTasks(request);
            }).Response);
        }
        
        /// <summary>
        /// AppointmentType is converted to the contract enum, while the ids, times and count are
        /// sent as they are.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetPersonAppointmentsByType(System.Int32 personId, System.Boolean includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, System.Int32 count, ZenreTix.Data.AppointmentType appointmentType)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetPersonAppointmentsByTypeRequest, WcfAppointmentService.GetPersonAppointmentsByTypeResponse>(request =>
            {
                request.PersonId = personId;
                request.IncludeProjectAppointments = includeProjectAppointments;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.AppointmentType = AppointmentTypeConverter.ToServices84(appointmentType);
            }, (service, request) =>
            {
                return service.GetPersonAppointmentsByType(request);
            }).Response);
        }
        
        /// <summary>
        /// Project counterpart of GetPersonAppointments. A project id takes the place of the person
        /// id, and there is no includeProjectAppointments flag.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetProjectAppointments(System.Int32 projectId, System.DateTime startTime, System.DateTime endTime, System.Int32 count)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetProjectAppointmentsRequest, WcfAppointmentService.GetProjectAppointmentsResponse>(request =>
            {
                request.ProjectId = projectId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
            }, (service, request) =>
            {
                return service.GetProjectAppointments(request);
            }).Response);
        }
        
        /// <summary>
        /// Adds the converted AppointmentType filter to the fields of GetProjectAppointments. Only
        /// the filter passes through a converter.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetProjectAppointmentsByType(System.Int32 projectId, System.DateTime startTime, System.DateTime endTime, System.Int32 count, ZenreTix.Data.AppointmentType appointmentType)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetProjectAppointmentsByTypeRequest, WcfAppointmentService.GetProjectAppointmentsByTypeResponse>(request =>
            {
                request.ProjectId = projectId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.AppointmentType = AppointmentTypeConverter.ToServices84(appointmentType);
            }, (service, request) =>
            {
                return service.GetProjectAppointmentsByType(request);
            }).Response);
        }
        
        /// <summary>
        /// Contact counterpart of GetProjectAppointments: the contact id, time window and count,
        /// with the reply mapped by the array overload.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetContactAppointments(System.Int32 contactId, System.DateTime startTime, System.DateTime endTime, System.Int32 count)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetContactAppointmentsRequest, WcfAppointmentService.GetContactAppointmentsResponse>(request =>
            {
                request.ContactId = contactId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
            }, (service, request) =>
            {
                return service.GetContactAppointments(request);
            }).Response);
        }
        
        /// <summary>
        /// Contact query with an AppointmentType filter. The filter is converted by
        /// AppointmentTypeConverter, and the other four values go across unchanged.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetContactAppointmentsByType(System.Int32 contactId, System.DateTime startTime, System.DateTime endTime, System.Int32 count, ZenreTix.Data.AppointmentType appointmentType)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetContactAppointmentsByTypeRequest, WcfAppointmentService.GetContactAppointmentsByTypeResponse>(request =>
            {
                request.ContactId = contactId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.AppointmentType = AppointmentTypeConverter.ToServices84(appointmentType);
            }, (service, request) =>
            {
                return service.GetContactAppointmentsByType(request);
            }).Response);
        }
        
        /// <summary>
        /// Takes a person id, as GetPersonAppointments does, but calls the ProjectMember operation
        /// and sends no includeProjectAppointments flag.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetProjectMemberAppointments(System.Int32 personId, System.DateTime startTime, System.DateTime endTime, System.Int32 count)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetProjectMemberAppointmentsRequest, WcfAppointmentService.GetProjectMemberAppointmentsResponse>(request =>
            {
                request.PersonId = personId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
            }, (service, request) =>
            {
                return service.GetProjectMemberAppointments(request);
            }).Response);
        }
        
        /// <summary>
        /// ProjectMember query with the AppointmentType filter added and converted, in the same way
        /// as the other ByType variants.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetProjectMemberAppointmentsByType(System.Int32 personId, System.DateTime startTime, System.DateTime endTime, System.Int32 count, ZenreTix.Data.AppointmentType appointmentType)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetProjectMemberAppointmentsByTypeRequest, WcfAppointmentService.GetProjectMemberAppointmentsByTypeResponse>(request =>
            {
                request.PersonId = personId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.AppointmentType = AppointmentTypeConverter.ToServices84(appointmentType);
            }, (service, request) =>
            {
                return service.GetProjectMemberAppointmentsByType(request);
            }).Response);
        }
        
        /// <summary>
        /// Narrows the person query to one task id, sent as a plain int. ByTasks below takes an
        /// array of ids instead, and ByTaskHeading takes a heading id.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetPersonAppointmentsByTask(System.Int32 personId, System.Boolean includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, System.Int32 count, System.Int32 taskId)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetPersonAppointmentsByTaskRequest, WcfAppointmentService.GetPersonAppointmentsByTaskResponse>(request =>
            {
                request.PersonId = personId;
                request.IncludeProjectAppointments = includeProjectAppointments;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.TaskId = taskId;
            }, (service, request) =>
            {
                return service.GetPersonAppointmentsByTask(request);
            }).Response);
        }
        
        /// <summary>
        /// taskIds is sent as a raw int array. Null or empty arrays are passed through unchanged.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetPersonAppointmentsByTasks(System.Int32 personId, System.Boolean includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, System.Int32 count, System.Int32[] taskIds)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetPersonAppointmentsByTasksRequest, WcfAppointmentService.GetPersonAppointmentsByTasksResponse>(request =>
            {
                request.PersonId = personId;
                request.IncludeProjectAppointments = includeProjectAppointments;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.TaskIds = taskIds;
            }, (service, request) =>
            {
                return service.GetPersonAppointmentsByTasks(request);
            }).Response);
        }
        
        /// <summary>
        /// Person query filtered by task heading id. Apart from that last field, the request is
        /// built exactly as in GetPersonAppointmentsByTask.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetPersonAppointmentsByTaskHeading(System.Int32 personId, System.Boolean includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, System.Int32 count, System.Int32 taskHeadingId)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetPersonAppointmentsByTaskHeadingRequest, WcfAppointmentService.GetPersonAppointmentsByTaskHeadingResponse>(request =>
            {
                request.PersonId = personId;
                request.IncludeProjectAppointments = includeProjectAppointments;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.TaskHeadingId = taskHeadingId;
            }, (service, request) =>
            {
                return service.GetPersonAppointmentsByTaskHeading(request);
            }).Response);
        }
        
        /// <summary>
        /// Project query filtered by one task id. The ByTasks and ByTaskHeading project methods
        /// below differ from it only in that last request field.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetProjectAppointmentsByTask(System.Int32 projectId, System.DateTime startTime, System.DateTime endTime, System.Int32 count, System.Int32 taskId)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetProjectAppointmentsByTaskRequest, WcfAppointmentService.GetProjectAppointmentsByTaskResponse>(request =>
            {
                request.ProjectId = projectId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.TaskId = taskId;
            }, (service, request) =>
            {
                return service.GetProjectAppointmentsByTask(request);
            }).Response);
        }
        
        /// <summary>
        /// Project query by several task ids. The array is assigned as given, with no check for
        /// null, an empty array or repeated ids.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetProjectAppointmentsByTasks(System.Int32 projectId, System.DateTime startTime, System.DateTime endTime, System.Int32 count, System.Int32[] taskIds)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetProjectAppointmentsByTasksRequest, WcfAppointmentService.GetProjectAppointmentsByTasksResponse>(request =>
            {
                request.ProjectId = projectId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.TaskIds = taskIds;
            }, (service, request) =>
            {
                return service.GetProjectAppointmentsByTasks(request);
            }).Response);
        }
        
        /// <summary>
        /// Project query filtered by task heading id, with the same window and count fields as the
        /// other project queries.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetProjectAppointmentsByTaskHeading(System.Int32 projectId, System.DateTime startTime, System.DateTime endTime, System.Int32 count, System.Int32 taskHeadingId)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetProjectAppointmentsByTaskHeadingRequest, WcfAppointmentService.GetProjectAppointmentsByTaskHeadingResponse>(request =>
            {
                request.ProjectId = projectId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.TaskHeadingId = taskHeadingId;
            }, (service, request) =>
            {
                return service.GetProjectAppointmentsByTaskHeading(request);
            }).Response);
        }
        
        /// <summary>
        /// ProjectMember query filtered by one task id. It follows the pattern of the person and
        /// project ByTask methods.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetProjectMemberAppointmentsByTask(System.Int32 personId, System.DateTime startTime, System.DateTime endTime, System.Int32 count, System.Int32 taskId)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetProjectMemberAppointmentsByTaskRequest, WcfAppointmentService.GetProjectMemberAppointmentsByTaskResponse>(request =>
            {
                request.PersonId = personId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.TaskId = taskId;
            }, (service, request) =>
            {
                return service.GetProjectMemberAppointmentsByTask(request);
            }).Response);
        }
        
        /// <summary>
        /// ProjectMember query by a task id array, assigned unchanged like the other ByTasks
        /// methods.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetProjectMemberAppointmentsByTasks(System.Int32 personId, System.DateTime startTime, System.DateTime endTime, System.Int32 count, System.Int32[] taskIds)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetProjectMemberAppointmentsByTasksRequest, WcfAppointmentService.GetProjectMemberAppointmentsByTasksResponse>(request =>
            {
                request.PersonId = personId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.TaskIds = taskIds;
            }, (service, request) =>
            {
                return service.GetProjectMemberAppointmentsByTasks(request);
            }).Response);
        }
        
        /// <summary>
        /// ProjectMember query filtered by task heading id, with the reply mapped by the array
        /// overload of AppointmentConverter.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetProjectMemberAppointmentsByTaskHeading(System.Int32 personId, System.DateTime startTime, System.DateTime endTime, System.Int32 count, System.Int32 taskHeadingId)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetProjectMemberAppointmentsByTaskHeadingRequest, WcfAppointmentService.GetProjectMemberAppointmentsByTaskHeadingResponse>(request =>
            {
                request.PersonId = personId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.TaskHeadingId = taskHeadingId;
            }, (service, request) =>
            {
                return service.GetProjectMemberAppointmentsByTaskHeading(request);
            }).Response);
        }
        
        /// <summary>
        /// Contact query filtered by one task id, with the same fields as GetContactAppointments
        /// plus TaskId.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetContactAppointmentsByTask(System.Int32 contactId, System.DateTime startTime, System.DateTime endTime, System.Int32 count, System.Int32 taskId)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetContactAppointmentsByTaskRequest, WcfAppointmentService.GetContactAppointmentsByTaskResponse>(request =>
            {
                request.ContactId = contactId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.TaskId = taskId;
            }, (service, request) =>
            {
                return service.GetContactAppointmentsByTask(request);
            }).Response);
        }
        
        /// <summary>
        /// Contact query by a task id array. The array is passed through without validation.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetContactAppointmentsByTasks(System.Int32 contactId, System.DateTime startTime, System.DateTime endTime, System.Int32 count, System.Int32[] taskIds)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetContactAppointmentsByTasksRequest, WcfAppointmentService.GetContactAppointmentsByTasksResponse>(request =>
            {
                request.ContactId = contactId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.TaskIds = taskIds;
            }, (service, request) =>
            {
                return service.GetContactAppointmentsByTasks(request);
            }).Response);
        }
        
        /// <summary>
        /// Contact query filtered by task heading id. It completes the set of task, task-array and
        /// heading filters for persons, projects, project members and contacts.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetContactAppointmentsByTaskHeading(System.Int32 contactId, System.DateTime startTime, System.DateTime endTime, System.Int32 count, System.Int32 taskHeadingId)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetContactAppointmentsByTaskHeadingRequest, WcfAppointmentService.GetContactAppointmentsByTaskHeadingResponse>(request =>
            {
                request.ContactId = contactId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
                request.TaskHeadingId = taskHeadingId;
            }, (service, request) =>
            {
                return service.GetContactAppointmentsByTaskHeading(request);
            }).Response);
        }
        
        /// <summary>
        /// Published counterpart of GetAppointment: one id in, and one Appointment out through the
        /// scalar converter overload.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment GetPublishedAppointment(System.Int32 appointmentId)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetPublishedAppointmentRequest, WcfAppointmentService.GetPublishedAppointmentResponse>(request =>
            {
                request.AppointmentId = appointmentId;
            }, (service, request) =>
            {
                return service.GetPublishedAppointment(request);
            }).Response);
        }
        
        /// <summary>
        /// Published counterpart of GetAppointmentList. The id array goes out unchanged, and the
        /// reply array is converted as a whole.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetPublishedAppointments(System.Int32[] appointmentIds)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetPublishedAppointmentsRequest, WcfAppointmentService.GetPublishedAppointmentsResponse>(request =>
            {
                request.AppointmentIds = appointmentIds;
            }, (service, request) =>
            {
                return service.GetPublishedAppointments(request);
            }).Response);
        }
        
        /// <summary>
        /// Sends an empty request and converts the reply array. Unlike the other published queries,
        /// it takes no id at all.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetMyPublishedAppointments()
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetMyPublishedAppointmentsRequest, WcfAppointmentService.GetMyPublishedAppointmentsResponse>(request =>
            {
            }, (service, request) =>
            {
                return service.GetMyPublishedAppointments(request);
            }).Response);
        }
        
        /// <summary>
        /// Published appointments for one project. The project id is the only request field.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetPublishedProjectAppointments(System.Int32 projectId)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetPublishedProjectAppointmentsRequest, WcfAppointmentService.GetPublishedProjectAppointmentsResponse>(request =>
            {
                request.ProjectId = projectId;
            }, (service, request) =>
            {
                return service.GetPublishedProjectAppointments(request);
            }).Response);
        }
        
        /// <summary>
        /// Unlike the ByTaskHeading queries above, this one sends only the heading id, with no
        /// owner, time window or count.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetAppointmentsByTaskHeading(System.Int32 taskHeadingId)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetAppointmentsByTaskHeadingRequest, WcfAppointmentService.GetAppointmentsByTaskHeadingResponse>(request =>
            {
                request.TaskHeadingId = taskHeadingId;
            }, (service, request) =>
            {
                return service.GetAppointmentsByTaskHeading(request);
            }).Response);
        }
        
        /// <summary>
        /// Diary query by associate id with the usual window and count. GetAssociatesDiary, further
        /// down, takes several associate ids but no count.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetAssociateDiary(System.Int32 associateId, System.DateTime startTime, System.DateTime endTime, System.Int32 count)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetAssociateDiaryRequest, WcfAppointmentService.GetAssociateDiaryResponse>(request =>
            {
                request.AssociateId = associateId;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
            }, (service, request) =>
            {
                return service.GetAssociateDiary(request);
            }).Response);
        }
        
        /// <summary>
        /// groupType is a raw int, not a converted enum, so the caller must pass the value the
        /// server expects.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetDiaryByGroup(System.Int32 groupId, System.Int32 groupType, System.DateTime startTime, System.DateTime endTime, System.Int32 count)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetDiaryByGroupRequest, WcfAppointmentService.GetDiaryByGroupResponse>(request =>
            {
                request.GroupId = groupId;
                request.GroupType = groupType;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Count = count;
            }, (service, request) =>
            {
                return service.GetDiaryByGroup(request);
            }).Response);
        }
        
        /// <summary>
        /// status and type are plain ints here, unlike the enum-typed methods elsewhere in this
        /// class. No converter runs, and the numbers go straight onto the wire.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment UpdateAppointment(System.Int32 id, System.DateTime startTime, System.DateTime endTime, System.Int32 status, System.Int32 type, System.Int32 associateId)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.UpdateAppointmentRequest, WcfAppointmentService.UpdateAppointmentResponse>(request =>
            {
                request.Id = id;
                request.StartTime = startTime;
                request.EndTime = endTime;
                request.Status = status;
                request.Type = type;
                request.AssociateId = associateId;
            }, (service, request) =>
            {
                return service.UpdateAppointment(request);
            }).Response);
        }
        
        /// <summary>
        /// Unlike the other diary queries, this one sends no count. The size of the reply is left
        /// entirely to the server.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetAssociatesDiary(System.Int32[] associateIds, System.DateTime startTime, System.DateTime endTime)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetAssociatesDiaryRequest, WcfAppointmentService.GetAssociatesDiaryResponse>(request =>
            {
                // The associate id array is assigned as given. Entries in the reply are not
                // grouped per associate on this side.
                request.AssociateIds = associateIds;
                request.StartTime = startTime;
                request.EndTime = endTime;
            }, (service, request) =>
            {
                return service.GetAssociatesDiary(request);
            }).Response);
        }
        
        /// <summary>
        /// The two ids are passed through together. How they select records is up to the server.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetAppointmentRecords(System.Int32 motherId, System.Int32 recurrenceRuleId)
        {
            return AppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetAppointmentRecordsRequest, WcfAppointmentService.GetAppointmentRecordsResponse>(request =>
            {
                // Both ids are plain ints copied without checks. A zero for either one is sent
                // like any other value.
                request.MotherId = motherId;
                request.RecurrenceRuleId = recurrenceRuleId;
            }, (service, request) =>
            {
                return service.GetAppointmentRecords(request);
            }).Response);
        }
        
        /// <summary>
        /// The three date-range lookups below take the same start date, end date and associate id,
        /// and differ only in the reply item type and its converter.
        /// </summary>
        public ZenreTix.CRM.Services.DayInformationListItem[] GetDayInformationListByDatesAndAssociate(System.DateTime startDate, System.DateTime endDate, System.Int32 associateId)
        {
            return DayInformationListItemConverter.FromServices84(Execute<WcfAppointmentService.GetDayInformationListByDatesAndAssociateRequest, WcfAppointmentService.GetDayInformationListByDatesAndAssociateResponse>(request =>
            {
                request.StartDate = startDate;
                request.EndDate = endDate;
                request.AssociateId = associateId;
            }, (service, request) =>
            {
                return service.GetDayInformationListByDatesAndAssociate(request);
            }).Response);
        }
        
        /// <summary>
        /// Second of the three date-range lookups. Its request matches
        /// GetDayInformationListByDatesAndAssociate field for field, and only
        /// ActivityInformationListItemConverter differs.
        /// </summary>
        public ZenreTix.CRM.Services.ActivityInformationListItem[] GetActivityInformationListByDatesAndAssociate(System.DateTime startDate, System.DateTime endDate, System.Int32 associateId)
        {
            return ActivityInformationListItemConverter.FromServices84(Execute<WcfAppointmentService.GetActivityInformationListByDatesAndAssociateRequest, WcfAppointmentService.GetActivityInformationListByDatesAndAssociateResponse>(request =>
            {
                request.StartDate = startDate;
                request.EndDate = endDate;
                request.AssociateId = associateId;
            }, (service, request) =>
            {
                return service.GetActivityInformationListByDatesAndAssociate(request);
            }).Response);
        }
        
        /// <summary>
        /// Third date-range lookup. The request matches the two above, and the reply is mapped with
        /// RedLetterInformationListItemConverter.
        /// </summary>
        public ZenreTix.CRM.Services.RedLetterInformationListItem[] GetRedLetterInformationListByDatesAndAssociate(System.DateTime startDate, System.DateTime endDate, System.Int32 associateId)
        {
            return RedLetterInformationListItemConverter.FromServices84(Execute<WcfAppointmentService.GetRedLetterInformationListByDatesAndAssociateRequest, WcfAppointmentService.GetRedLetterInformationListByDatesAndAssociateResponse>(request =>
            {
                request.StartDate = startDate;
                request.EndDate = endDate;
                request.AssociateId = associateId;
            }, (service, request) =>
            {
                return service.GetRedLetterInformationListByDatesAndAssociate(request);
            }).Response);
        }
        
        /// <summary>
        /// defaultAlarmLeadTimeInMinutes is forwarded as a plain int of minutes. The proxy does no
        /// range check.
        /// </summary>
        public ZenreTix.CRM.Services.MultiAlarmData GetAlarms(System.Boolean includeInvitations, System.Boolean includeAllAppointments, System.Int32 defaultAlarmLeadTimeInMinutes)
        {
            return MultiAlarmDataConverter.FromServices84(Execute<WcfAppointmentService.GetAlarmsRequest, WcfAppointmentService.GetAlarmsResponse>(request =>
            {
                request.IncludeInvitations = includeInvitations;
                request.IncludeAllAppointments = includeAllAppointments;
                // The two booleans and the lead time go across unchanged. The reply is a single
                // MultiAlarmData object, mapped by its own converter.
                request.DefaultAlarmLeadTimeInMinutes = defaultAlarmLeadTimeInMinutes;
            }, (service, request) =>
            {
                return service.GetAlarms(request);
            }).Response);
        }
        
        /// <summary>
        /// All twelve arguments are copied field by field with no conversion. A swapped string
        /// argument would still compile and go to the wrong field, so keep call sites in parameter
        /// order.
        /// </summary>
        public ZenreTix.CRM.Services.SalesActivity GenerateLead(System.Int32 associateIdForNewContact, System.String leadDescription, System.String relation, System.Int32 relationId, System.String leadContact, System.String leadPersonFirstname, System.String leadPersonLastname, System.String leadPersonEmail, System.String leadPhoneNumber, System.String creatorsContact, System.String creatorsFirstname, System.String creatorsLastname)
        {
            return SalesActivityConverter.FromServices84(Execute<WcfAppointmentService.GenerateLeadRequest, WcfAppointmentService.GenerateLeadResponse>(request =>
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
                // The creator's contact and name fields follow the lead fields. They are separate
                // request properties, so a lead value will not fill them and a creator value will
                // not fill the lead fields.
                request.CreatorsContact = creatorsContact;
                request.CreatorsFirstname = creatorsFirstname;
                request.CreatorsLastname = creatorsLastname;
            }, (service, request) =>
            {
                return service.GenerateLead(request);
            }).Response);
        }
        
        /// <summary>
        /// The eight arguments are copied as they are, like GenerateLead. The reply is converted
        /// with the same SalesActivityConverter.
        /// </summary>
        public ZenreTix.CRM.Services.SalesActivity RequestForInfo(System.Int32 associateIdForNewContact, System.String channel, System.String regarding, System.String contactName, System.String personFirstname, System.String personLastname, System.String emailAddress, System.String phoneNumber)
        {
            return SalesActivityConverter.FromServices84(Execute<WcfAppointmentService.RequestForInfoRequest, WcfAppointmentService.RequestForInfoResponse>(request =>
            {
                request.AssociateIdForNewContact = associateIdForNewContact;
                // Channel and Regarding are plain strings, not enums, so whatever text the caller
                // passes is sent without mapping.
                request.Channel = channel;
                request.Regarding = regarding;
                request.ContactName = contactName;
                request.PersonFirstname = personFirstname;
                request.PersonLastname = personLastname;
                request.EmailAddress = emailAddress;
                request.PhoneNumber = phoneNumber;
            }, (service, request) =>
            {
                return service.RequestForInfo(request);
            }).Response);
        }
        
        /// <summary>
        /// Reads a SuggestedAppointment by id. This converter is not the
        /// SuggestedAppointmentEntityConverter used by GetSuggestedAppointmentEntity just below,
        /// because the two results are different local types.
        /// </summary>
        public ZenreTix.CRM.Services.SuggestedAppointment GetSuggestedAppointment(System.Int32 suggestedAppointmentId)
        {
            return SuggestedAppointmentConverter.FromServices84(Execute<WcfAppointmentService.GetSuggestedAppointmentRequest, WcfAppointmentService.GetSuggestedAppointmentResponse>(request =>
            {
                request.SuggestedAppointmentId = suggestedAppointmentId;
            }, (service, request) =>
            {
                return service.GetSuggestedAppointment(request);
            }).Response);
        }
        
        /// <summary>
        /// Reads the entity form of a suggestion by id. It returns the same type that
        /// CreateDefaultSuggestedAppointmentEntity and SaveSuggestedAppointmentEntity produce.
        /// </summary>
        public ZenreTix.CRM.Services.SuggestedAppointmentEntity GetSuggestedAppointmentEntity(System.Int32 suggestedAppointmentEntityId)
        {
            return SuggestedAppointmentEntityConverter.FromServices84(Execute<WcfAppointmentService.GetSuggestedAppointmentEntityRequest, WcfAppointmentService.GetSuggestedAppointmentEntityResponse>(request =>
            {
                request.SuggestedAppointmentEntityId = suggestedAppointmentEntityId;
            }, (service, request) =>
            {
                return service.GetSuggestedAppointmentEntity(request);
            }).Response);
        }
        
        /// <summary>
        /// Reads one task list item by id, using the scalar overload of
        /// TaskListItemConverter.FromServices84.
        /// </summary>
        public ZenreTix.CRM.Services.TaskListItem GetTaskListItem(System.Int32 taskListItemId)
        {
            return TaskListItemConverter.FromServices84(Execute<WcfAppointmentService.GetTaskListItemRequest, WcfAppointmentService.GetTaskListItemResponse>(request =>
            {
                request.TaskListItemId = taskListItemId;
            }, (service, request) =>
            {
                return service.GetTaskListItem(request);
            }).Response);
        }
        
        /// <summary>
        /// includeDeleted is forwarded as is. The array reply is converted element-wise by
        /// TaskListItemConverter.
        /// </summary>
        public ZenreTix.CRM.Services.TaskListItem[] GetTaskListItems(System.Boolean includeDeleted)
        {
            return TaskListItemConverter.FromServices84(Execute<WcfAppointmentService.GetTaskListItemsRequest, WcfAppointmentService.GetTaskListItemsResponse>(request =>
            {
                request.IncludeDeleted = includeDeleted;
            }, (service, request) =>
            {
                return service.GetTaskListItems(request);
            }).Response);
        }
    }
}
