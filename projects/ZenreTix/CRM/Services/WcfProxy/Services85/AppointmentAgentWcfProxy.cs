/*
 * Forwards each appointment-agent call to a remote WCF appointment service of the Services85
 * generation and turns the reply back into the caller's CRM types. Every method takes the same
 * path: it calls the inherited Execute with a request and response type pair and two lambdas. The
 * first lambda fills the request fields from the method's arguments, running entities and enums
 * through a ToServices85 converter. The second invokes the matching operation on the service with
 * that request. After Execute returns, the method reads response.Response and passes it through
 * the matching FromServices85 converter, returns it unchanged when it is a Boolean, Int32 or
 * string array, or ignores it in void methods. The class declares no fields, so its methods share
 * no state and the code imposes no order of calls.
 */
using System;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    /// <summary>
    /// WCF Proxy for ZenreTix.CRM.Services.IAppointmentAgent.
    /// </summary>
    [AgentRemote(typeof(IAppointmentAgent), ServiceAgentVersion.Services85)]
    public class AppointmentAgentWcfProxy : SoWcfClient<IWcfAppointmentService>, IAppointmentAgent
    {
        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.CreateDefaultAppointmentEntity.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentEntity CreateDefaultAppointmentEntity()
        {
            // This operation takes no argument, so the fill lambda is empty and every request
            // field keeps its default value. The second lambda alone decides which service
            // operation runs, and it must match the request and response types named in Execute's
            // generic arguments.
            var response = Execute<WcfAppointmentService.CreateDefaultAppointmentEntityRequest, WcfAppointmentService.CreateDefaultAppointmentEntityResponse>(
                request =>
                {
                }
                , (service, request) => service.CreateDefaultAppointmentEntity(request));

            // The service's entity arrives in response.Response and
            // AppointmentEntityConverter.FromServices85 maps it to the CRM AppointmentEntity. If
            // Execute throws, this line never runs and the exception reaches the caller unchanged.
            return AppointmentEntityConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the call to ZenreTix.CRM.Services.IAppointmentAgent.SaveAppointmentEntity.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentEntity SaveAppointmentEntity(ZenreTix.CRM.Services.AppointmentEntity appointmentEntity)
        {
            // The caller's entity is sent and a separate entity, built from the service's reply,
            // is returned. This method never writes the reply back into the argument, so a caller
            // that wants the saved state must use the return value, not the object it passed in.
            var response = Execute<WcfAppointmentService.SaveAppointmentEntityRequest, WcfAppointmentService.SaveAppointmentEntityResponse>(
                request =>
                {
                    // The conversion sits inside the fill lambda, so it runs only when Execute
                    // invokes that lambda. A null appointmentEntity is handed to the converter as
                    // is, because this method has no null check of its own.
                    request.AppointmentEntity = AppointmentEntityConverter.ToServices85(appointmentEntity);
                }
                , (service, request) => service.SaveAppointmentEntity(request));

            return AppointmentEntityConverter.FromServices85(response.Response);

        }

        /// <summary>
        /// Maps the call to ZenreTix.CRM.Services.IAppointmentAgent.DeleteAppointmentEntity.
        /// </summary>
        public void DeleteAppointmentEntity(System.Int32 appointmentEntityId)
        {
            // The value Execute returns is discarded. Completion is signalled only by Execute
            // returning without an exception, and nothing in the response is read.
            Execute<WcfAppointmentService.DeleteAppointmentEntityRequest, WcfAppointmentService.DeleteAppointmentEntityResponse>(
                request =>
                {
                    // The id is a plain Int32 and goes across without conversion. Zero or negative
                    // ids are not rejected here and reach the service as given.
                    request.AppointmentEntityId = appointmentEntityId;
                }
                , (service, request) => service.DeleteAppointmentEntity(request));

        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.CreateDefaultSuggestedAppointmentEntity.
        /// </summary>
        public ZenreTix.CRM.Services.SuggestedAppointmentEntity CreateDefaultSuggestedAppointmentEntity()
        {
            // This is the same empty-request pattern as CreateDefaultAppointmentEntity, but the
            // request and response types and the operation belong to the suggested-appointment
            // entity.
            var response = Execute<WcfAppointmentService.CreateDefaultSuggestedAppointmentEntityRequest, WcfAppointmentService.CreateDefaultSuggestedAppointmentEntityResponse>(
                request =>
                {
                }
                , (service, request) => service.CreateDefaultSuggestedAppointmentEntity(request));

            // The suggested entity uses its own converter. SaveSuggestedAppointmentEntity and
            // GetSuggestedAppointmentEntity use the same SuggestedAppointmentEntityConverter, so
            // all three methods map this type the same way.
            return SuggestedAppointmentEntityConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the call to ZenreTix.CRM.Services.IAppointmentAgent.SaveSuggestedAppointmentEntity.
        /// </summary>
        public ZenreTix.CRM.Services.SuggestedAppointmentEntity SaveSuggestedAppointmentEntity(ZenreTix.CRM.Services.SuggestedAppointmentEntity suggestedAppointmentEntity)
        {
            var response = Execute<WcfAppointmentService.SaveSuggestedAppointmentEntityRequest, WcfAppointmentService.SaveSuggestedAppointmentEntityResponse>(
                request =>
                {
                    // The argument goes out through
                    // SuggestedAppointmentEntityConverter.ToServices85, and the reply comes back
                    // through FromServices85 of the same converter. A save therefore passes
                    // through one mapping in each direction.
                    request.SuggestedAppointmentEntity = SuggestedAppointmentEntityConverter.ToServices85(suggestedAppointmentEntity);
                }
                , (service, request) => service.SaveSuggestedAppointmentEntity(request));

            return SuggestedAppointmentEntityConverter.FromServices85(response.Response);

        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.CreateDefaultTaskListItem.
        /// </summary>
        public TaskListItem CreateDefaultTaskListItem()
        {
            // No field is set on the request. The default task list item is whatever the service
            // returns, mapped by TaskListItemConverter.FromServices85.
            var response = Execute<WcfAppointmentService.CreateDefaultTaskListItemRequest, WcfAppointmentService.CreateDefaultTaskListItemResponse>(
                request =>
                {
                }
                , (service, request) => service.CreateDefaultTaskListItem(request));

            return TaskListItemConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the call to ZenreTix.CRM.Services.IAppointmentAgent.SaveTaskListItem.
        /// </summary>
        public TaskListItem SaveTaskListItem(TaskListItem taskListItem)
        {
            // This follows the same save pattern as SaveAppointmentEntity: convert the argument
            // inside the fill lambda, call the operation, and convert the reply.
            var response = Execute<WcfAppointmentService.SaveTaskListItemRequest, WcfAppointmentService.SaveTaskListItemResponse>(
                request =>
                {
                    request.TaskListItem = TaskListItemConverter.ToServices85(taskListItem);
                }
                , (service, request) => service.SaveTaskListItem(request));

            // The returned item is built from response.Response, not from the argument. Changes
            // the service makes appear only on this returned object.
            return TaskListItemConverter.FromServices85(response.Response);

        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetAppointment.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment GetAppointment(System.Int32 appointmentId)
        {
            // Example: GetAppointment(42) sets request.AppointmentId to 42, Execute calls
            // service.GetAppointment with that request, and response.Response goes through
            // AppointmentConverter.FromServices85 to become the returned Appointment. Appointment
            // and AppointmentEntity are separate types here, each with its own converter.
            var response = Execute<WcfAppointmentService.GetAppointmentRequest, WcfAppointmentService.GetAppointmentResponse>(
                request =>
                {
                    request.AppointmentId = appointmentId;
                }
                , (service, request) => service.GetAppointment(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.ToggleAppointmentStatus.
        /// </summary>
        public ZenreTix.Data.AppointmentStatus ToggleAppointmentStatus(System.Int32 appointmentId)
        {
            // The toggle is carried out by the service. This proxy forwards only the id and
            // returns the status the service reports, mapped by AppointmentStatusConverter, so the
            // caller gets the result without a second read.
            var response = Execute<WcfAppointmentService.ToggleAppointmentStatusRequest, WcfAppointmentService.ToggleAppointmentStatusResponse>(
                request =>
                {
                    request.AppointmentId = appointmentId;
                }
                , (service, request) => service.ToggleAppointmentStatus(request));

            return AppointmentStatusConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.ToggleActivity.
        /// </summary>
        public ZenreTix.Data.ActivityStatus ToggleActivity(System.String activityIdentifier)
        {
            // A single identifier string is sent as is, and its format is not checked here. The
            // service's ActivityStatus comes back through ActivityStatusConverter.FromServices85.
            var response = Execute<WcfAppointmentService.ToggleActivityRequest, WcfAppointmentService.ToggleActivityResponse>(
                request =>
                {
                    request.ActivityIdentifier = activityIdentifier;
                }
                , (service, request) => service.ToggleActivity(request));

            return ActivityStatusConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.ToggleActivities.
        /// </summary>
        public ZenreTix.Data.ActivityStatus ToggleActivities(System.String[] activityIdentifier)
        {
            // The activityIdentifier parameter is an array despite its singular name, and this
            // method assigns that array itself to request.ActivityIdentifier. The return type is
            // one ActivityStatus for the whole batch, not one status per identifier.
            var response = Execute<WcfAppointmentService.ToggleActivitiesRequest, WcfAppointmentService.ToggleActivitiesResponse>(
                request =>
                {
                    request.ActivityIdentifier = activityIdentifier;
                }
                , (service, request) => service.ToggleActivities(request));

            return ActivityStatusConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the call to ZenreTix.CRM.Services.IAppointmentAgent.SetActivityStatus.
        /// </summary>
        public void SetActivityStatus(System.String[] activityIdentifier, ZenreTix.Data.ActivityStatus activityStatus)
        {
            // This is the write-only counterpart of the toggles: it returns nothing, so a failure
            // can surface only as an exception from Execute.
            Execute<WcfAppointmentService.SetActivityStatusRequest, WcfAppointmentService.SetActivityStatusResponse>(
                request =>
                {
                    // The identifiers need no conversion and are assigned as the caller's array.
                    request.ActivityIdentifier = activityIdentifier;
                    // Only the enum needs translating, through
                    // ActivityStatusConverter.ToServices85. That is the same converter whose
                    // FromServices85 side ToggleActivity and ToggleActivities use to read their
                    // results.
                    request.ActivityStatus = ActivityStatusConverter.ToServices85(activityStatus);
                }
                , (service, request) => service.SetActivityStatus(request));

        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.ToggleAndSetActivities.
        /// </summary>
        public System.String[] ToggleAndSetActivities(System.String[] activityIdentifiers)
        {
            // The request field here is ActivityIdentifiers, plural, while ToggleActivities fills
            // ActivityIdentifier. Each request class has its own field names, so every assignment
            // must match the type named in Execute's first generic argument.
            var response = Execute<WcfAppointmentService.ToggleAndSetActivitiesRequest, WcfAppointmentService.ToggleAndSetActivitiesResponse>(
                request =>
                {
                    request.ActivityIdentifiers = activityIdentifiers;
                }
                , (service, request) => service.ToggleAndSetActivities(request));

            // A string array needs no converter, so the array held in response.Response is
            // returned directly to the caller.
            return response.Response;
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetMySyncAppointments.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentSyncData[] GetMySyncAppointments(System.DateTime startTime, System.DateTime endTime)
        {
            // Both DateTime values go across unchanged, with no conversion and no ordering check.
            // An end time before the start time is not caught by this proxy.
            var response = Execute<WcfAppointmentService.GetMySyncAppointmentsRequest, WcfAppointmentService.GetMySyncAppointmentsResponse>(
                request =>
                {
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                }
                , (service, request) => service.GetMySyncAppointments(request));

            // The reply array is mapped by AppointmentSyncDataConverter.FromServices85, the only
            // use of that converter in this class.
            return AppointmentSyncDataConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetAppointmentEntity.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentEntity GetAppointmentEntity(System.Int32 appointmentEntityId)
        {
            // This read returns the same AppointmentEntity shape that SaveAppointmentEntity, Save,
            // Move, AssignTo and AcceptRejected return. All of them map it with
            // AppointmentEntityConverter.FromServices85.
            var response = Execute<WcfAppointmentService.GetAppointmentEntityRequest, WcfAppointmentService.GetAppointmentEntityResponse>(
                request =>
                {
                    request.AppointmentEntityId = appointmentEntityId;
                }
                , (service, request) => service.GetAppointmentEntity(request));

            return AppointmentEntityConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.CreateDefaultAppointmentEntityByType.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentEntity CreateDefaultAppointmentEntityByType(ZenreTix.Data.TaskType type)
        {
            var response = Execute<WcfAppointmentService.CreateDefaultAppointmentEntityByTypeRequest, WcfAppointmentService.CreateDefaultAppointmentEntityByTypeResponse>(
                request =>
                {
                    // The CRM TaskType is passed through TaskTypeConverter.ToServices85 before it
                    // is stored. The request's Type field takes the converter's result, not the
                    // caller's enum value.
                    request.Type = TaskTypeConverter.ToServices85(type);
                }
                , (service, request) => service.CreateDefaultAppointmentEntityByType(request));

            return AppointmentEntityConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the call to ZenreTix.CRM.Services.IAppointmentAgent.Accept.
        /// </summary>
        public void Accept(System.Int32 appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode)
        {
            // Accept returns nothing, and the response is not read.
            Execute<WcfAppointmentService.AcceptRequest, WcfAppointmentService.AcceptResponse>(
                request =>
                {
                    request.AppointmentId = appointmentId;
                    // The update mode goes through RecurrenceUpdateModeConverter.ToServices85.
                    // Every method in this class that takes a RecurrenceUpdateMode converts it the
                    // same way: Accept, Reject, Save, Delete, AssignTo, SetSeen, Move and
                    // AcceptRejected.
                    request.UpdateMode = RecurrenceUpdateModeConverter.ToServices85(updateMode);
                }
                , (service, request) => service.Accept(request));

        }

        /// <summary>
        /// Maps the call to ZenreTix.CRM.Services.IAppointmentAgent.Reject.
        /// </summary>
        public void Reject(System.Int32 appointmentId, System.String rejectReason, ZenreTix.Data.RecurrenceUpdateMode updateMode)
        {
            Execute<WcfAppointmentService.RejectRequest, WcfAppointmentService.RejectResponse>(
                request =>
                {
                    request.AppointmentId = appointmentId;
                    // The reject reason is assigned exactly as given, with no trimming or length
                    // check. A null reason is assigned as null.
                    request.RejectReason = rejectReason;
                    request.UpdateMode = RecurrenceUpdateModeConverter.ToServices85(updateMode);
                }
                , (service, request) => service.Reject(request));

        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.Save.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentEntity Save(ZenreTix.CRM.Services.AppointmentEntity appointmentEntity, ZenreTix.Data.RecurrenceUpdateMode updateMode, System.Boolean sendEmailToParticipants, ZenreTix.CRM.Services.EMailConnectionInfo smtpEMailConnectionInfo, ZenreTix.CRM.Services.EMailConnectionInfo imapEMailConnectionInfo)
        {
            // Unlike SaveAppointmentEntity, this method also carries an update mode, an e-mail
            // flag and two connection-info objects. The fill lambda sets all five request fields,
            // and the saved entity comes back through AppointmentEntityConverter.
            var response = Execute<WcfAppointmentService.SaveRequest, WcfAppointmentService.SaveResponse>(
                request =>
                {
                    request.AppointmentEntity = AppointmentEntityConverter.ToServices85(appointmentEntity);
                    request.UpdateMode = RecurrenceUpdateModeConverter.ToServices85(updateMode);
                    // The flag is a plain Boolean sent unchanged. This proxy does not check that
                    // connection infos are supplied when the flag is true.
                    request.SendEmailToParticipants = sendEmailToParticipants;
                    // The SMTP and IMAP infos are converted in two separate calls to
                    // EMailConnectionInfoConverter.ToServices85, so each request field gets the
                    // result of its own conversion. A null info is handed to the converter as is.
                    request.SmtpEMailConnectionInfo = EMailConnectionInfoConverter.ToServices85(smtpEMailConnectionInfo);
                    request.ImapEMailConnectionInfo = EMailConnectionInfoConverter.ToServices85(imapEMailConnectionInfo);
                }
                , (service, request) => service.Save(request));

            return AppointmentEntityConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the call to ZenreTix.CRM.Services.IAppointmentAgent.Delete.
        /// </summary>
        public void Delete(System.Int32 appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode, System.Boolean sendEmailToParticipants, ZenreTix.CRM.Services.EMailConnectionInfo smtpEMailConnectionInfo, ZenreTix.CRM.Services.EMailConnectionInfo imapEMailConnectionInfo)
        {
            // Delete takes the same extra parameters as Save, but it sends an appointment id
            // instead of an entity. It ignores the response, so only an exception from Execute
            // reports failure.
            Execute<WcfAppointmentService.DeleteRequest, WcfAppointmentService.DeleteResponse>(
                request =>
                {
                    request.AppointmentId = appointmentId;
                    request.UpdateMode = RecurrenceUpdateModeConverter.ToServices85(updateMode);
                    request.SendEmailToParticipants = sendEmailToParticipants;
                    request.SmtpEMailConnectionInfo = EMailConnectionInfoConverter.ToServices85(smtpEMailConnectionInfo);
                    request.ImapEMailConnectionInfo = EMailConnectionInfoConverter.ToServices85(imapEMailConnectionInfo);
                }
                , (service, request) => service.Delete(request));

        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.CalculateDays.
        /// </summary>
        public ZenreTix.CRM.Services.RecurrenceInfo CalculateDays(ZenreTix.CRM.Services.AppointmentEntity appointmentEntity)
        {
            // The whole entity is converted and sent rather than an id, so the service works from
            // the caller's current values of the entity. The RecurrenceInfo reply goes through
            // RecurrenceInfoConverter, the same converter CreateDefaultRecurrence and
            // CreateDefaultRecurrenceByDate use.
            var response = Execute<WcfAppointmentService.CalculateDaysRequest, WcfAppointmentService.CalculateDaysResponse>(
                request =>
                {
                    request.AppointmentEntity = AppointmentEntityConverter.ToServices85(appointmentEntity);
                }
                , (service, request) => service.CalculateDays(request));

            return RecurrenceInfoConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.ValidateDays.
        /// </summary>
        public ZenreTix.CRM.Services.RecurrenceDate[] ValidateDays(ZenreTix.CRM.Services.AppointmentEntity appointmentEntity, System.DateTime[] dates)
        {
            // The entity is converted, but the dates array is assigned unchanged.
            var response = Execute<WcfAppointmentService.ValidateDaysRequest, WcfAppointmentService.ValidateDaysResponse>(
                request =>
                {
                    request.AppointmentEntity = AppointmentEntityConverter.ToServices85(appointmentEntity);
                    request.Dates = dates;
                }
                , (service, request) => service.ValidateDays(request));

            // The reply is mapped by RecurrenceDateConverter. This proxy does not relate the
            // reply's length to the number of dates sent.
            return RecurrenceDateConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.CreateDefaultRecurrence.
        /// </summary>
        public ZenreTix.CRM.Services.RecurrenceInfo CreateDefaultRecurrence()
        {
            // The request is empty. The result has the same RecurrenceInfo type and converter as
            // CreateDefaultRecurrenceByDate, which differs by sending a start date.
            var response = Execute<WcfAppointmentService.CreateDefaultRecurrenceRequest, WcfAppointmentService.CreateDefaultRecurrenceResponse>(
                request =>
                {
                }
                , (service, request) => service.CreateDefaultRecurrence(request));

            return RecurrenceInfoConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.AssignTo.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentEntity AssignTo(System.Int32 appointmentId, ZenreTix.CRM.Services.ParticipantInfo participant, ZenreTix.Data.RecurrenceUpdateMode updateMode)
        {
            // AssignTo returns the entity from the service's reply, mapped by
            // AppointmentEntityConverter.
            var response = Execute<WcfAppointmentService.AssignToRequest, WcfAppointmentService.AssignToResponse>(
                request =>
                {
                    request.AppointmentId = appointmentId;
                    // This is the only use of ParticipantInfoConverter in the class. A null
                    // participant is handed to the converter unchanged.
                    request.Participant = ParticipantInfoConverter.ToServices85(participant);
                    request.UpdateMode = RecurrenceUpdateModeConverter.ToServices85(updateMode);
                }
                , (service, request) => service.AssignTo(request));

            return AppointmentEntityConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the call to ZenreTix.CRM.Services.IAppointmentAgent.SetSeen.
        /// </summary>
        public void SetSeen(System.Int32 appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode)
        {
            // SetSeen has the same request shape as Accept: an id and a converted update mode. It
            // also ignores the response.
            Execute<WcfAppointmentService.SetSeenRequest, WcfAppointmentService.SetSeenResponse>(
                request =>
                {
                    request.AppointmentId = appointmentId;
                    request.UpdateMode = RecurrenceUpdateModeConverter.ToServices85(updateMode);
                }
                , (service, request) => service.SetSeen(request));

        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.Move.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentEntity Move(System.Int32 appointmentId, System.DateTime newStartTime, ZenreTix.Data.RecurrenceUpdateMode updateMode)
        {
            // The moved entity comes back through AppointmentEntityConverter.
            var response = Execute<WcfAppointmentService.MoveRequest, WcfAppointmentService.MoveResponse>(
                request =>
                {
                    request.AppointmentId = appointmentId;
                    // Only a new start time is sent, as an unconverted DateTime, and no end-time
                    // field is set on the request by this method.
                    request.NewStartTime = newStartTime;
                    request.UpdateMode = RecurrenceUpdateModeConverter.ToServices85(updateMode);
                }
                , (service, request) => service.Move(request));

            return AppointmentEntityConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.AcceptRejected.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentEntity AcceptRejected(System.Int32 appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode)
        {
            // AcceptRejected fills the same two fields as Accept. Unlike Accept, it reads the
            // reply and returns it as an AppointmentEntity.
            var response = Execute<WcfAppointmentService.AcceptRejectedRequest, WcfAppointmentService.AcceptRejectedResponse>(
                request =>
                {
                    request.AppointmentId = appointmentId;
                    request.UpdateMode = RecurrenceUpdateModeConverter.ToServices85(updateMode);
                }
                , (service, request) => service.AcceptRejected(request));

            return AppointmentEntityConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.CreateDefaultRecurrenceByDate.
        /// </summary>
        public ZenreTix.CRM.Services.RecurrenceInfo CreateDefaultRecurrenceByDate(System.DateTime startDate)
        {
            var response = Execute<WcfAppointmentService.CreateDefaultRecurrenceByDateRequest, WcfAppointmentService.CreateDefaultRecurrenceByDateResponse>(
                request =>
                {
                    // The start date is assigned unchanged, with no conversion.
                    request.StartDate = startDate;
                }
                , (service, request) => service.CreateDefaultRecurrenceByDate(request));

            return RecurrenceInfoConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.CleanUpBookingDeleted.
        /// </summary>
        public System.Int32 CleanUpBookingDeleted(System.Int32[] appointmentIds)
        {
            // The id array is assigned without a copy or an emptiness check, so an empty or null
            // array is forwarded as is.
            var response = Execute<WcfAppointmentService.CleanUpBookingDeletedRequest, WcfAppointmentService.CleanUpBookingDeletedResponse>(
                request =>
                {
                    request.AppointmentIds = appointmentIds;
                }
                , (service, request) => service.CleanUpBookingDeleted(request));

            // The Int32 result needs no converter and is returned straight from the response.
            return response.Response;
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.CleanUpRecurringBookingDeleted.
        /// </summary>
        public System.Int32 CleanUpRecurringBookingDeleted()
        {
            // CleanUpRecurringBookingDeleted takes no input, so its request is empty. Like
            // CleanUpBookingDeleted, it returns the service's Int32 unchanged.
            var response = Execute<WcfAppointmentService.CleanUpRecurringBookingDeletedRequest, WcfAppointmentService.CleanUpRecurringBookingDeletedResponse>(
                request =>
                {
                }
                , (service, request) => service.CleanUpRecurringBookingDeleted(request));

            return response.Response;
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.CreateDefaultAppointmentEntityByTypeAndAssociate.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentEntity CreateDefaultAppointmentEntityByTypeAndAssociate(ZenreTix.Data.TaskType type, System.Int32 associateId)
        {
            // This method extends CreateDefaultAppointmentEntityByType with an associate id.
            var response = Execute<WcfAppointmentService.CreateDefaultAppointmentEntityByTypeAndAssociateRequest, WcfAppointmentService.CreateDefaultAppointmentEntityByTypeAndAssociateResponse>(
                request =>
                {
                    // The type still goes through TaskTypeConverter, while the associate id is
                    // sent as a raw Int32.
                    request.Type = TaskTypeConverter.ToServices85(type);
                    request.AssociateId = associateId;
                }
                , (service, request) => service.CreateDefaultAppointmentEntityByTypeAndAssociate(request));

            return AppointmentEntityConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetCanInsertForAssociates.
        /// </summary>
        public System.Boolean[] GetCanInsertForAssociates(System.Int32[] associateIds)
        {
            // The associate id array is sent as is, and the Boolean array from the response is
            // returned directly. This proxy does not check that the reply holds one entry per id
            // sent.
            var response = Execute<WcfAppointmentService.GetCanInsertForAssociatesRequest, WcfAppointmentService.GetCanInsertForAssociatesResponse>(
                request =>
                {
                    request.AssociateIds = associateIds;
                }
                , (service, request) => service.GetCanInsertForAssociates(request));

            return response.Response;
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetAppointmentHaveParticipantsWithEmail.
        /// </summary>
        public System.Boolean GetAppointmentHaveParticipantsWithEmail(System.Int32 appointmentId)
        {
            // A single appointment id goes out, and the Boolean result is returned from
            // response.Response with no conversion.
            var response = Execute<WcfAppointmentService.GetAppointmentHaveParticipantsWithEmailRequest, WcfAppointmentService.GetAppointmentHaveParticipantsWithEmailResponse>(
                request =>
                {
                    request.AppointmentId = appointmentId;
                }
                , (service, request) => service.GetAppointmentHaveParticipantsWithEmail(request));

            return response.Response;
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.CreateDefaultAppointmentEntityFromSaleSuggestion.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentEntity CreateDefaultAppointmentEntityFromSaleSuggestion(System.Int32 suggestedAppointmentId, System.Int32 saleId, System.Boolean createNow, System.Int32 ownerId)
        {
            // Four plain values go across unchanged: the suggested appointment id, the sale id,
            // the createNow flag and the owner id. Only the reply needs mapping.
            var response = Execute<WcfAppointmentService.CreateDefaultAppointmentEntityFromSaleSuggestionRequest, WcfAppointmentService.CreateDefaultAppointmentEntityFromSaleSuggestionResponse>(
                request =>
                {
                    request.SuggestedAppointmentId = suggestedAppointmentId;
                    request.SaleId = saleId;
                    request.CreateNow = createNow;
                    request.OwnerId = ownerId;
                }
                , (service, request) => service.CreateDefaultAppointmentEntityFromSaleSuggestion(request));

            return AppointmentEntityConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetNextSuggestedAppointmentBySale.
        /// </summary>
        public ZenreTix.CRM.Services.SuggestedAppointment GetNextSuggestedAppointmentBySale(System.Int32 saleId, System.Int32 currentAppointmentId, System.Boolean skipCompleteCheck)
        {
            // The sale id, current appointment id and skip flag are all sent raw.
            var response = Execute<WcfAppointmentService.GetNextSuggestedAppointmentBySaleRequest, WcfAppointmentService.GetNextSuggestedAppointmentBySaleResponse>(
                request =>
                {
                    request.SaleId = saleId;
                    request.CurrentAppointmentId = currentAppointmentId;
                    request.SkipCompleteCheck = skipCompleteCheck;
                }
                , (service, request) => service.GetNextSuggestedAppointmentBySale(request));

            // The result is a SuggestedAppointment, not the entity variant, so it uses
            // SuggestedAppointmentConverter. GetSuggestedAppointment uses the same converter.
            return SuggestedAppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.CreateDefaultReOpenAppointment.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentEntity CreateDefaultReOpenAppointment(System.Int32 saleId)
        {
            // Only the sale id is sent. The reply is mapped to an AppointmentEntity like the other
            // CreateDefault methods that return an entity.
            var response = Execute<WcfAppointmentService.CreateDefaultReOpenAppointmentRequest, WcfAppointmentService.CreateDefaultReOpenAppointmentResponse>(
                request =>
                {
                    request.SaleId = saleId;
                }
                , (service, request) => service.CreateDefaultReOpenAppointment(request));

            return AppointmentEntityConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.CreateDefaultAppointmentEntityFromProjectSuggestion.
        /// </summary>
        public ZenreTix.CRM.Services.AppointmentEntity CreateDefaultAppointmentEntityFromProjectSuggestion(System.Int32 suggestedAppointmentId, System.Int32 projectId, System.Boolean createNow, System.Int32 ownerId)
        {
            // This fills the same fields as CreateDefaultAppointmentEntityFromSaleSuggestion,
            // except that ProjectId takes the place of SaleId.
            var response = Execute<WcfAppointmentService.CreateDefaultAppointmentEntityFromProjectSuggestionRequest, WcfAppointmentService.CreateDefaultAppointmentEntityFromProjectSuggestionResponse>(
                request =>
                {
                    request.SuggestedAppointmentId = suggestedAppointmentId;
                    request.ProjectId = projectId;
                    request.CreateNow = createNow;
                    request.OwnerId = ownerId;
                }
                , (service, request) => service.CreateDefaultAppointmentEntityFromProjectSuggestion(request));

            return AppointmentEntityConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.CanAssignToProjectMember.
        /// </summary>
        public System.Boolean CanAssignToProjectMember(System.Int32 projectId, System.Int32 suggestedAppointmentId)
        {
            // Two raw ids are sent, and the Boolean answer is returned from response.Response with
            // no conversion.
            var response = Execute<WcfAppointmentService.CanAssignToProjectMemberRequest, WcfAppointmentService.CanAssignToProjectMemberResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                    request.SuggestedAppointmentId = suggestedAppointmentId;
                }
                , (service, request) => service.CanAssignToProjectMember(request));

            return response.Response;
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetAppointmentList.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetAppointmentList(System.Int32[] appointmentIds)
        {
            // The id array is assigned unchanged.
            var response = Execute<WcfAppointmentService.GetAppointmentListRequest, WcfAppointmentService.GetAppointmentListResponse>(
                request =>
                {
                    request.AppointmentIds = appointmentIds;
                }
                , (service, request) => service.GetAppointmentList(request));

            // The same AppointmentConverter.FromServices85 name handles both the single
            // Appointment of GetAppointment and the arrays returned here. The call that runs is
            // chosen by the type of response.Response.
            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetMyAppointments.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetMyAppointments(System.DateTime startTime, System.DateTime endTime, System.Int32 count)
        {
            // Example: GetMyAppointments(start, end, 25) sets StartTime to start, EndTime to end
            // and Count to 25. Count is not range-checked here, so 0 or a negative number is
            // forwarded unchanged, and its meaning is left to the service.
            var response = Execute<WcfAppointmentService.GetMyAppointmentsRequest, WcfAppointmentService.GetMyAppointmentsResponse>(
                request =>
                {
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                }
                , (service, request) => service.GetMyAppointments(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetPersonAppointments.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetPersonAppointments(System.Int32 personId, System.Boolean includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, System.Int32 count)
        {
            // This adds a person id and the includeProjectAppointments flag to the date window and
            // count of GetMyAppointments. All five values go across without conversion.
            var response = Execute<WcfAppointmentService.GetPersonAppointmentsRequest, WcfAppointmentService.GetPersonAppointmentsResponse>(
                request =>
                {
                    request.PersonId = personId;
                    request.IncludeProjectAppointments = includeProjectAppointments;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                }
                , (service, request) => service.GetPersonAppointments(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetMyDiary.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetMyDiary(System.DateTime startTime, System.DateTime endTime, System.Int32 count)
        {
            // This method fills the same three fields as GetMyAppointments. In this proxy the two
            // differ only in their request and response types and in the operation the second
            // lambda calls.
            var response = Execute<WcfAppointmentService.GetMyDiaryRequest, WcfAppointmentService.GetMyDiaryResponse>(
                request =>
                {
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                }
                , (service, request) => service.GetMyDiary(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetMyTasks.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetMyTasks(System.Int32 count)
        {
            // Only Count is sent. There is no date window, and the value is not range-checked
            // here.
            var response = Execute<WcfAppointmentService.GetMyTasksRequest, WcfAppointmentService.GetMyTasksResponse>(
                request =>
                {
                    request.Count = count;
                }
                , (service, request) => service.GetMyTasks(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetPersonDiary.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetPersonDiary(System.Int32 personId, System.DateTime startTime, System.DateTime endTime, System.Int32 count)
        {
            // This is the person-scoped form of GetMyDiary, with the person id added ahead of the
            // date window and count.
            var response = Execute<WcfAppointmentService.GetPersonDiaryRequest, WcfAppointmentService.GetPersonDiaryResponse>(
                request =>
                {
                    request.PersonId = personId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                }
                , (service, request) => service.GetPersonDiary(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetPersonTasks.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetPersonTasks(System.Int32 personId, System.Int32 count)
        {
            // This is the person-scoped form of GetMyTasks: a person id and a count, both sent
            // raw.
            var response = Execute<WcfAppointmentService.GetPersonTasksRequest, WcfAppointmentService.GetPersonTasksResponse>(
                request =>
                {
                    request.PersonId = personId;
                    request.Count = count;
                }
                , (service, request) => service.GetPersonTasks(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetPersonAppointmentsByType.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetPersonAppointmentsByType(System.Int32 personId, System.Boolean includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, System.Int32 count, ZenreTix.Data.AppointmentType appointmentType)
        {
            // This method takes the five fields of GetPersonAppointments plus an AppointmentType.
            var response = Execute<WcfAppointmentService.GetPersonAppointmentsByTypeRequest, WcfAppointmentService.GetPersonAppointmentsByTypeResponse>(
                request =>
                {
                    request.PersonId = personId;
                    request.IncludeProjectAppointments = includeProjectAppointments;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    // The AppointmentType is the only argument that needs conversion, through
                    // AppointmentTypeConverter.ToServices85. Every method here that takes an
                    // AppointmentType converts it the same way.
                    request.AppointmentType = AppointmentTypeConverter.ToServices85(appointmentType);
                }
                , (service, request) => service.GetPersonAppointmentsByType(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetProjectAppointments.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetProjectAppointments(System.Int32 projectId, System.DateTime startTime, System.DateTime endTime, System.Int32 count)
        {
            // This is the project-scoped query. It takes no includeProjectAppointments flag, and
            // all four values are sent raw.
            var response = Execute<WcfAppointmentService.GetProjectAppointmentsRequest, WcfAppointmentService.GetProjectAppointmentsResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                }
                , (service, request) => service.GetProjectAppointments(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetProjectAppointmentsByType.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetProjectAppointmentsByType(System.Int32 projectId, System.DateTime startTime, System.DateTime endTime, System.Int32 count, ZenreTix.Data.AppointmentType appointmentType)
        {
            // This is GetProjectAppointments plus an AppointmentType converted by
            // AppointmentTypeConverter.
            var response = Execute<WcfAppointmentService.GetProjectAppointmentsByTypeRequest, WcfAppointmentService.GetProjectAppointmentsByTypeResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.AppointmentType = AppointmentTypeConverter.ToServices85(appointmentType);
                }
                , (service, request) => service.GetProjectAppointmentsByType(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetContactAppointments.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetContactAppointments(System.Int32 contactId, System.DateTime startTime, System.DateTime endTime, System.Int32 count)
        {
            // This is the contact-scoped query, with the same date window and count fields as the
            // project form.
            var response = Execute<WcfAppointmentService.GetContactAppointmentsRequest, WcfAppointmentService.GetContactAppointmentsResponse>(
                request =>
                {
                    request.ContactId = contactId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                }
                , (service, request) => service.GetContactAppointments(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetContactAppointmentsByType.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetContactAppointmentsByType(System.Int32 contactId, System.DateTime startTime, System.DateTime endTime, System.Int32 count, ZenreTix.Data.AppointmentType appointmentType)
        {
            // This is GetContactAppointments plus an AppointmentType converted by
            // AppointmentTypeConverter.
            var response = Execute<WcfAppointmentService.GetContactAppointmentsByTypeRequest, WcfAppointmentService.GetContactAppointmentsByTypeResponse>(
                request =>
                {
                    request.ContactId = contactId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.AppointmentType = AppointmentTypeConverter.ToServices85(appointmentType);
                }
                , (service, request) => service.GetContactAppointmentsByType(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetProjectMemberAppointments.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetProjectMemberAppointments(System.Int32 personId, System.DateTime startTime, System.DateTime endTime, System.Int32 count)
        {
            // This method sends a person id like GetPersonDiary, but it calls the project-member
            // operation, so the person id is read by a different service operation.
            var response = Execute<WcfAppointmentService.GetProjectMemberAppointmentsRequest, WcfAppointmentService.GetProjectMemberAppointmentsResponse>(
                request =>
                {
                    request.PersonId = personId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                }
                , (service, request) => service.GetProjectMemberAppointments(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetProjectMemberAppointmentsByType.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetProjectMemberAppointmentsByType(System.Int32 personId, System.DateTime startTime, System.DateTime endTime, System.Int32 count, ZenreTix.Data.AppointmentType appointmentType)
        {
            // This is GetProjectMemberAppointments plus an AppointmentType converted by
            // AppointmentTypeConverter.
            var response = Execute<WcfAppointmentService.GetProjectMemberAppointmentsByTypeRequest, WcfAppointmentService.GetProjectMemberAppointmentsByTypeResponse>(
                request =>
                {
                    request.PersonId = personId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.AppointmentType = AppointmentTypeConverter.ToServices85(appointmentType);
                }
                , (service, request) => service.GetProjectMemberAppointmentsByType(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetPersonAppointmentsByTask.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetPersonAppointmentsByTask(System.Int32 personId, System.Boolean includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, System.Int32 count, System.Int32 taskId)
        {
            // The ByTask family sends one raw task id in addition to the scope's usual fields.
            // Here those fields are the same five as GetPersonAppointments.
            var response = Execute<WcfAppointmentService.GetPersonAppointmentsByTaskRequest, WcfAppointmentService.GetPersonAppointmentsByTaskResponse>(
                request =>
                {
                    request.PersonId = personId;
                    request.IncludeProjectAppointments = includeProjectAppointments;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.TaskId = taskId;
                }
                , (service, request) => service.GetPersonAppointmentsByTask(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetPersonAppointmentsByTasks.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetPersonAppointmentsByTasks(System.Int32 personId, System.Boolean includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, System.Int32 count, System.Int32[] taskIds)
        {
            var response = Execute<WcfAppointmentService.GetPersonAppointmentsByTasksRequest, WcfAppointmentService.GetPersonAppointmentsByTasksResponse>(
                request =>
                {
                    request.PersonId = personId;
                    request.IncludeProjectAppointments = includeProjectAppointments;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    // The ByTasks variants assign the caller's task id array without copying, and
                    // an empty or null array is forwarded as is.
                    request.TaskIds = taskIds;
                }
                , (service, request) => service.GetPersonAppointmentsByTasks(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetPersonAppointmentsByTaskHeading.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetPersonAppointmentsByTaskHeading(System.Int32 personId, System.Boolean includeProjectAppointments, System.DateTime startTime, System.DateTime endTime, System.Int32 count, System.Int32 taskHeadingId)
        {
            // The ByTaskHeading variants replace the task id with a task heading id, sent raw.
            // Otherwise they fill the same fields as the ByTask form of their scope.
            var response = Execute<WcfAppointmentService.GetPersonAppointmentsByTaskHeadingRequest, WcfAppointmentService.GetPersonAppointmentsByTaskHeadingResponse>(
                request =>
                {
                    request.PersonId = personId;
                    request.IncludeProjectAppointments = includeProjectAppointments;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.TaskHeadingId = taskHeadingId;
                }
                , (service, request) => service.GetPersonAppointmentsByTaskHeading(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetProjectAppointmentsByTask.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetProjectAppointmentsByTask(System.Int32 projectId, System.DateTime startTime, System.DateTime endTime, System.Int32 count, System.Int32 taskId)
        {
            // For a project scope there is no includeProjectAppointments flag, so the request
            // carries the project id, the date window, the count and one task id.
            var response = Execute<WcfAppointmentService.GetProjectAppointmentsByTaskRequest, WcfAppointmentService.GetProjectAppointmentsByTaskResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.TaskId = taskId;
                }
                , (service, request) => service.GetProjectAppointmentsByTask(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetProjectAppointmentsByTasks.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetProjectAppointmentsByTasks(System.Int32 projectId, System.DateTime startTime, System.DateTime endTime, System.Int32 count, System.Int32[] taskIds)
        {
            // This is the project form with a task id array, assigned unchanged.
            var response = Execute<WcfAppointmentService.GetProjectAppointmentsByTasksRequest, WcfAppointmentService.GetProjectAppointmentsByTasksResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.TaskIds = taskIds;
                }
                , (service, request) => service.GetProjectAppointmentsByTasks(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetProjectAppointmentsByTaskHeading.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetProjectAppointmentsByTaskHeading(System.Int32 projectId, System.DateTime startTime, System.DateTime endTime, System.Int32 count, System.Int32 taskHeadingId)
        {
            // This is the project form keyed by a task heading id.
            var response = Execute<WcfAppointmentService.GetProjectAppointmentsByTaskHeadingRequest, WcfAppointmentService.GetProjectAppointmentsByTaskHeadingResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.TaskHeadingId = taskHeadingId;
                }
                , (service, request) => service.GetProjectAppointmentsByTaskHeading(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetProjectMemberAppointmentsByTask.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetProjectMemberAppointmentsByTask(System.Int32 personId, System.DateTime startTime, System.DateTime endTime, System.Int32 count, System.Int32 taskId)
        {
            // This is the project-member form with one task id. The person id is read by the
            // project-member operation.
            var response = Execute<WcfAppointmentService.GetProjectMemberAppointmentsByTaskRequest, WcfAppointmentService.GetProjectMemberAppointmentsByTaskResponse>(
                request =>
                {
                    request.PersonId = personId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.TaskId = taskId;
                }
                , (service, request) => service.GetProjectMemberAppointmentsByTask(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetProjectMemberAppointmentsByTasks.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetProjectMemberAppointmentsByTasks(System.Int32 personId, System.DateTime startTime, System.DateTime endTime, System.Int32 count, System.Int32[] taskIds)
        {
            // This is the project-member form with a task id array, assigned unchanged.
            var response = Execute<WcfAppointmentService.GetProjectMemberAppointmentsByTasksRequest, WcfAppointmentService.GetProjectMemberAppointmentsByTasksResponse>(
                request =>
                {
                    request.PersonId = personId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.TaskIds = taskIds;
                }
                , (service, request) => service.GetProjectMemberAppointmentsByTasks(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetProjectMemberAppointmentsByTaskHeading.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetProjectMemberAppointmentsByTaskHeading(System.Int32 personId, System.DateTime startTime, System.DateTime endTime, System.Int32 count, System.Int32 taskHeadingId)
        {
            // This is the project-member form keyed by a task heading id.
            var response = Execute<WcfAppointmentService.GetProjectMemberAppointmentsByTaskHeadingRequest, WcfAppointmentService.GetProjectMemberAppointmentsByTaskHeadingResponse>(
                request =>
                {
                    request.PersonId = personId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.TaskHeadingId = taskHeadingId;
                }
                , (service, request) => service.GetProjectMemberAppointmentsByTaskHeading(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetContactAppointmentsByTask.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetContactAppointmentsByTask(System.Int32 contactId, System.DateTime startTime, System.DateTime endTime, System.Int32 count, System.Int32 taskId)
        {
            // This is the contact form with one task id. Like the other contact queries, it sends
            // no includeProjectAppointments flag.
            var response = Execute<WcfAppointmentService.GetContactAppointmentsByTaskRequest, WcfAppointmentService.GetContactAppointmentsByTaskResponse>(
                request =>
                {
                    request.ContactId = contactId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.TaskId = taskId;
                }
                , (service, request) => service.GetContactAppointmentsByTask(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetContactAppointmentsByTasks.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetContactAppointmentsByTasks(System.Int32 contactId, System.DateTime startTime, System.DateTime endTime, System.Int32 count, System.Int32[] taskIds)
        {
            // This is the contact form with a task id array, assigned unchanged.
            var response = Execute<WcfAppointmentService.GetContactAppointmentsByTasksRequest, WcfAppointmentService.GetContactAppointmentsByTasksResponse>(
                request =>
                {
                    request.ContactId = contactId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.TaskIds = taskIds;
                }
                , (service, request) => service.GetContactAppointmentsByTasks(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetContactAppointmentsByTaskHeading.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetContactAppointmentsByTaskHeading(System.Int32 contactId, System.DateTime startTime, System.DateTime endTime, System.Int32 count, System.Int32 taskHeadingId)
        {
            // This is the contact form keyed by a task heading id, and it completes the ByTask,
            // ByTasks and ByTaskHeading set for all four scopes.
            var response = Execute<WcfAppointmentService.GetContactAppointmentsByTaskHeadingRequest, WcfAppointmentService.GetContactAppointmentsByTaskHeadingResponse>(
                request =>
                {
                    request.ContactId = contactId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                    request.TaskHeadingId = taskHeadingId;
                }
                , (service, request) => service.GetContactAppointmentsByTaskHeading(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetPublishedAppointment.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment GetPublishedAppointment(System.Int32 appointmentId)
        {
            // A single appointment id is sent, and one Appointment comes back through
            // AppointmentConverter.
            var response = Execute<WcfAppointmentService.GetPublishedAppointmentRequest, WcfAppointmentService.GetPublishedAppointmentResponse>(
                request =>
                {
                    request.AppointmentId = appointmentId;
                }
                , (service, request) => service.GetPublishedAppointment(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetPublishedAppointments.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetPublishedAppointments(System.Int32[] appointmentIds)
        {
            // This is the array form of GetPublishedAppointment. The id array is assigned as is.
            var response = Execute<WcfAppointmentService.GetPublishedAppointmentsRequest, WcfAppointmentService.GetPublishedAppointmentsResponse>(
                request =>
                {
                    request.AppointmentIds = appointmentIds;
                }
                , (service, request) => service.GetPublishedAppointments(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetMyPublishedAppointments.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetMyPublishedAppointments()
        {
            // The request is empty. The service decides which published appointments belong to the
            // calling user.
            var response = Execute<WcfAppointmentService.GetMyPublishedAppointmentsRequest, WcfAppointmentService.GetMyPublishedAppointmentsResponse>(
                request =>
                {
                }
                , (service, request) => service.GetMyPublishedAppointments(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetPublishedProjectAppointments.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetPublishedProjectAppointments(System.Int32 projectId)
        {
            // Only the project id is sent. This query has no date window and no count.
            var response = Execute<WcfAppointmentService.GetPublishedProjectAppointmentsRequest, WcfAppointmentService.GetPublishedProjectAppointmentsResponse>(
                request =>
                {
                    request.ProjectId = projectId;
                }
                , (service, request) => service.GetPublishedProjectAppointments(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetAppointmentsByTaskHeading.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetAppointmentsByTaskHeading(System.Int32 taskHeadingId)
        {
            // Only the task heading id is sent, with no person, project or contact scope and no
            // date window.
            var response = Execute<WcfAppointmentService.GetAppointmentsByTaskHeadingRequest, WcfAppointmentService.GetAppointmentsByTaskHeadingResponse>(
                request =>
                {
                    request.TaskHeadingId = taskHeadingId;
                }
                , (service, request) => service.GetAppointmentsByTaskHeading(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetAssociateDiary.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetAssociateDiary(System.Int32 associateId, System.DateTime startTime, System.DateTime endTime, System.Int32 count)
        {
            // This query sends an associate id with the usual date window and count, all raw.
            var response = Execute<WcfAppointmentService.GetAssociateDiaryRequest, WcfAppointmentService.GetAssociateDiaryResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                }
                , (service, request) => service.GetAssociateDiary(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetDiaryByGroup.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetDiaryByGroup(System.Int32 groupId, System.Int32 groupType, System.DateTime startTime, System.DateTime endTime, System.Int32 count)
        {
            // The group type is a plain Int32 assigned without any converter, unlike the enum
            // arguments elsewhere in this class. The service interprets its value.
            var response = Execute<WcfAppointmentService.GetDiaryByGroupRequest, WcfAppointmentService.GetDiaryByGroupResponse>(
                request =>
                {
                    request.GroupId = groupId;
                    request.GroupType = groupType;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Count = count;
                }
                , (service, request) => service.GetDiaryByGroup(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.UpdateAppointment.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment UpdateAppointment(System.Int32 id, System.DateTime startTime, System.DateTime endTime, System.Int32 status, System.Int32 type, System.Int32 associateId)
        {
            // Status and type are plain Int32 values assigned directly, while
            // ToggleAppointmentStatus returns its status through AppointmentStatusConverter. The
            // updated Appointment, not an AppointmentEntity, comes back through
            // AppointmentConverter.
            var response = Execute<WcfAppointmentService.UpdateAppointmentRequest, WcfAppointmentService.UpdateAppointmentResponse>(
                request =>
                {
                    request.Id = id;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                    request.Status = status;
                    request.Type = type;
                    request.AssociateId = associateId;
                }
                , (service, request) => service.UpdateAppointment(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetAssociatesDiary.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetAssociatesDiary(System.Int32[] associateIds, System.DateTime startTime, System.DateTime endTime)
        {
            // An array of associate ids and a date window are sent, with no count field.
            var response = Execute<WcfAppointmentService.GetAssociatesDiaryRequest, WcfAppointmentService.GetAssociatesDiaryResponse>(
                request =>
                {
                    request.AssociateIds = associateIds;
                    request.StartTime = startTime;
                    request.EndTime = endTime;
                }
                , (service, request) => service.GetAssociatesDiary(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetAppointmentRecords.
        /// </summary>
        public ZenreTix.CRM.Services.Appointment[] GetAppointmentRecords(System.Int32 motherId, System.Int32 recurrenceRuleId)
        {
            // Both ids are sent raw. The result is an Appointment array mapped by
            // AppointmentConverter.
            var response = Execute<WcfAppointmentService.GetAppointmentRecordsRequest, WcfAppointmentService.GetAppointmentRecordsResponse>(
                request =>
                {
                    request.MotherId = motherId;
                    request.RecurrenceRuleId = recurrenceRuleId;
                }
                , (service, request) => service.GetAppointmentRecords(request));

            return AppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetDayInformationListByDatesAndAssociate.
        /// </summary>
        public ZenreTix.CRM.Services.DayInformationListItem[] GetDayInformationListByDatesAndAssociate(System.DateTime startDate, System.DateTime endDate, System.Int32 associateId)
        {
            // This method sends a date range and an associate id. The day, activity and red-letter
            // information methods fill identical fields and differ in operation and converter.
            var response = Execute<WcfAppointmentService.GetDayInformationListByDatesAndAssociateRequest, WcfAppointmentService.GetDayInformationListByDatesAndAssociateResponse>(
                request =>
                {
                    request.StartDate = startDate;
                    request.EndDate = endDate;
                    request.AssociateId = associateId;
                }
                , (service, request) => service.GetDayInformationListByDatesAndAssociate(request));

            return DayInformationListItemConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetActivityInformationListByDatesAndAssociate.
        /// </summary>
        public ZenreTix.CRM.Services.ActivityInformationListItem[] GetActivityInformationListByDatesAndAssociate(System.DateTime startDate, System.DateTime endDate, System.Int32 associateId)
        {
            // This method fills the same three fields as GetDayInformationListByDatesAndAssociate,
            // but its reply goes through ActivityInformationListItemConverter.
            var response = Execute<WcfAppointmentService.GetActivityInformationListByDatesAndAssociateRequest, WcfAppointmentService.GetActivityInformationListByDatesAndAssociateResponse>(
                request =>
                {
                    request.StartDate = startDate;
                    request.EndDate = endDate;
                    request.AssociateId = associateId;
                }
                , (service, request) => service.GetActivityInformationListByDatesAndAssociate(request));

            return ActivityInformationListItemConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetRedLetterInformationListByDatesAndAssociate.
        /// </summary>
        public ZenreTix.CRM.Services.RedLetterInformationListItem[] GetRedLetterInformationListByDatesAndAssociate(System.DateTime startDate, System.DateTime endDate, System.Int32 associateId)
        {
            // This method fills the same three fields again, and its reply goes through
            // RedLetterInformationListItemConverter.
            var response = Execute<WcfAppointmentService.GetRedLetterInformationListByDatesAndAssociateRequest, WcfAppointmentService.GetRedLetterInformationListByDatesAndAssociateResponse>(
                request =>
                {
                    request.StartDate = startDate;
                    request.EndDate = endDate;
                    request.AssociateId = associateId;
                }
                , (service, request) => service.GetRedLetterInformationListByDatesAndAssociate(request));

            return RedLetterInformationListItemConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetAlarms.
        /// </summary>
        public ZenreTix.CRM.Services.MultiAlarmData GetAlarms(System.Boolean includeInvitations, System.Boolean includeAllAppointments, System.Int32 defaultAlarmLeadTimeInMinutes)
        {
            // Two flags and a lead time in minutes are sent raw. The lead time is not
            // range-checked here, and the MultiAlarmData reply is mapped by
            // MultiAlarmDataConverter.
            var response = Execute<WcfAppointmentService.GetAlarmsRequest, WcfAppointmentService.GetAlarmsResponse>(
                request =>
                {
                    request.IncludeInvitations = includeInvitations;
                    request.IncludeAllAppointments = includeAllAppointments;
                    request.DefaultAlarmLeadTimeInMinutes = defaultAlarmLeadTimeInMinutes;
                }
                , (service, request) => service.GetAlarms(request));

            return MultiAlarmDataConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GenerateLead.
        /// </summary>
        public ZenreTix.CRM.Services.SalesActivity GenerateLead(System.Int32 associateIdForNewContact, System.String leadDescription, System.String relation, System.Int32 relationId, System.String leadContact, System.String leadPersonFirstname, System.String leadPersonLastname, System.String leadPersonEmail, System.String leadPhoneNumber, System.String creatorsContact, System.String creatorsFirstname, System.String creatorsLastname)
        {
            // All twelve arguments are copied into same-named request fields without conversion or
            // validation. Empty or null strings are forwarded as given, and the SalesActivity
            // reply goes through SalesActivityConverter.
            var response = Execute<WcfAppointmentService.GenerateLeadRequest, WcfAppointmentService.GenerateLeadResponse>(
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
                }
                , (service, request) => service.GenerateLead(request));

            return SalesActivityConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.RequestForInfo.
        /// </summary>
        public ZenreTix.CRM.Services.SalesActivity RequestForInfo(System.Int32 associateIdForNewContact, System.String channel, System.String regarding, System.String contactName, System.String personFirstname, System.String personLastname, System.String emailAddress, System.String phoneNumber)
        {
            // This follows the GenerateLead pattern with eight raw fields. It shares
            // SalesActivityConverter for the reply, so both methods return the same SalesActivity
            // type.
            var response = Execute<WcfAppointmentService.RequestForInfoRequest, WcfAppointmentService.RequestForInfoResponse>(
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
                }
                , (service, request) => service.RequestForInfo(request));

            return SalesActivityConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetSuggestedAppointment.
        /// </summary>
        public ZenreTix.CRM.Services.SuggestedAppointment GetSuggestedAppointment(System.Int32 suggestedAppointmentId)
        {
            // A single suggested appointment id is sent. The reply is mapped by
            // SuggestedAppointmentConverter, as in GetNextSuggestedAppointmentBySale.
            var response = Execute<WcfAppointmentService.GetSuggestedAppointmentRequest, WcfAppointmentService.GetSuggestedAppointmentResponse>(
                request =>
                {
                    request.SuggestedAppointmentId = suggestedAppointmentId;
                }
                , (service, request) => service.GetSuggestedAppointment(request));

            return SuggestedAppointmentConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetSuggestedAppointmentEntity.
        /// </summary>
        public ZenreTix.CRM.Services.SuggestedAppointmentEntity GetSuggestedAppointmentEntity(System.Int32 suggestedAppointmentEntityId)
        {
            // This reads by suggested entity id. The reply goes through
            // SuggestedAppointmentEntityConverter, which also maps the results of
            // CreateDefaultSuggestedAppointmentEntity and SaveSuggestedAppointmentEntity.
            var response = Execute<WcfAppointmentService.GetSuggestedAppointmentEntityRequest, WcfAppointmentService.GetSuggestedAppointmentEntityResponse>(
                request =>
                {
                    request.SuggestedAppointmentEntityId = suggestedAppointmentEntityId;
                }
                , (service, request) => service.GetSuggestedAppointmentEntity(request));

            return SuggestedAppointmentEntityConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetTaskListItem.
        /// </summary>
        public TaskListItem GetTaskListItem(System.Int32 taskListItemId)
        {
            // A single task list item id is sent, and the reply is mapped by
            // TaskListItemConverter.
            var response = Execute<WcfAppointmentService.GetTaskListItemRequest, WcfAppointmentService.GetTaskListItemResponse>(
                request =>
                {
                    request.TaskListItemId = taskListItemId;
                }
                , (service, request) => service.GetTaskListItem(request));

            return TaskListItemConverter.FromServices85(response.Response);
        }

        /// <summary>
        /// Maps the return value of ZenreTix.CRM.Services.IAppointmentAgent.GetTaskListItems.
        /// </summary>
        public TaskListItem[] GetTaskListItems(System.Boolean includeDeleted)
        {
            var response = Execute<WcfAppointmentService.GetTaskListItemsRequest, WcfAppointmentService.GetTaskListItemsResponse>(
                request =>
                {
                    // The includeDeleted flag goes across unchanged. Whether deleted items appear
                    // in the result is decided by the service.
                    request.IncludeDeleted = includeDeleted;
                }
                , (service, request) => service.GetTaskListItems(request));

            // The array reply goes through TaskListItemConverter.FromServices85, the same name
            // that maps single items in GetTaskListItem.
            return TaskListItemConverter.FromServices85(response.Response);
        }
    }
}
