/*
 * Declares the request/reply contract for the appointment web service. Every operation takes one
 * request message and returns its own response message, both under WcfAppointmentService and named
 * after the operation plus Request or Response. The ServiceContract Name and Namespace set the
 * published port type name and XML namespace. ConfigurationName is the name that endpoint
 * configuration uses to refer to this contract. Each OperationContract keeps its default settings,
 * so the method name becomes the operation name and part of the default SOAP action. Renaming a
 * method therefore changes the contract that existing clients see.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the Appointment web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Appointment", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfAppointmentService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Appointment")]
    public interface IWcfAppointmentService
    {
        /// <summary>
        /// With the parameterless OperationContract none of these operations is one-way. Each call
        /// waits for its response message, even when that response carries no data.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityResponse CreateDefaultAppointmentEntity(ZenreTix.Services87.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityRequest request);

        /// <summary>
        /// Saving uses its own request and response types, separate from those of
        /// CreateDefaultAppointmentEntity, so each operation's fields are defined by its own
        /// message classes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.SaveAppointmentEntityResponse SaveAppointmentEntity(ZenreTix.Services87.Wcf.WcfAppointmentService.SaveAppointmentEntityRequest request);

        /// <summary>
        /// Which fields identify the appointment to delete is defined by
        /// DeleteAppointmentEntityRequest, not by this interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.DeleteAppointmentEntityResponse DeleteAppointmentEntity(ZenreTix.Services87.Wcf.WcfAppointmentService.DeleteAppointmentEntityRequest request);

        /// <summary>
        /// Suggested appointment entities have their own create and save operations. Their message
        /// types differ from the ordinary appointment ones.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.CreateDefaultSuggestedAppointmentEntityResponse CreateDefaultSuggestedAppointmentEntity(ZenreTix.Services87.Wcf.WcfAppointmentService.CreateDefaultSuggestedAppointmentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.SaveSuggestedAppointmentEntityResponse SaveSuggestedAppointmentEntity(ZenreTix.Services87.Wcf.WcfAppointmentService.SaveSuggestedAppointmentEntityRequest request);

        /// <summary>
        /// Task list items also get separate create-default and save operations with their own
        /// message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.CreateDefaultTaskListItemResponse CreateDefaultTaskListItem(ZenreTix.Services87.Wcf.WcfAppointmentService.CreateDefaultTaskListItemRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.SaveTaskListItemResponse SaveTaskListItem(ZenreTix.Services87.Wcf.WcfAppointmentService.SaveTaskListItemRequest request);

        /// <summary>
        /// GetAppointment and GetAppointmentEntity are distinct operations with distinct response
        /// types, so a client picks the shape it receives by operation name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetAppointmentResponse GetAppointment(ZenreTix.Services87.Wcf.WcfAppointmentService.GetAppointmentRequest request);

        /// <summary>
        /// Together with ToggleActivity, ToggleActivities, SetActivityStatus and
        /// ToggleAndSetActivities, this forms five separate operations. WCF requires unique
        /// operation names in a contract, so each variant needs its own method name, not an
        /// overload.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.ToggleAppointmentStatusResponse ToggleAppointmentStatus(ZenreTix.Services87.Wcf.WcfAppointmentService.ToggleAppointmentStatusRequest request);

        /// <summary>
        /// Singular and plural forms, ToggleActivity and ToggleActivities, are separate operations
        /// with separate request types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.ToggleActivityResponse ToggleActivity(ZenreTix.Services87.Wcf.WcfAppointmentService.ToggleActivityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.ToggleActivitiesResponse ToggleActivities(ZenreTix.Services87.Wcf.WcfAppointmentService.ToggleActivitiesRequest request);

        /// <summary>
        /// SetActivityStatus has its own message pair. Any status value it takes is defined in
        /// SetActivityStatusRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.SetActivityStatusResponse SetActivityStatus(ZenreTix.Services87.Wcf.WcfAppointmentService.SetActivityStatusRequest request);

        /// <summary>
        /// ToggleAndSetActivities is an operation of its own, not a combination the client builds
        /// by calling the two operations above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.ToggleAndSetActivitiesResponse ToggleAndSetActivities(ZenreTix.Services87.Wcf.WcfAppointmentService.ToggleAndSetActivitiesRequest request);

        /// <summary>
        /// Returns a GetMySyncAppointmentsResponse, distinct from the response of GetMyAppointments
        /// further down.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetMySyncAppointmentsResponse GetMySyncAppointments(ZenreTix.Services87.Wcf.WcfAppointmentService.GetMySyncAppointmentsRequest request);

        /// <summary>
        /// Distinct from GetAppointment above, with its own request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetAppointmentEntityResponse GetAppointmentEntity(ZenreTix.Services87.Wcf.WcfAppointmentService.GetAppointmentEntityRequest request);

        /// <summary>
        /// CreateDefaultAppointmentEntityByType and the ByTypeAndAssociate variant further down are
        /// separate operations with separate request types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeResponse CreateDefaultAppointmentEntityByType(ZenreTix.Services87.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeRequest request);

        /// <summary>
        /// Accept, CreateAndAccept, AcceptWithEmailConfirmation and
        /// CreateAndAcceptWithEmailConfirmation are four operations, not one operation with
        /// options. Email confirmation is chosen by which operation the client calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.AcceptResponse Accept(ZenreTix.Services87.Wcf.WcfAppointmentService.AcceptRequest request);

        /// <summary>
        /// CreateAndAccept uses its own request type, separate from Accept's, so the fields it
        /// expects come from CreateAndAcceptRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.CreateAndAcceptResponse CreateAndAccept(ZenreTix.Services87.Wcf.WcfAppointmentService.CreateAndAcceptRequest request);

        /// <summary>
        /// The email-confirmation variant of Accept, declared with its own message pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.AcceptWithEmailConfirmationResponse AcceptWithEmailConfirmation(ZenreTix.Services87.Wcf.WcfAppointmentService.AcceptWithEmailConfirmationRequest request);

        /// <summary>
        /// Combines create, accept and email confirmation in one operation with its own request and
        /// response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.CreateAndAcceptWithEmailConfirmationResponse CreateAndAcceptWithEmailConfirmation(ZenreTix.Services87.Wcf.WcfAppointmentService.CreateAndAcceptWithEmailConfirmationRequest request);

        /// <summary>
        /// Reject and RejectWithEmailConfirmation split the same way as the accept operations: one
        /// plain and one with email confirmation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.RejectResponse Reject(ZenreTix.Services87.Wcf.WcfAppointmentService.RejectRequest request);

        /// <summary>
        /// Has its own message types, separate from Reject.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.RejectWithEmailConfirmationResponse RejectWithEmailConfirmation(ZenreTix.Services87.Wcf.WcfAppointmentService.RejectWithEmailConfirmationRequest request);

        /// <summary>
        /// DeclineInvitationFromEmailItem is separate from Reject and takes its own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.DeclineInvitationFromEmailItemResponse DeclineInvitationFromEmailItem(ZenreTix.Services87.Wcf.WcfAppointmentService.DeclineInvitationFromEmailItemRequest request);

        /// <summary>
        /// The type of the returned organizer name is defined by GetOrganizerNameResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetOrganizerNameResponse GetOrganizerName(ZenreTix.Services87.Wcf.WcfAppointmentService.GetOrganizerNameRequest request);

        /// <summary>
        /// Save and Delete are distinct from SaveAppointmentEntity and DeleteAppointmentEntity.
        /// Their short names only need to be unique within this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.SaveResponse Save(ZenreTix.Services87.Wcf.WcfAppointmentService.SaveRequest request);

        /// <summary>
        /// The message pair is DeleteRequest and DeleteResponse, named after the operation like
        /// every other pair here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.DeleteResponse Delete(ZenreTix.Services87.Wcf.WcfAppointmentService.DeleteRequest request);

        /// <summary>
        /// CalculateDays and ValidateDays are separate operations, each with its own request and
        /// response.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.CalculateDaysResponse CalculateDays(ZenreTix.Services87.Wcf.WcfAppointmentService.CalculateDaysRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.ValidateDaysResponse ValidateDays(ZenreTix.Services87.Wcf.WcfAppointmentService.ValidateDaysRequest request);

        /// <summary>
        /// CreateDefaultRecurrence and CreateDefaultRecurrenceByDate further down are separate
        /// operations with separate request types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.CreateDefaultRecurrenceResponse CreateDefaultRecurrence(ZenreTix.Services87.Wcf.WcfAppointmentService.CreateDefaultRecurrenceRequest request);

        /// <summary>
        /// AssignTo is a standalone operation, and CanAssignToProjectMember further down is a
        /// separate query.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.AssignToResponse AssignTo(ZenreTix.Services87.Wcf.WcfAppointmentService.AssignToRequest request);

        /// <summary>
        /// SetSeen takes its own request type and returns SetSeenResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.SetSeenResponse SetSeen(ZenreTix.Services87.Wcf.WcfAppointmentService.SetSeenRequest request);

        /// <summary>
        /// Move has its own message pair, separate from UpdateAppointment.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.MoveResponse Move(ZenreTix.Services87.Wcf.WcfAppointmentService.MoveRequest request);

        /// <summary>
        /// AcceptRejected is distinct from Accept and has its own message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.AcceptRejectedResponse AcceptRejected(ZenreTix.Services87.Wcf.WcfAppointmentService.AcceptRejectedRequest request);

        /// <summary>
        /// The ByDate variant of CreateDefaultRecurrence, with its own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.CreateDefaultRecurrenceByDateResponse CreateDefaultRecurrenceByDate(ZenreTix.Services87.Wcf.WcfAppointmentService.CreateDefaultRecurrenceByDateRequest request);

        /// <summary>
        /// CleanUpBookingDeleted and CleanUpRecurringBookingDeleted are two operations, so single
        /// and recurring cases are told apart by operation name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.CleanUpBookingDeletedResponse CleanUpBookingDeleted(ZenreTix.Services87.Wcf.WcfAppointmentService.CleanUpBookingDeletedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.CleanUpRecurringBookingDeletedResponse CleanUpRecurringBookingDeleted(ZenreTix.Services87.Wcf.WcfAppointmentService.CleanUpRecurringBookingDeletedRequest request);

        /// <summary>
        /// A separate operation from CreateDefaultAppointmentEntityByType, so adding an associate
        /// uses a new operation, not an overload.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeAndAssociateResponse CreateDefaultAppointmentEntityByTypeAndAssociate(ZenreTix.Services87.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeAndAssociateRequest request);

        /// <summary>
        /// GetCanInsertForAssociates returns its own response type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetCanInsertForAssociatesResponse GetCanInsertForAssociates(ZenreTix.Services87.Wcf.WcfAppointmentService.GetCanInsertForAssociatesRequest request);

        /// <summary>
        /// The answer comes back in GetAppointmentHaveParticipantsWithEmailResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetAppointmentHaveParticipantsWithEmailResponse GetAppointmentHaveParticipantsWithEmail(ZenreTix.Services87.Wcf.WcfAppointmentService.GetAppointmentHaveParticipantsWithEmailRequest request);

        /// <summary>
        /// The sale-suggestion and project-suggestion variants of CreateDefaultAppointmentEntity
        /// are separate operations, each with its own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromSaleSuggestionResponse CreateDefaultAppointmentEntityFromSaleSuggestion(ZenreTix.Services87.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromSaleSuggestionRequest request);

        /// <summary>
        /// Paired with CreateDefaultAppointmentEntityFromSaleSuggestion by naming only. Each
        /// operation has its own message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetNextSuggestedAppointmentBySaleResponse GetNextSuggestedAppointmentBySale(ZenreTix.Services87.Wcf.WcfAppointmentService.GetNextSuggestedAppointmentBySaleRequest request);

        /// <summary>
        /// CreateDefaultReOpenAppointment has its own request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.CreateDefaultReOpenAppointmentResponse CreateDefaultReOpenAppointment(ZenreTix.Services87.Wcf.WcfAppointmentService.CreateDefaultReOpenAppointmentRequest request);

        /// <summary>
        /// The project-suggestion counterpart of CreateDefaultAppointmentEntityFromSaleSuggestion.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromProjectSuggestionResponse CreateDefaultAppointmentEntityFromProjectSuggestion(ZenreTix.Services87.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromProjectSuggestionRequest request);

        /// <summary>
        /// CreateAppointmentForUID, GetAppointmentFromUID and GetUIDFromAppointmentId each define
        /// the UID field in their own request or response class, so changing that field means
        /// changing each message type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.CreateAppointmentForUIDResponse CreateAppointmentForUID(ZenreTix.Services87.Wcf.WcfAppointmentService.CreateAppointmentForUIDRequest request);

        /// <summary>
        /// Has its own message pair, separate from CreateAppointmentForUID.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetAppointmentFromUIDResponse GetAppointmentFromUID(ZenreTix.Services87.Wcf.WcfAppointmentService.GetAppointmentFromUIDRequest request);

        /// <summary>
        /// CanAssignToProjectMember is a query separate from AssignTo.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.CanAssignToProjectMemberResponse CanAssignToProjectMember(ZenreTix.Services87.Wcf.WcfAppointmentService.CanAssignToProjectMemberRequest request);

        /// <summary>
        /// Goes from appointment id to UID, the reverse direction of GetAppointmentFromUID.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetUIDFromAppointmentIdResponse GetUIDFromAppointmentId(ZenreTix.Services87.Wcf.WcfAppointmentService.GetUIDFromAppointmentIdRequest request);

        /// <summary>
        /// The operation name already ends in Response, so the naming rule yields
        /// UpdateAppointmentFromIcsResponseRequest and UpdateAppointmentFromIcsResponseResponse as
        /// its message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.UpdateAppointmentFromIcsResponseResponse UpdateAppointmentFromIcsResponse(ZenreTix.Services87.Wcf.WcfAppointmentService.UpdateAppointmentFromIcsResponseRequest request);

        /// <summary>
        /// GetAppointmentList is a separate operation from the owner-based queries that follow.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetAppointmentListResponse GetAppointmentList(ZenreTix.Services87.Wcf.WcfAppointmentService.GetAppointmentListRequest request);

        /// <summary>
        /// The queries below cover the owners My, Person, Project, Contact and ProjectMember. The
        /// filtered forms add ByType, ByTask, ByTasks or ByTaskHeading to the name, and each
        /// combination is its own operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetMyAppointmentsResponse GetMyAppointments(ZenreTix.Services87.Wcf.WcfAppointmentService.GetMyAppointmentsRequest request);

        /// <summary>
        /// The person-based query. Its ByType, ByTask, ByTasks and ByTaskHeading forms appear
        /// further down as separate operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetPersonAppointmentsResponse GetPersonAppointments(ZenreTix.Services87.Wcf.WcfAppointmentService.GetPersonAppointmentsRequest request);

        /// <summary>
        /// GetMyDiary and GetMyTasks are separate from GetMyAppointments, and each returns its own
        /// response type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetMyDiaryResponse GetMyDiary(ZenreTix.Services87.Wcf.WcfAppointmentService.GetMyDiaryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetMyTasksResponse GetMyTasks(ZenreTix.Services87.Wcf.WcfAppointmentService.GetMyTasksRequest request);

        /// <summary>
        /// The person-based counterparts of GetMyDiary and GetMyTasks.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetPersonDiaryResponse GetPersonDiary(ZenreTix.Services87.Wcf.WcfAppointmentService.GetPersonDiaryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetPersonTasksResponse GetPersonTasks(ZenreTix.Services87.Wcf.WcfAppointmentService.GetPersonTasksRequest request);

        /// <summary>
        /// Adds a type filter to GetPersonAppointments, with its own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetPersonAppointmentsByTypeResponse GetPersonAppointmentsByType(ZenreTix.Services87.Wcf.WcfAppointmentService.GetPersonAppointmentsByTypeRequest request);

        /// <summary>
        /// The project-based query. Its ByType form follows directly.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetProjectAppointmentsResponse GetProjectAppointments(ZenreTix.Services87.Wcf.WcfAppointmentService.GetProjectAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetProjectAppointmentsByTypeResponse GetProjectAppointmentsByType(ZenreTix.Services87.Wcf.WcfAppointmentService.GetProjectAppointmentsByTypeRequest request);

        /// <summary>
        /// The contact-based query, followed by its ByType form.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetContactAppointmentsResponse GetContactAppointments(ZenreTix.Services87.Wcf.WcfAppointmentService.GetContactAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetContactAppointmentsByTypeResponse GetContactAppointmentsByType(ZenreTix.Services87.Wcf.WcfAppointmentService.GetContactAppointmentsByTypeRequest request);

        /// <summary>
        /// The project-member query, followed by its ByType form.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsResponse GetProjectMemberAppointments(ZenreTix.Services87.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTypeResponse GetProjectMemberAppointmentsByType(ZenreTix.Services87.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTypeRequest request);

        /// <summary>
        /// The task-filter operations start here. ByTask, ByTasks and ByTaskHeading repeat for the
        /// person, project, project-member and contact owners, which gives twelve operations, each
        /// with its own message pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskResponse GetPersonAppointmentsByTask(ZenreTix.Services87.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskRequest request);

        /// <summary>
        /// The plural ByTasks form uses a request type separate from the singular ByTask form.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetPersonAppointmentsByTasksResponse GetPersonAppointmentsByTasks(ZenreTix.Services87.Wcf.WcfAppointmentService.GetPersonAppointmentsByTasksRequest request);

        /// <summary>
        /// The task-heading filter for the person owner.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskHeadingResponse GetPersonAppointmentsByTaskHeading(ZenreTix.Services87.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskHeadingRequest request);

        /// <summary>
        /// The project owner's ByTask, ByTasks and ByTaskHeading forms follow.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskResponse GetProjectAppointmentsByTask(ZenreTix.Services87.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetProjectAppointmentsByTasksResponse GetProjectAppointmentsByTasks(ZenreTix.Services87.Wcf.WcfAppointmentService.GetProjectAppointmentsByTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskHeadingResponse GetProjectAppointmentsByTaskHeading(ZenreTix.Services87.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskHeadingRequest request);

        /// <summary>
        /// The project-member owner's three task-filter forms follow.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskResponse GetProjectMemberAppointmentsByTask(ZenreTix.Services87.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTasksResponse GetProjectMemberAppointmentsByTasks(ZenreTix.Services87.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskHeadingResponse GetProjectMemberAppointmentsByTaskHeading(ZenreTix.Services87.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskHeadingRequest request);

        /// <summary>
        /// The contact owner's three task-filter forms follow.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskResponse GetContactAppointmentsByTask(ZenreTix.Services87.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetContactAppointmentsByTasksResponse GetContactAppointmentsByTasks(ZenreTix.Services87.Wcf.WcfAppointmentService.GetContactAppointmentsByTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskHeadingResponse GetContactAppointmentsByTaskHeading(ZenreTix.Services87.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskHeadingRequest request);

        /// <summary>
        /// The published-appointment queries begin here: single, list, mine and project, each a
        /// separate operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetPublishedAppointmentResponse GetPublishedAppointment(ZenreTix.Services87.Wcf.WcfAppointmentService.GetPublishedAppointmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetPublishedAppointmentsResponse GetPublishedAppointments(ZenreTix.Services87.Wcf.WcfAppointmentService.GetPublishedAppointmentsRequest request);

        /// <summary>
        /// The My form of the published queries, with its own message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetMyPublishedAppointmentsResponse GetMyPublishedAppointments(ZenreTix.Services87.Wcf.WcfAppointmentService.GetMyPublishedAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetPublishedProjectAppointmentsResponse GetPublishedProjectAppointments(ZenreTix.Services87.Wcf.WcfAppointmentService.GetPublishedProjectAppointmentsRequest request);

        /// <summary>
        /// GetAppointmentsByTaskHeading has no owner prefix and differs from the owner-specific
        /// ByTaskHeading operations above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetAppointmentsByTaskHeadingResponse GetAppointmentsByTaskHeading(ZenreTix.Services87.Wcf.WcfAppointmentService.GetAppointmentsByTaskHeadingRequest request);

        /// <summary>
        /// GetAssociateDiary, GetDiaryByGroup and GetAssociatesDiary are separate diary queries
        /// with their own request types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetAssociateDiaryResponse GetAssociateDiary(ZenreTix.Services87.Wcf.WcfAppointmentService.GetAssociateDiaryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetDiaryByGroupResponse GetDiaryByGroup(ZenreTix.Services87.Wcf.WcfAppointmentService.GetDiaryByGroupRequest request);

        /// <summary>
        /// UpdateAppointment is separate from Save, Move and UpdateAppointmentFromIcsResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.UpdateAppointmentResponse UpdateAppointment(ZenreTix.Services87.Wcf.WcfAppointmentService.UpdateAppointmentRequest request);

        /// <summary>
        /// The plural associates diary query, separate from GetAssociateDiary.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetAssociatesDiaryResponse GetAssociatesDiary(ZenreTix.Services87.Wcf.WcfAppointmentService.GetAssociatesDiaryRequest request);

        /// <summary>
        /// GetAppointmentRecords returns its own response type, separate from GetAppointmentList.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetAppointmentRecordsResponse GetAppointmentRecords(ZenreTix.Services87.Wcf.WcfAppointmentService.GetAppointmentRecordsRequest request);

        /// <summary>
        /// Day, activity and red-letter information each have their own ListByDatesAndAssociate
        /// operation and message pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetDayInformationListByDatesAndAssociateResponse GetDayInformationListByDatesAndAssociate(ZenreTix.Services87.Wcf.WcfAppointmentService.GetDayInformationListByDatesAndAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetActivityInformationListByDatesAndAssociateResponse GetActivityInformationListByDatesAndAssociate(ZenreTix.Services87.Wcf.WcfAppointmentService.GetActivityInformationListByDatesAndAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetRedLetterInformationListByDatesAndAssociateResponse GetRedLetterInformationListByDatesAndAssociate(ZenreTix.Services87.Wcf.WcfAppointmentService.GetRedLetterInformationListByDatesAndAssociateRequest request);

        /// <summary>
        /// GetAlarms has its own request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetAlarmsResponse GetAlarms(ZenreTix.Services87.Wcf.WcfAppointmentService.GetAlarmsRequest request);

        /// <summary>
        /// GenerateLead and RequestForInfo are separate operations, each with its own message
        /// types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GenerateLeadResponse GenerateLead(ZenreTix.Services87.Wcf.WcfAppointmentService.GenerateLeadRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.RequestForInfoResponse RequestForInfo(ZenreTix.Services87.Wcf.WcfAppointmentService.RequestForInfoRequest request);

        /// <summary>
        /// GetSuggestedAppointment and GetSuggestedAppointmentEntity are distinct operations, like
        /// GetAppointment and GetAppointmentEntity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetSuggestedAppointmentResponse GetSuggestedAppointment(ZenreTix.Services87.Wcf.WcfAppointmentService.GetSuggestedAppointmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetSuggestedAppointmentEntityResponse GetSuggestedAppointmentEntity(ZenreTix.Services87.Wcf.WcfAppointmentService.GetSuggestedAppointmentEntityRequest request);

        /// <summary>
        /// GetTaskListItem and GetTaskListItems are singular and plural operations with separate
        /// request types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetTaskListItemResponse GetTaskListItem(ZenreTix.Services87.Wcf.WcfAppointmentService.GetTaskListItemRequest request);

        /// <summary>
        /// Any class that implements this interface must provide every operation, so an operation
        /// added here also needs an implementation there.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfAppointmentService.GetTaskListItemsResponse GetTaskListItems(ZenreTix.Services87.Wcf.WcfAppointmentService.GetTaskListItemsRequest request);
    }
}
