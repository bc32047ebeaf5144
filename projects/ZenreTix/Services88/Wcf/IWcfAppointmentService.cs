/*
 * Declares the Appointment service contract as a set of request-reply operations. Each takes one
 * request message and returns one response message, named after the method plus Request or
 * Response. The contract attribute fixes the published contract name and namespace, which clients
 * bind to instead of the interface name. ConfigurationName is the name endpoint configuration must
 * use to refer to this contract. No operation sets IsOneWay, so every call, including deletes and
 * status changes, waits for its reply, and an implementing class must supply every method with
 * exactly these signatures.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the Appointment web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Appointment", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfAppointmentService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Appointment")]
    public interface IWcfAppointmentService
    {
        /// <summary>
        /// With no Name on the attribute, the wire operation name is the method name, so the
        /// default Action is the contract namespace followed by
        /// /Appointment/CreateDefaultAppointmentEntity. Renaming the method changes that Action,
        /// and clients built against the old name no longer match.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityResponse CreateDefaultAppointmentEntity(ZenreTix.Services88.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityRequest request);

        /// <summary>
        /// The default reply action is the request Action with Response appended, here ending in
        /// /Appointment/SaveAppointmentEntityResponse. That string comes from the operation name,
        /// not from the C# response type, even though the two are spelled the same here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.SaveAppointmentEntityResponse SaveAppointmentEntity(ZenreTix.Services88.Wcf.WcfAppointmentService.SaveAppointmentEntityRequest request);

        /// <summary>
        /// Returns a response type even for a delete. A one-way operation would have to return
        /// void, so making this one-way would change both the signature and the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.DeleteAppointmentEntityResponse DeleteAppointmentEntity(ZenreTix.Services88.Wcf.WcfAppointmentService.DeleteAppointmentEntityRequest request);

        /// <summary>
        /// Suggested appointments get their own create-default and save operations, each tied to
        /// its own request and response types rather than sharing the appointment pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.CreateDefaultSuggestedAppointmentEntityResponse CreateDefaultSuggestedAppointmentEntity(ZenreTix.Services88.Wcf.WcfAppointmentService.CreateDefaultSuggestedAppointmentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.SaveSuggestedAppointmentEntityResponse SaveSuggestedAppointmentEntity(ZenreTix.Services88.Wcf.WcfAppointmentService.SaveSuggestedAppointmentEntityRequest request);

        /// <summary>
        /// The task list item pair follows the same create-default and save shape, with Actions
        /// ending in /Appointment/CreateDefaultTaskListItem and /Appointment/SaveTaskListItem.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.CreateDefaultTaskListItemResponse CreateDefaultTaskListItem(ZenreTix.Services88.Wcf.WcfAppointmentService.CreateDefaultTaskListItemRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.SaveTaskListItemResponse SaveTaskListItem(ZenreTix.Services88.Wcf.WcfAppointmentService.SaveTaskListItemRequest request);

        /// <summary>
        /// GetAppointment and GetAppointmentEntity further down are separate operations with
        /// separate message types. What each request carries is set by its request type, not by
        /// this declaration.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetAppointmentResponse GetAppointment(ZenreTix.Services88.Wcf.WcfAppointmentService.GetAppointmentRequest request);

        /// <summary>
        /// ToggleAppointmentStatus is a separate operation from the activity toggles below and is
        /// dispatched on its own Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.ToggleAppointmentStatusResponse ToggleAppointmentStatus(ZenreTix.Services88.Wcf.WcfAppointmentService.ToggleAppointmentStatusRequest request);

        /// <summary>
        /// WCF requires operation names to be unique within a contract, so the single and multiple
        /// forms are separate names rather than overloads. An added overload called ToggleActivity
        /// would make the host fail when it builds the contract description.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.ToggleActivityResponse ToggleActivity(ZenreTix.Services88.Wcf.WcfAppointmentService.ToggleActivityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.ToggleActivitiesResponse ToggleActivities(ZenreTix.Services88.Wcf.WcfAppointmentService.ToggleActivitiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.SetActivityStatusResponse SetActivityStatus(ZenreTix.Services88.Wcf.WcfAppointmentService.SetActivityStatusRequest request);

        /// <summary>
        /// ToggleAndSetActivities is its own operation; the contract does not require
        /// ToggleActivities or SetActivityStatus to be called before or after it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.ToggleAndSetActivitiesResponse ToggleAndSetActivities(ZenreTix.Services88.Wcf.WcfAppointmentService.ToggleAndSetActivitiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetAppointmentEntityResponse GetAppointmentEntity(ZenreTix.Services88.Wcf.WcfAppointmentService.GetAppointmentEntityRequest request);

        /// <summary>
        /// The ByType creator and its ByTypeAndAssociate counterpart further down are distinct
        /// operations, each with its own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeResponse CreateDefaultAppointmentEntityByType(ZenreTix.Services88.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeRequest request);

        /// <summary>
        /// The accept path is spread over five operations: Accept, CreateAndAccept, the two
        /// EmailConfirmation forms, and AcceptWithSmtpEmailConfirmation further down. Each has its
        /// own Action, so a client picks the variant by which operation it calls, not by a field in
        /// a shared request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.AcceptResponse Accept(ZenreTix.Services88.Wcf.WcfAppointmentService.AcceptRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.CreateAndAcceptResponse CreateAndAccept(ZenreTix.Services88.Wcf.WcfAppointmentService.CreateAndAcceptRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.AcceptWithEmailConfirmationResponse AcceptWithEmailConfirmation(ZenreTix.Services88.Wcf.WcfAppointmentService.AcceptWithEmailConfirmationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.CreateAndAcceptWithEmailConfirmationResponse CreateAndAcceptWithEmailConfirmation(ZenreTix.Services88.Wcf.WcfAppointmentService.CreateAndAcceptWithEmailConfirmationRequest request);

        /// <summary>
        /// The reject group mirrors the accept group with Reject, RejectWithEmailConfirmation and
        /// RejectWithSmtpEmailConfirmation, but this contract has no CreateAndReject form.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.RejectResponse Reject(ZenreTix.Services88.Wcf.WcfAppointmentService.RejectRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.RejectWithEmailConfirmationResponse RejectWithEmailConfirmation(ZenreTix.Services88.Wcf.WcfAppointmentService.RejectWithEmailConfirmationRequest request);

        /// <summary>
        /// DeclineInvitationFromEmailItem stands apart from the reject group and is dispatched on
        /// its own Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.DeclineInvitationFromEmailItemResponse DeclineInvitationFromEmailItem(ZenreTix.Services88.Wcf.WcfAppointmentService.DeclineInvitationFromEmailItemRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetOrganizerNameResponse GetOrganizerName(ZenreTix.Services88.Wcf.WcfAppointmentService.GetOrganizerNameRequest request);

        /// <summary>
        /// Short names such as Save and Delete need only be unique within this contract. The Action
        /// ends in /Appointment/Save, so the contract name keeps them apart from a Save in another
        /// contract, and they stay separate from SaveAppointmentEntity and DeleteAppointmentEntity
        /// here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.SaveResponse Save(ZenreTix.Services88.Wcf.WcfAppointmentService.SaveRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.DeleteResponse Delete(ZenreTix.Services88.Wcf.WcfAppointmentService.DeleteRequest request);

        /// <summary>
        /// CalculateDays and ValidateDays are independent request-reply calls; the contract does
        /// not make ValidateDays depend on an earlier CalculateDays.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.CalculateDaysResponse CalculateDays(ZenreTix.Services88.Wcf.WcfAppointmentService.CalculateDaysRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.ValidateDaysResponse ValidateDays(ZenreTix.Services88.Wcf.WcfAppointmentService.ValidateDaysRequest request);

        /// <summary>
        /// CreateDefaultRecurrence and CreateDefaultRecurrenceByDate further down are separate
        /// operations. The date-based form cannot be an overload, for the same uniqueness reason
        /// given for the toggle operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.CreateDefaultRecurrenceResponse CreateDefaultRecurrence(ZenreTix.Services88.Wcf.WcfAppointmentService.CreateDefaultRecurrenceRequest request);

        /// <summary>
        /// AssignTo, SetSeen and Move each return a response message, so the client knows the call
        /// finished even when a response type carries no data.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.AssignToResponse AssignTo(ZenreTix.Services88.Wcf.WcfAppointmentService.AssignToRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.SetSeenResponse SetSeen(ZenreTix.Services88.Wcf.WcfAppointmentService.SetSeenRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.MoveResponse Move(ZenreTix.Services88.Wcf.WcfAppointmentService.MoveRequest request);

        /// <summary>
        /// AcceptRejected is a separate operation from Accept, with its own Action and message
        /// types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.AcceptRejectedResponse AcceptRejected(ZenreTix.Services88.Wcf.WcfAppointmentService.AcceptRejectedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.CreateDefaultRecurrenceByDateResponse CreateDefaultRecurrenceByDate(ZenreTix.Services88.Wcf.WcfAppointmentService.CreateDefaultRecurrenceByDateRequest request);

        /// <summary>
        /// The two clean-up operations differ only in name and message types, and each is
        /// dispatched on its own Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.CleanUpBookingDeletedResponse CleanUpBookingDeleted(ZenreTix.Services88.Wcf.WcfAppointmentService.CleanUpBookingDeletedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.CleanUpRecurringBookingDeletedResponse CleanUpRecurringBookingDeleted(ZenreTix.Services88.Wcf.WcfAppointmentService.CleanUpRecurringBookingDeletedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeAndAssociateResponse CreateDefaultAppointmentEntityByTypeAndAssociate(ZenreTix.Services88.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeAndAssociateRequest request);

        /// <summary>
        /// GetCanInsertForAssociates and GetAppointmentHaveParticipantsWithEmail are queries; each
        /// is a separate round trip with its own response type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetCanInsertForAssociatesResponse GetCanInsertForAssociates(ZenreTix.Services88.Wcf.WcfAppointmentService.GetCanInsertForAssociatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetAppointmentHaveParticipantsWithEmailResponse GetAppointmentHaveParticipantsWithEmail(ZenreTix.Services88.Wcf.WcfAppointmentService.GetAppointmentHaveParticipantsWithEmailRequest request);

        /// <summary>
        /// The FromSaleSuggestion and FromProjectSuggestion creators and
        /// CreateDefaultReOpenAppointment are further create-default operations, alongside the
        /// ByType forms above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromSaleSuggestionResponse CreateDefaultAppointmentEntityFromSaleSuggestion(ZenreTix.Services88.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromSaleSuggestionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetNextSuggestedAppointmentBySaleResponse GetNextSuggestedAppointmentBySale(ZenreTix.Services88.Wcf.WcfAppointmentService.GetNextSuggestedAppointmentBySaleRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.CreateDefaultReOpenAppointmentResponse CreateDefaultReOpenAppointment(ZenreTix.Services88.Wcf.WcfAppointmentService.CreateDefaultReOpenAppointmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromProjectSuggestionResponse CreateDefaultAppointmentEntityFromProjectSuggestion(ZenreTix.Services88.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromProjectSuggestionRequest request);

        /// <summary>
        /// CreateAppointmentForUID, GetAppointmentFromUID and GetUIDFromAppointmentId share the UID
        /// naming, but the contract itself does not link them; each is an independent request-reply
        /// call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.CreateAppointmentForUIDResponse CreateAppointmentForUID(ZenreTix.Services88.Wcf.WcfAppointmentService.CreateAppointmentForUIDRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetAppointmentFromUIDResponse GetAppointmentFromUID(ZenreTix.Services88.Wcf.WcfAppointmentService.GetAppointmentFromUIDRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.CanAssignToProjectMemberResponse CanAssignToProjectMember(ZenreTix.Services88.Wcf.WcfAppointmentService.CanAssignToProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetUIDFromAppointmentIdResponse GetUIDFromAppointmentId(ZenreTix.Services88.Wcf.WcfAppointmentService.GetUIDFromAppointmentIdRequest request);

        /// <summary>
        /// The method name already ends in Response, so its response type is
        /// UpdateAppointmentFromIcsResponseResponse and its default reply action ends in
        /// /Appointment/UpdateAppointmentFromIcsResponseResponse. The doubled suffix follows from
        /// the naming rule of name plus Response.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.UpdateAppointmentFromIcsResponseResponse UpdateAppointmentFromIcsResponse(ZenreTix.Services88.Wcf.WcfAppointmentService.UpdateAppointmentFromIcsResponseRequest request);

        /// <summary>
        /// Validation is its own operation, separate from SaveAppointmentEntity; the contract does
        /// not make one call the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.ValidateAppointmentEntityResponse ValidateAppointmentEntity(ZenreTix.Services88.Wcf.WcfAppointmentService.ValidateAppointmentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.WillSendEmailResponse WillSendEmail(ZenreTix.Services88.Wcf.WcfAppointmentService.WillSendEmailRequest request);

        /// <summary>
        /// The Smtp confirmation forms of accept and reject are separate from the EmailConfirmation
        /// forms above, with their own Actions, so a client must call the one it wants by name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.AcceptWithSmtpEmailConfirmationResponse AcceptWithSmtpEmailConfirmation(ZenreTix.Services88.Wcf.WcfAppointmentService.AcceptWithSmtpEmailConfirmationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.RejectWithSmtpEmailConfirmationResponse RejectWithSmtpEmailConfirmation(ZenreTix.Services88.Wcf.WcfAppointmentService.RejectWithSmtpEmailConfirmationRequest request);

        /// <summary>
        /// From here the contract is mostly list queries. Each takes one request type, so its
        /// inputs live in that type, and adding an input changes a request type rather than this
        /// interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetAppointmentListResponse GetAppointmentList(ZenreTix.Services88.Wcf.WcfAppointmentService.GetAppointmentListRequest request);

        /// <summary>
        /// The My and Person pairs are separate operations with separate request types:
        /// GetMyAppointments and GetPersonAppointments, GetMyDiary and GetPersonDiary, GetMyTasks
        /// and GetPersonTasks.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetMyAppointmentsResponse GetMyAppointments(ZenreTix.Services88.Wcf.WcfAppointmentService.GetMyAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetPersonAppointmentsResponse GetPersonAppointments(ZenreTix.Services88.Wcf.WcfAppointmentService.GetPersonAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetMyDiaryResponse GetMyDiary(ZenreTix.Services88.Wcf.WcfAppointmentService.GetMyDiaryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetMyTasksResponse GetMyTasks(ZenreTix.Services88.Wcf.WcfAppointmentService.GetMyTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetPersonDiaryResponse GetPersonDiary(ZenreTix.Services88.Wcf.WcfAppointmentService.GetPersonDiaryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetPersonTasksResponse GetPersonTasks(ZenreTix.Services88.Wcf.WcfAppointmentService.GetPersonTasksRequest request);

        /// <summary>
        /// The ByType variants of the person, project, contact and project member queries are each
        /// their own operation next to the plain form.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetPersonAppointmentsByTypeResponse GetPersonAppointmentsByType(ZenreTix.Services88.Wcf.WcfAppointmentService.GetPersonAppointmentsByTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetProjectAppointmentsResponse GetProjectAppointments(ZenreTix.Services88.Wcf.WcfAppointmentService.GetProjectAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetProjectAppointmentsByTypeResponse GetProjectAppointmentsByType(ZenreTix.Services88.Wcf.WcfAppointmentService.GetProjectAppointmentsByTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetContactAppointmentsResponse GetContactAppointments(ZenreTix.Services88.Wcf.WcfAppointmentService.GetContactAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetContactAppointmentsByTypeResponse GetContactAppointmentsByType(ZenreTix.Services88.Wcf.WcfAppointmentService.GetContactAppointmentsByTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsResponse GetProjectMemberAppointments(ZenreTix.Services88.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTypeResponse GetProjectMemberAppointmentsByType(ZenreTix.Services88.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTypeRequest request);

        /// <summary>
        /// The task-based queries form a grid of four scopes (person, project, project member,
        /// contact) and three forms (ByTask, ByTasks, ByTaskHeading), twelve operations in all,
        /// each with its own Action. Matching the grid for a new scope would need all three forms
        /// declared.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskResponse GetPersonAppointmentsByTask(ZenreTix.Services88.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetPersonAppointmentsByTasksResponse GetPersonAppointmentsByTasks(ZenreTix.Services88.Wcf.WcfAppointmentService.GetPersonAppointmentsByTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskHeadingResponse GetPersonAppointmentsByTaskHeading(ZenreTix.Services88.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskResponse GetProjectAppointmentsByTask(ZenreTix.Services88.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetProjectAppointmentsByTasksResponse GetProjectAppointmentsByTasks(ZenreTix.Services88.Wcf.WcfAppointmentService.GetProjectAppointmentsByTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskHeadingResponse GetProjectAppointmentsByTaskHeading(ZenreTix.Services88.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskResponse GetProjectMemberAppointmentsByTask(ZenreTix.Services88.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTasksResponse GetProjectMemberAppointmentsByTasks(ZenreTix.Services88.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskHeadingResponse GetProjectMemberAppointmentsByTaskHeading(ZenreTix.Services88.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskResponse GetContactAppointmentsByTask(ZenreTix.Services88.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetContactAppointmentsByTasksResponse GetContactAppointmentsByTasks(ZenreTix.Services88.Wcf.WcfAppointmentService.GetContactAppointmentsByTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskHeadingResponse GetContactAppointmentsByTaskHeading(ZenreTix.Services88.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskHeadingRequest request);

        /// <summary>
        /// The published queries come in four forms, single, list, my and project, each a separate
        /// operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetPublishedAppointmentResponse GetPublishedAppointment(ZenreTix.Services88.Wcf.WcfAppointmentService.GetPublishedAppointmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetPublishedAppointmentsResponse GetPublishedAppointments(ZenreTix.Services88.Wcf.WcfAppointmentService.GetPublishedAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetMyPublishedAppointmentsResponse GetMyPublishedAppointments(ZenreTix.Services88.Wcf.WcfAppointmentService.GetMyPublishedAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetPublishedProjectAppointmentsResponse GetPublishedProjectAppointments(ZenreTix.Services88.Wcf.WcfAppointmentService.GetPublishedProjectAppointmentsRequest request);

        /// <summary>
        /// GetAppointmentsByTaskHeading has no scope prefix, so it is a separate operation from the
        /// four scoped ByTaskHeading queries above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetAppointmentsByTaskHeadingResponse GetAppointmentsByTaskHeading(ZenreTix.Services88.Wcf.WcfAppointmentService.GetAppointmentsByTaskHeadingRequest request);

        /// <summary>
        /// GetAssociateDiary and GetAssociatesDiary further down differ by one letter yet are
        /// different operations with different message types. Nothing at compile time flags calling
        /// one in place of the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetAssociateDiaryResponse GetAssociateDiary(ZenreTix.Services88.Wcf.WcfAppointmentService.GetAssociateDiaryRequest request);

        /// <summary>
        /// GetDiaryByGroup is its own operation next to the associate-based diaries.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetDiaryByGroupResponse GetDiaryByGroup(ZenreTix.Services88.Wcf.WcfAppointmentService.GetDiaryByGroupRequest request);

        /// <summary>
        /// UpdateAppointment is distinct from UpdateAppointmentFromIcsResponse, Save and
        /// SaveAppointmentEntity; each has its own Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.UpdateAppointmentResponse UpdateAppointment(ZenreTix.Services88.Wcf.WcfAppointmentService.UpdateAppointmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetAssociatesDiaryResponse GetAssociatesDiary(ZenreTix.Services88.Wcf.WcfAppointmentService.GetAssociatesDiaryRequest request);

        /// <summary>
        /// GetAppointmentRecords and GetMySyncAppointments are further read operations, each with
        /// its own request and response pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetAppointmentRecordsResponse GetAppointmentRecords(ZenreTix.Services88.Wcf.WcfAppointmentService.GetAppointmentRecordsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetMySyncAppointmentsResponse GetMySyncAppointments(ZenreTix.Services88.Wcf.WcfAppointmentService.GetMySyncAppointmentsRequest request);

        /// <summary>
        /// The three ByDatesAndAssociate queries, for day, activity and red-letter information,
        /// share a naming pattern but are separate operations. Any inputs they share are set by
        /// their request types, not enforced here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetDayInformationListByDatesAndAssociateResponse GetDayInformationListByDatesAndAssociate(ZenreTix.Services88.Wcf.WcfAppointmentService.GetDayInformationListByDatesAndAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetActivityInformationListByDatesAndAssociateResponse GetActivityInformationListByDatesAndAssociate(ZenreTix.Services88.Wcf.WcfAppointmentService.GetActivityInformationListByDatesAndAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetRedLetterInformationListByDatesAndAssociateResponse GetRedLetterInformationListByDatesAndAssociate(ZenreTix.Services88.Wcf.WcfAppointmentService.GetRedLetterInformationListByDatesAndAssociateRequest request);

        /// <summary>
        /// GetAlarms, GenerateLead and RequestForInfo are independent request-reply operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetAlarmsResponse GetAlarms(ZenreTix.Services88.Wcf.WcfAppointmentService.GetAlarmsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GenerateLeadResponse GenerateLead(ZenreTix.Services88.Wcf.WcfAppointmentService.GenerateLeadRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.RequestForInfoResponse RequestForInfo(ZenreTix.Services88.Wcf.WcfAppointmentService.RequestForInfoRequest request);

        /// <summary>
        /// GetSuggestedAppointment and GetSuggestedAppointmentEntity repeat, for suggested
        /// appointments, the split between GetAppointment and GetAppointmentEntity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetSuggestedAppointmentResponse GetSuggestedAppointment(ZenreTix.Services88.Wcf.WcfAppointmentService.GetSuggestedAppointmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetSuggestedAppointmentEntityResponse GetSuggestedAppointmentEntity(ZenreTix.Services88.Wcf.WcfAppointmentService.GetSuggestedAppointmentEntityRequest request);

        /// <summary>
        /// The contract closes with the single and list reads of task list items. Dispatch goes by
        /// Action, not by declaration order, so new operations can be added anywhere in the
        /// interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetTaskListItemResponse GetTaskListItem(ZenreTix.Services88.Wcf.WcfAppointmentService.GetTaskListItemRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfAppointmentService.GetTaskListItemsResponse GetTaskListItems(ZenreTix.Services88.Wcf.WcfAppointmentService.GetTaskListItemsRequest request);
    }
}
