/*
 * Serves appointment, suggested-appointment, task-list, diary, alarm and published-appointment
 * operations over WCF by turning each request message into one call on AppointmentAgent. Every
 * operation passes its request and a lambda to the inherited Execute. The lambda receives the
 * agent, reads fields from the request, calls the matching agent method with them in a fixed
 * positional order, and builds the response message. When the agent method returns a value, that
 * value goes into the response's Response property; when it returns nothing, the lambda builds an
 * empty response after the call. The class declares no fields of its own, so its operations need
 * no particular call order among themselves.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Web service class of IWcfAppointmentService: each operation runs on the versioned AppointmentAgent.
    /// </summary>
    public class AppointmentService : SoWcfService<ZenreTix.Services86.AppointmentAgent>, IWcfAppointmentService
    {
        /// <summary>
        /// Reads no field of the request, so a request with no data is enough; the request object
        /// is used only as the first argument to Execute. The agent builds the default entity and
        /// it is returned as Response.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityResponse CreateDefaultAppointmentEntity(global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityRequest request)
        {
            // The agent exists only as the lambda's parameter, so any code that needs it must go
            // inside the lambda. Work written before the return statement would run without an
            // agent.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityResponse { Response = agent.CreateDefaultAppointmentEntity() });
        }

        /// <summary>
        /// Response holds the agent's return value rather than the entity taken from the request,
        /// so a client that wants the saved state should read Response instead of reusing the
        /// object it sent.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.SaveAppointmentEntityResponse SaveAppointmentEntity(global::ZenreTix.Services86.Wcf.WcfAppointmentService.SaveAppointmentEntityRequest request)
        {
            // request.AppointmentEntity is read inside the lambda, so it is evaluated only when
            // Execute invokes the delegate. A null request fails at that point with a
            // NullReferenceException, not before Execute is entered.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.SaveAppointmentEntityResponse { Response = agent.SaveAppointmentEntity(request.AppointmentEntity) });
        }

        /// <summary>
        /// The agent's DeleteAppointmentEntity returns nothing, so this operation cannot report a
        /// result. A DeleteAppointmentEntityResponse comes back only if the agent call returned
        /// without throwing.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.DeleteAppointmentEntityResponse DeleteAppointmentEntity(global::ZenreTix.Services86.Wcf.WcfAppointmentService.DeleteAppointmentEntityRequest request)
        {
            // Order matters here: the delete runs first and the empty response is created only
            // afterwards. If the agent throws, the lambda exits before any response exists, and
            // what the client receives then depends on Execute.
            return Execute(request, agent => { agent.DeleteAppointmentEntity(request.AppointmentEntityId); return new global::ZenreTix.Services86.Wcf.WcfAppointmentService.DeleteAppointmentEntityResponse(); });
        }

        /// <summary>
        /// Has the same shape as CreateDefaultAppointmentEntity but calls the suggested-appointment
        /// factory. No request field is read, so an empty request is enough.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultSuggestedAppointmentEntityResponse CreateDefaultSuggestedAppointmentEntity(global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultSuggestedAppointmentEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultSuggestedAppointmentEntityResponse { Response = agent.CreateDefaultSuggestedAppointmentEntity() });
        }

        /// <summary>
        /// Passes request.SuggestedAppointmentEntity straight to the agent and wraps the agent's
        /// return value. No check is made here, so a null entity reaches the agent as null.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.SaveSuggestedAppointmentEntityResponse SaveSuggestedAppointmentEntity(global::ZenreTix.Services86.Wcf.WcfAppointmentService.SaveSuggestedAppointmentEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.SaveSuggestedAppointmentEntityResponse { Response = agent.SaveSuggestedAppointmentEntity(request.SuggestedAppointmentEntity) });
        }

        /// <summary>
        /// Builds a default task-list item through the agent. The request carries no parameters, so
        /// every call with a non-null request reaches the agent in the same way.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultTaskListItemResponse CreateDefaultTaskListItem(global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultTaskListItemRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultTaskListItemResponse { Response = agent.CreateDefaultTaskListItem() });
        }

        /// <summary>
        /// Sends request.TaskListItem to the agent's save and returns the agent's result in
        /// Response. As in the other save operations, the request's object is forwarded without
        /// being changed.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.SaveTaskListItemResponse SaveTaskListItem(global::ZenreTix.Services86.Wcf.WcfAppointmentService.SaveTaskListItemRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.SaveTaskListItemResponse { Response = agent.SaveTaskListItem(request.TaskListItem) });
        }

        /// <summary>
        /// Single lookup by id. For example, a request with AppointmentId 42 becomes
        /// agent.GetAppointment(42), and whatever the agent returns for 42 is copied into Response
        /// without change.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentResponse GetAppointment(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentResponse { Response = agent.GetAppointment(request.AppointmentId) });
        }

        /// <summary>
        /// Takes only AppointmentId and returns the agent's result. The toggling itself happens
        /// entirely in the agent, so this method does not know or change the previous status.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.ToggleAppointmentStatusResponse ToggleAppointmentStatus(global::ZenreTix.Services86.Wcf.WcfAppointmentService.ToggleAppointmentStatusRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.ToggleAppointmentStatusResponse { Response = agent.ToggleAppointmentStatus(request.AppointmentId) });
        }

        /// <summary>
        /// Forwards request.ActivityIdentifier as a single value to the agent's ToggleActivity and
        /// wraps the returned value.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.ToggleActivityResponse ToggleActivity(global::ZenreTix.Services86.Wcf.WcfAppointmentService.ToggleActivityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.ToggleActivityResponse { Response = agent.ToggleActivity(request.ActivityIdentifier) });
        }

        /// <summary>
        /// Passes the request field ActivityIdentifier, spelled as it stands, to ToggleActivities.
        /// The singular field name is part of the message contract, so renaming it would change
        /// what clients must send.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.ToggleActivitiesResponse ToggleActivities(global::ZenreTix.Services86.Wcf.WcfAppointmentService.ToggleActivitiesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.ToggleActivitiesResponse { Response = agent.ToggleActivities(request.ActivityIdentifier) });
        }

        /// <summary>
        /// Void operation with two inputs. ActivityIdentifier is passed first and ActivityStatus
        /// second, and the agent's signature must keep that order. A SetActivityStatusResponse is
        /// returned only after the agent call completes.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.SetActivityStatusResponse SetActivityStatus(global::ZenreTix.Services86.Wcf.WcfAppointmentService.SetActivityStatusRequest request)
        {
            // The block lambda puts the agent call before the return statement, which is what
            // makes the empty response come after the status has been set.
            return Execute(request, agent => { agent.SetActivityStatus(request.ActivityIdentifier, request.ActivityStatus); return new global::ZenreTix.Services86.Wcf.WcfAppointmentService.SetActivityStatusResponse(); });
        }

        /// <summary>
        /// Unlike ToggleActivities, this reads the plural field ActivityIdentifiers and returns the
        /// agent's result in Response.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.ToggleAndSetActivitiesResponse ToggleAndSetActivities(global::ZenreTix.Services86.Wcf.WcfAppointmentService.ToggleAndSetActivitiesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.ToggleAndSetActivitiesResponse { Response = agent.ToggleAndSetActivities(request.ActivityIdentifiers) });
        }

        /// <summary>
        /// Passes StartTime and then EndTime, in that order, to the agent. This layer does not
        /// check that StartTime comes before EndTime; a reversed range reaches the agent as sent.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetMySyncAppointmentsResponse GetMySyncAppointments(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetMySyncAppointmentsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetMySyncAppointmentsResponse { Response = agent.GetMySyncAppointments(request.StartTime, request.EndTime) });
        }

        /// <summary>
        /// Reads AppointmentEntityId, which is a separate request field from the AppointmentId used
        /// by GetAppointment, and returns the agent's entity for that id.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentEntityResponse GetAppointmentEntity(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentEntityResponse { Response = agent.GetAppointmentEntity(request.AppointmentEntityId) });
        }

        /// <summary>
        /// request.Type is forwarded unchanged to pick which default entity the agent builds.
        /// Values are not validated here, so an undefined enum value still reaches the agent.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeResponse CreateDefaultAppointmentEntityByType(global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeResponse { Response = agent.CreateDefaultAppointmentEntityByType(request.Type) });
        }

        /// <summary>
        /// Void operation. AppointmentId comes before UpdateMode in the agent call. The client
        /// receives an empty AcceptResponse, so any outcome beyond success or an exception is not
        /// returned.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.AcceptResponse Accept(global::ZenreTix.Services86.Wcf.WcfAppointmentService.AcceptRequest request)
        {
            return Execute(request, agent => { agent.Accept(request.AppointmentId, request.UpdateMode); return new global::ZenreTix.Services86.Wcf.WcfAppointmentService.AcceptResponse(); });
        }

        /// <summary>
        /// Three arguments in the order AppointmentId, RejectReason, UpdateMode; the reason is
        /// passed before the mode, unlike the shorter Accept call. A null or empty RejectReason is
        /// passed through without a check.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.RejectResponse Reject(global::ZenreTix.Services86.Wcf.WcfAppointmentService.RejectRequest request)
        {
            return Execute(request, agent => { agent.Reject(request.AppointmentId, request.RejectReason, request.UpdateMode); return new global::ZenreTix.Services86.Wcf.WcfAppointmentService.RejectResponse(); });
        }

        /// <summary>
        /// Forwards five request fields in positional order: AppointmentEntity, UpdateMode,
        /// SendEmailToParticipants, SmtpEMailConnectionInfo, ImapEMailConnectionInfo. The
        /// connection infos are passed as received, and this method does not look at
        /// SendEmailToParticipants.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.SaveResponse Save(global::ZenreTix.Services86.Wcf.WcfAppointmentService.SaveRequest request)
        {
            // If a field is added to SaveRequest, it has no effect until it is also added to this
            // argument list, because the lambda copies fields one by one.
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.SaveResponse { Response = agent.Save(request.AppointmentEntity, request.UpdateMode, request.SendEmailToParticipants, request.SmtpEMailConnectionInfo, request.ImapEMailConnectionInfo) });
        }

        /// <summary>
        /// Uses the same five-argument layout as Save, but with AppointmentId in place of the
        /// entity. It returns an empty DeleteResponse because the agent's Delete has no return
        /// value.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.DeleteResponse Delete(global::ZenreTix.Services86.Wcf.WcfAppointmentService.DeleteRequest request)
        {
            return Execute(request, agent => { agent.Delete(request.AppointmentId, request.UpdateMode, request.SendEmailToParticipants, request.SmtpEMailConnectionInfo, request.ImapEMailConnectionInfo); return new global::ZenreTix.Services86.Wcf.WcfAppointmentService.DeleteResponse(); });
        }

        /// <summary>
        /// Passes the whole request.AppointmentEntity to CalculateDays and returns the agent's
        /// result. Any calculation is done by the agent; this method only wraps it.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.CalculateDaysResponse CalculateDays(global::ZenreTix.Services86.Wcf.WcfAppointmentService.CalculateDaysRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.CalculateDaysResponse { Response = agent.CalculateDays(request.AppointmentEntity) });
        }

        /// <summary>
        /// Forwards both the entity and request.Dates. The dates collection is passed as it is,
        /// with no filtering, sorting or duplicate removal in this layer.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.ValidateDaysResponse ValidateDays(global::ZenreTix.Services86.Wcf.WcfAppointmentService.ValidateDaysRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.ValidateDaysResponse { Response = agent.ValidateDays(request.AppointmentEntity, request.Dates) });
        }

        /// <summary>
        /// Asks the agent for a default recurrence without any input, in the same way as the other
        /// CreateDefault operations that take no fields.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultRecurrenceResponse CreateDefaultRecurrence(global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultRecurrenceRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultRecurrenceResponse { Response = agent.CreateDefaultRecurrence() });
        }

        /// <summary>
        /// Arguments go in the order AppointmentId, Participant, UpdateMode. The agent's return
        /// value is placed in Response, so the client gets the agent's result and not just an
        /// acknowledgement.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.AssignToResponse AssignTo(global::ZenreTix.Services86.Wcf.WcfAppointmentService.AssignToRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.AssignToResponse { Response = agent.AssignTo(request.AppointmentId, request.Participant, request.UpdateMode) });
        }

        /// <summary>
        /// Void operation with AppointmentId and UpdateMode. It has the same two-argument layout as
        /// Accept and returns an empty SetSeenResponse once the agent returns.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.SetSeenResponse SetSeen(global::ZenreTix.Services86.Wcf.WcfAppointmentService.SetSeenRequest request)
        {
            return Execute(request, agent => { agent.SetSeen(request.AppointmentId, request.UpdateMode); return new global::ZenreTix.Services86.Wcf.WcfAppointmentService.SetSeenResponse(); });
        }

        /// <summary>
        /// Passes AppointmentId, NewStartTime and UpdateMode in that order. Only a new start time
        /// travels in the request; this method sends no end time to the agent.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.MoveResponse Move(global::ZenreTix.Services86.Wcf.WcfAppointmentService.MoveRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.MoveResponse { Response = agent.Move(request.AppointmentId, request.NewStartTime, request.UpdateMode) });
        }

        /// <summary>
        /// Unlike Accept, this returns the agent's value in Response, although the inputs are the
        /// same AppointmentId and UpdateMode pair.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.AcceptRejectedResponse AcceptRejected(global::ZenreTix.Services86.Wcf.WcfAppointmentService.AcceptRejectedRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.AcceptRejectedResponse { Response = agent.AcceptRejected(request.AppointmentId, request.UpdateMode) });
        }

        /// <summary>
        /// Passes request.StartDate to the agent's date-based factory. A default DateTime left
        /// unset by the client reaches the agent as the minimum value.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultRecurrenceByDateResponse CreateDefaultRecurrenceByDate(global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultRecurrenceByDateRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultRecurrenceByDateResponse { Response = agent.CreateDefaultRecurrenceByDate(request.StartDate) });
        }

        /// <summary>
        /// Forwards the AppointmentIds collection unchanged. An empty or null collection is passed
        /// on without a check, so how it is handled is up to the agent.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.CleanUpBookingDeletedResponse CleanUpBookingDeleted(global::ZenreTix.Services86.Wcf.WcfAppointmentService.CleanUpBookingDeletedRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.CleanUpBookingDeletedResponse { Response = agent.CleanUpBookingDeleted(request.AppointmentIds) });
        }

        /// <summary>
        /// Takes no parameters; the agent call works without any ids, unlike CleanUpBookingDeleted.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.CleanUpRecurringBookingDeletedResponse CleanUpRecurringBookingDeleted(global::ZenreTix.Services86.Wcf.WcfAppointmentService.CleanUpRecurringBookingDeletedRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.CleanUpRecurringBookingDeletedResponse { Response = agent.CleanUpRecurringBookingDeleted() });
        }

        /// <summary>
        /// Forwards Type first and AssociateId second. This extends
        /// CreateDefaultAppointmentEntityByType with an associate, and the argument order must
        /// match the agent's signature.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeAndAssociateResponse CreateDefaultAppointmentEntityByTypeAndAssociate(global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeAndAssociateRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeAndAssociateResponse { Response = agent.CreateDefaultAppointmentEntityByTypeAndAssociate(request.Type, request.AssociateId) });
        }

        /// <summary>
        /// Passes request.AssociateIds as one collection and returns the agent's result for the
        /// whole set in a single Response.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetCanInsertForAssociatesResponse GetCanInsertForAssociates(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetCanInsertForAssociatesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetCanInsertForAssociatesResponse { Response = agent.GetCanInsertForAssociates(request.AssociateIds) });
        }

        /// <summary>
        /// Single-id query returning the agent's answer for request.AppointmentId, wrapped in
        /// Response like the other lookups.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentHaveParticipantsWithEmailResponse GetAppointmentHaveParticipantsWithEmail(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentHaveParticipantsWithEmailRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentHaveParticipantsWithEmailResponse { Response = agent.GetAppointmentHaveParticipantsWithEmail(request.AppointmentId) });
        }

        /// <summary>
        /// Four arguments in order: SuggestedAppointmentId, SaleId, CreateNow, OwnerId. If two
        /// neighbouring parameters have the same type, swapping them would still compile, so keep
        /// the order in step with the agent's signature.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromSaleSuggestionResponse CreateDefaultAppointmentEntityFromSaleSuggestion(global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromSaleSuggestionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromSaleSuggestionResponse { Response = agent.CreateDefaultAppointmentEntityFromSaleSuggestion(request.SuggestedAppointmentId, request.SaleId, request.CreateNow, request.OwnerId) });
        }

        /// <summary>
        /// Passes SaleId, CurrentAppointmentId and SkipCompleteCheck in that order. The flag is
        /// forwarded unchanged and is not used in this layer.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetNextSuggestedAppointmentBySaleResponse GetNextSuggestedAppointmentBySale(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetNextSuggestedAppointmentBySaleRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetNextSuggestedAppointmentBySaleResponse { Response = agent.GetNextSuggestedAppointmentBySale(request.SaleId, request.CurrentAppointmentId, request.SkipCompleteCheck) });
        }

        /// <summary>
        /// Uses only request.SaleId to have the agent build the default appointment.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultReOpenAppointmentResponse CreateDefaultReOpenAppointment(global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultReOpenAppointmentRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultReOpenAppointmentResponse { Response = agent.CreateDefaultReOpenAppointment(request.SaleId) });
        }

        /// <summary>
        /// Mirrors the sale-suggestion factory but sends ProjectId in the second position:
        /// SuggestedAppointmentId, ProjectId, CreateNow, OwnerId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromProjectSuggestionResponse CreateDefaultAppointmentEntityFromProjectSuggestion(global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromProjectSuggestionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromProjectSuggestionResponse { Response = agent.CreateDefaultAppointmentEntityFromProjectSuggestion(request.SuggestedAppointmentId, request.ProjectId, request.CreateNow, request.OwnerId) });
        }

        /// <summary>
        /// ProjectId is passed before SuggestedAppointmentId, which is the reverse of the order in
        /// the factory above. Take care when editing these lines side by side.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.CanAssignToProjectMemberResponse CanAssignToProjectMember(global::ZenreTix.Services86.Wcf.WcfAppointmentService.CanAssignToProjectMemberRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.CanAssignToProjectMemberResponse { Response = agent.CanAssignToProjectMember(request.ProjectId, request.SuggestedAppointmentId) });
        }

        /// <summary>
        /// Forwards request.AppointmentIds and returns the agent's list. Duplicate ids in the
        /// request reach the agent as sent, with no removal here.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentListResponse GetAppointmentList(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentListResponse { Response = agent.GetAppointmentList(request.AppointmentIds) });
        }

        /// <summary>
        /// Passes StartTime, EndTime and Count. Count is not clamped here, so zero, negative or
        /// very large values reach the agent unchanged.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetMyAppointmentsResponse GetMyAppointments(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetMyAppointmentsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetMyAppointmentsResponse { Response = agent.GetMyAppointments(request.StartTime, request.EndTime, request.Count) });
        }

        /// <summary>
        /// Five arguments in order: PersonId, IncludeProjectAppointments, StartTime, EndTime,
        /// Count. The by-type, by-task and by-task-heading variants below add one more trailing
        /// argument to this same list.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonAppointmentsResponse GetPersonAppointments(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonAppointmentsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonAppointmentsResponse { Response = agent.GetPersonAppointments(request.PersonId, request.IncludeProjectAppointments, request.StartTime, request.EndTime, request.Count) });
        }

        /// <summary>
        /// Same StartTime, EndTime, Count triple as GetMyAppointments, sent to the agent's diary
        /// query instead.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetMyDiaryResponse GetMyDiary(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetMyDiaryRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetMyDiaryResponse { Response = agent.GetMyDiary(request.StartTime, request.EndTime, request.Count) });
        }

        /// <summary>
        /// Reads only Count. No time range is sent for this query.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetMyTasksResponse GetMyTasks(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetMyTasksRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetMyTasksResponse { Response = agent.GetMyTasks(request.Count) });
        }

        /// <summary>
        /// Puts PersonId in front of the usual StartTime, EndTime, Count triple. It has no
        /// IncludeProjectAppointments flag, unlike GetPersonAppointments.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonDiaryResponse GetPersonDiary(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonDiaryRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonDiaryResponse { Response = agent.GetPersonDiary(request.PersonId, request.StartTime, request.EndTime, request.Count) });
        }

        /// <summary>
        /// Passes PersonId and Count only, matching GetMyTasks plus a person.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonTasksResponse GetPersonTasks(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonTasksRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonTasksResponse { Response = agent.GetPersonTasks(request.PersonId, request.Count) });
        }

        /// <summary>
        /// Adds request.AppointmentType as the sixth argument after the GetPersonAppointments
        /// arguments.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonAppointmentsByTypeResponse GetPersonAppointmentsByType(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonAppointmentsByTypeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonAppointmentsByTypeResponse { Response = agent.GetPersonAppointmentsByType(request.PersonId, request.IncludeProjectAppointments, request.StartTime, request.EndTime, request.Count, request.AppointmentType) });
        }

        /// <summary>
        /// The project queries drop IncludeProjectAppointments and start with ProjectId, followed
        /// by StartTime, EndTime and Count.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectAppointmentsResponse GetProjectAppointments(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectAppointmentsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectAppointmentsResponse { Response = agent.GetProjectAppointments(request.ProjectId, request.StartTime, request.EndTime, request.Count) });
        }

        /// <summary>
        /// Adds AppointmentType as the last argument after the GetProjectAppointments arguments.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectAppointmentsByTypeResponse GetProjectAppointmentsByType(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectAppointmentsByTypeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectAppointmentsByTypeResponse { Response = agent.GetProjectAppointmentsByType(request.ProjectId, request.StartTime, request.EndTime, request.Count, request.AppointmentType) });
        }

        /// <summary>
        /// Same layout as the project query but keyed by ContactId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetContactAppointmentsResponse GetContactAppointments(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetContactAppointmentsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetContactAppointmentsResponse { Response = agent.GetContactAppointments(request.ContactId, request.StartTime, request.EndTime, request.Count) });
        }

        /// <summary>
        /// Adds AppointmentType as the last argument after the contact query's arguments.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetContactAppointmentsByTypeResponse GetContactAppointmentsByType(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetContactAppointmentsByTypeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetContactAppointmentsByTypeResponse { Response = agent.GetContactAppointmentsByType(request.ContactId, request.StartTime, request.EndTime, request.Count, request.AppointmentType) });
        }

        /// <summary>
        /// Keyed by PersonId but without IncludeProjectAppointments: PersonId, StartTime, EndTime,
        /// Count.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsResponse GetProjectMemberAppointments(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsResponse { Response = agent.GetProjectMemberAppointments(request.PersonId, request.StartTime, request.EndTime, request.Count) });
        }

        /// <summary>
        /// Adds AppointmentType to the end of the project-member argument list.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTypeResponse GetProjectMemberAppointmentsByType(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTypeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTypeResponse { Response = agent.GetProjectMemberAppointmentsByType(request.PersonId, request.StartTime, request.EndTime, request.Count, request.AppointmentType) });
        }

        /// <summary>
        /// Person query filtered by one task: the five GetPersonAppointments arguments followed by
        /// TaskId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskResponse GetPersonAppointmentsByTask(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskResponse { Response = agent.GetPersonAppointmentsByTask(request.PersonId, request.IncludeProjectAppointments, request.StartTime, request.EndTime, request.Count, request.TaskId) });
        }

        /// <summary>
        /// Same as the single-task variant, but the sixth argument is the TaskIds collection, which
        /// is forwarded without being checked.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonAppointmentsByTasksResponse GetPersonAppointmentsByTasks(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonAppointmentsByTasksRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonAppointmentsByTasksResponse { Response = agent.GetPersonAppointmentsByTasks(request.PersonId, request.IncludeProjectAppointments, request.StartTime, request.EndTime, request.Count, request.TaskIds) });
        }

        /// <summary>
        /// Sixth argument is TaskHeadingId. It completes the task, tasks and task-heading trio for
        /// persons.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskHeadingResponse GetPersonAppointmentsByTaskHeading(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskHeadingRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskHeadingResponse { Response = agent.GetPersonAppointmentsByTaskHeading(request.PersonId, request.IncludeProjectAppointments, request.StartTime, request.EndTime, request.Count, request.TaskHeadingId) });
        }

        /// <summary>
        /// Project trio, single task: ProjectId, StartTime, EndTime, Count, TaskId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskResponse GetProjectAppointmentsByTask(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskResponse { Response = agent.GetProjectAppointmentsByTask(request.ProjectId, request.StartTime, request.EndTime, request.Count, request.TaskId) });
        }

        /// <summary>
        /// Passes TaskIds in the last position of the project argument list.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectAppointmentsByTasksResponse GetProjectAppointmentsByTasks(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectAppointmentsByTasksRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectAppointmentsByTasksResponse { Response = agent.GetProjectAppointmentsByTasks(request.ProjectId, request.StartTime, request.EndTime, request.Count, request.TaskIds) });
        }

        /// <summary>
        /// Passes TaskHeadingId in the last position of the project argument list.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskHeadingResponse GetProjectAppointmentsByTaskHeading(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskHeadingRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskHeadingResponse { Response = agent.GetProjectAppointmentsByTaskHeading(request.ProjectId, request.StartTime, request.EndTime, request.Count, request.TaskHeadingId) });
        }

        /// <summary>
        /// Project-member trio, single task: PersonId, StartTime, EndTime, Count, TaskId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskResponse GetProjectMemberAppointmentsByTask(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskResponse { Response = agent.GetProjectMemberAppointmentsByTask(request.PersonId, request.StartTime, request.EndTime, request.Count, request.TaskId) });
        }

        /// <summary>
        /// Passes the TaskIds collection last, after the project-member range and count.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTasksResponse GetProjectMemberAppointmentsByTasks(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTasksRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTasksResponse { Response = agent.GetProjectMemberAppointmentsByTasks(request.PersonId, request.StartTime, request.EndTime, request.Count, request.TaskIds) });
        }

        /// <summary>
        /// Passes TaskHeadingId last, after the project-member range and count.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskHeadingResponse GetProjectMemberAppointmentsByTaskHeading(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskHeadingRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskHeadingResponse { Response = agent.GetProjectMemberAppointmentsByTaskHeading(request.PersonId, request.StartTime, request.EndTime, request.Count, request.TaskHeadingId) });
        }

        /// <summary>
        /// Contact trio, single task: ContactId, StartTime, EndTime, Count, TaskId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskResponse GetContactAppointmentsByTask(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskResponse { Response = agent.GetContactAppointmentsByTask(request.ContactId, request.StartTime, request.EndTime, request.Count, request.TaskId) });
        }

        /// <summary>
        /// Passes the TaskIds collection as the last argument of the contact query.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetContactAppointmentsByTasksResponse GetContactAppointmentsByTasks(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetContactAppointmentsByTasksRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetContactAppointmentsByTasksResponse { Response = agent.GetContactAppointmentsByTasks(request.ContactId, request.StartTime, request.EndTime, request.Count, request.TaskIds) });
        }

        /// <summary>
        /// Passes TaskHeadingId as the last argument of the contact query.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskHeadingResponse GetContactAppointmentsByTaskHeading(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskHeadingRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskHeadingResponse { Response = agent.GetContactAppointmentsByTaskHeading(request.ContactId, request.StartTime, request.EndTime, request.Count, request.TaskHeadingId) });
        }

        /// <summary>
        /// Single-id lookup of a published appointment, wrapped in Response.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPublishedAppointmentResponse GetPublishedAppointment(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPublishedAppointmentRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPublishedAppointmentResponse { Response = agent.GetPublishedAppointment(request.AppointmentId) });
        }

        /// <summary>
        /// Plural form of GetPublishedAppointment, taking the AppointmentIds collection in one
        /// request.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPublishedAppointmentsResponse GetPublishedAppointments(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPublishedAppointmentsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPublishedAppointmentsResponse { Response = agent.GetPublishedAppointments(request.AppointmentIds) });
        }

        /// <summary>
        /// Reads no request field; the agent decides whose published appointments are returned.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetMyPublishedAppointmentsResponse GetMyPublishedAppointments(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetMyPublishedAppointmentsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetMyPublishedAppointmentsResponse { Response = agent.GetMyPublishedAppointments() });
        }

        /// <summary>
        /// Takes only ProjectId and forwards it.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPublishedProjectAppointmentsResponse GetPublishedProjectAppointments(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPublishedProjectAppointmentsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetPublishedProjectAppointmentsResponse { Response = agent.GetPublishedProjectAppointments(request.ProjectId) });
        }

        /// <summary>
        /// Unlike the task-heading queries above, this sends only TaskHeadingId, with no range or
        /// count.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentsByTaskHeadingResponse GetAppointmentsByTaskHeading(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentsByTaskHeadingRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentsByTaskHeadingResponse { Response = agent.GetAppointmentsByTaskHeading(request.TaskHeadingId) });
        }

        /// <summary>
        /// AssociateId comes first, followed by StartTime, EndTime and Count.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAssociateDiaryResponse GetAssociateDiary(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAssociateDiaryRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAssociateDiaryResponse { Response = agent.GetAssociateDiary(request.AssociateId, request.StartTime, request.EndTime, request.Count) });
        }

        /// <summary>
        /// Passes GroupId and GroupType together, then the usual range and count. Both group fields
        /// are forwarded as a pair, with no check on whether they match.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetDiaryByGroupResponse GetDiaryByGroup(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetDiaryByGroupRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetDiaryByGroupResponse { Response = agent.GetDiaryByGroup(request.GroupId, request.GroupType, request.StartTime, request.EndTime, request.Count) });
        }

        /// <summary>
        /// Six arguments in order: Id, StartTime, EndTime, Status, Type, AssociateId. Every value
        /// is forwarded as sent, so a client that leaves one unset passes its default value to the
        /// agent.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.UpdateAppointmentResponse UpdateAppointment(global::ZenreTix.Services86.Wcf.WcfAppointmentService.UpdateAppointmentRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.UpdateAppointmentResponse { Response = agent.UpdateAppointment(request.Id, request.StartTime, request.EndTime, request.Status, request.Type, request.AssociateId) });
        }

        /// <summary>
        /// Takes a collection of AssociateIds and a time range but no Count, unlike
        /// GetAssociateDiary.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAssociatesDiaryResponse GetAssociatesDiary(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAssociatesDiaryRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAssociatesDiaryResponse { Response = agent.GetAssociatesDiary(request.AssociateIds, request.StartTime, request.EndTime) });
        }

        /// <summary>
        /// Forwards MotherId and RecurrenceRuleId, in that order, to the agent's record lookup.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentRecordsResponse GetAppointmentRecords(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentRecordsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentRecordsResponse { Response = agent.GetAppointmentRecords(request.MotherId, request.RecurrenceRuleId) });
        }

        /// <summary>
        /// StartDate, EndDate, then AssociateId. The associate comes last here, while in
        /// GetAssociateDiary it comes first.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetDayInformationListByDatesAndAssociateResponse GetDayInformationListByDatesAndAssociate(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetDayInformationListByDatesAndAssociateRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetDayInformationListByDatesAndAssociateResponse { Response = agent.GetDayInformationListByDatesAndAssociate(request.StartDate, request.EndDate, request.AssociateId) });
        }

        /// <summary>
        /// Uses the same StartDate, EndDate, AssociateId layout as the day-information query.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetActivityInformationListByDatesAndAssociateResponse GetActivityInformationListByDatesAndAssociate(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetActivityInformationListByDatesAndAssociateRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetActivityInformationListByDatesAndAssociateResponse { Response = agent.GetActivityInformationListByDatesAndAssociate(request.StartDate, request.EndDate, request.AssociateId) });
        }

        /// <summary>
        /// The third query with the StartDate, EndDate, AssociateId layout. The three differ only
        /// in which agent method they call.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetRedLetterInformationListByDatesAndAssociateResponse GetRedLetterInformationListByDatesAndAssociate(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetRedLetterInformationListByDatesAndAssociateRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetRedLetterInformationListByDatesAndAssociateResponse { Response = agent.GetRedLetterInformationListByDatesAndAssociate(request.StartDate, request.EndDate, request.AssociateId) });
        }

        /// <summary>
        /// Passes IncludeInvitations, IncludeAllAppointments and DefaultAlarmLeadTimeInMinutes. The
        /// lead time is not range-checked here; for example, a value of 0 reaches the agent as 0.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAlarmsResponse GetAlarms(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAlarmsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetAlarmsResponse { Response = agent.GetAlarms(request.IncludeInvitations, request.IncludeAllAppointments, request.DefaultAlarmLeadTimeInMinutes) });
        }

        /// <summary>
        /// Twelve positional arguments copied field by field, from AssociateIdForNewContact to
        /// CreatorsLastname. A request field left out of this list is silently ignored, and a
        /// misordered pair of same-typed fields would still compile.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GenerateLeadResponse GenerateLead(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GenerateLeadRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GenerateLeadResponse { Response = agent.GenerateLead(request.AssociateIdForNewContact, request.LeadDescription, request.Relation, request.RelationId, request.LeadContact, request.LeadPersonFirstname, request.LeadPersonLastname, request.LeadPersonEmail, request.LeadPhoneNumber, request.CreatorsContact, request.CreatorsFirstname, request.CreatorsLastname) });
        }

        /// <summary>
        /// Eight positional arguments, from AssociateIdForNewContact to PhoneNumber. None is
        /// validated here, so empty contact details reach the agent as sent.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.RequestForInfoResponse RequestForInfo(global::ZenreTix.Services86.Wcf.WcfAppointmentService.RequestForInfoRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.RequestForInfoResponse { Response = agent.RequestForInfo(request.AssociateIdForNewContact, request.Channel, request.Regarding, request.ContactName, request.PersonFirstname, request.PersonLastname, request.EmailAddress, request.PhoneNumber) });
        }

        /// <summary>
        /// Reads SuggestedAppointmentId. GetSuggestedAppointmentEntity below reads a different id
        /// field.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetSuggestedAppointmentResponse GetSuggestedAppointment(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetSuggestedAppointmentRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetSuggestedAppointmentResponse { Response = agent.GetSuggestedAppointment(request.SuggestedAppointmentId) });
        }

        /// <summary>
        /// Reads SuggestedAppointmentEntityId and returns the agent's entity for it.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetSuggestedAppointmentEntityResponse GetSuggestedAppointmentEntity(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetSuggestedAppointmentEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetSuggestedAppointmentEntityResponse { Response = agent.GetSuggestedAppointmentEntity(request.SuggestedAppointmentEntityId) });
        }

        /// <summary>
        /// Single-item lookup by TaskListItemId.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetTaskListItemResponse GetTaskListItem(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetTaskListItemRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetTaskListItemResponse { Response = agent.GetTaskListItem(request.TaskListItemId) });
        }

        /// <summary>
        /// Passes only the IncludeDeleted flag. When it is false, whether deleted items are left
        /// out is decided by the agent, not by this method.
        /// </summary>
        public global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetTaskListItemsResponse GetTaskListItems(global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetTaskListItemsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services86.Wcf.WcfAppointmentService.GetTaskListItemsResponse { Response = agent.GetTaskListItems(request.IncludeDeleted) });
        }
    }
}
