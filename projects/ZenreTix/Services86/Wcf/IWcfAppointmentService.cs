/*
 * Declares the Appointment service contract that WCF publishes: every method is one request-reply
 * operation that takes a single request object and returns its paired response type. No Name or
 * Action is given on the operation attributes, so WCF names each operation after its method and
 * builds its action from the contract namespace, the contract name Appointment and that method
 * name. Renaming a method therefore changes what clients must send. Host configuration finds the
 * contract under WcfAppointmentService, not under the interface's type name. The contract itself
 * imposes no order between calls, so any sequence, such as creating a default entity before saving
 * it, is left to the service behind it.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the Appointment web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Appointment", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfAppointmentService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Appointment")]
    public interface IWcfAppointmentService
    {
        /// <summary>
        /// With no Action given, WCF sets it to the contract namespace plus
        /// /Appointment/CreateDefaultAppointmentEntity, and sets the reply action to that plus
        /// Response; these strings, not the C# method, identify the call on the wire, so renaming
        /// the method breaks existing clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityResponse CreateDefaultAppointmentEntity(ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityRequest request);

        /// <summary>
        /// The default OperationContract settings make this request-reply rather than one-way, so
        /// the caller waits for SaveAppointmentEntityResponse even if it carries nothing, and an
        /// exception in the service comes back as a fault instead of being lost.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.SaveAppointmentEntityResponse SaveAppointmentEntity(ZenreTix.Services86.Wcf.WcfAppointmentService.SaveAppointmentEntityRequest request);

        /// <summary>
        /// Separate from the shorter Delete operation further down: each has its own action and its
        /// own request and response types, so a client built against one cannot call the other by
        /// sending the same message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.DeleteAppointmentEntityResponse DeleteAppointmentEntity(ZenreTix.Services86.Wcf.WcfAppointmentService.DeleteAppointmentEntityRequest request);

        /// <summary>
        /// The suggested-appointment create and save operations have their own pair of message
        /// types in the contract, apart from the appointment entity pair above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultSuggestedAppointmentEntityResponse CreateDefaultSuggestedAppointmentEntity(ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultSuggestedAppointmentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.SaveSuggestedAppointmentEntityResponse SaveSuggestedAppointmentEntity(ZenreTix.Services86.Wcf.WcfAppointmentService.SaveSuggestedAppointmentEntityRequest request);

        /// <summary>
        /// Task list items follow the same create-default and save pairing as appointments, again
        /// as two independent request-reply operations; the contract does not tie the second call
        /// to the first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultTaskListItemResponse CreateDefaultTaskListItem(ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultTaskListItemRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.SaveTaskListItemResponse SaveTaskListItem(ZenreTix.Services86.Wcf.WcfAppointmentService.SaveTaskListItemRequest request);

        /// <summary>
        /// GetAppointment and GetAppointmentEntity are distinct operations with distinct response
        /// types; which shape a client gets depends only on which of the two it invokes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentResponse GetAppointment(ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentRequest request);

        /// <summary>
        /// Declared synchronously: an implementation returns ToggleAppointmentStatusResponse
        /// directly, with no Task or Begin/End pair, so the server thread is held for the whole
        /// call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.ToggleAppointmentStatusResponse ToggleAppointmentStatus(ZenreTix.Services86.Wcf.WcfAppointmentService.ToggleAppointmentStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.ToggleActivityResponse ToggleActivity(ZenreTix.Services86.Wcf.WcfAppointmentService.ToggleActivityRequest request);

        /// <summary>
        /// WCF rejects two operations with the same name in one contract, so this plural form could
        /// not be a C# overload of ToggleActivity without its own Name; the different method name
        /// supplies the distinct operation name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.ToggleActivitiesResponse ToggleActivities(ZenreTix.Services86.Wcf.WcfAppointmentService.ToggleActivitiesRequest request);

        /// <summary>
        /// No FaultContract attribute is declared here or on any other operation, so the published
        /// contract advertises no typed faults and clients see only general faults.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.SetActivityStatusResponse SetActivityStatus(ZenreTix.Services86.Wcf.WcfAppointmentService.SetActivityStatusRequest request);

        /// <summary>
        /// One message in and one out: whatever the combined toggle-and-set work involves happens
        /// within a single exchange, and the client receives a single
        /// ToggleAndSetActivitiesResponse for it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.ToggleAndSetActivitiesResponse ToggleAndSetActivities(ZenreTix.Services86.Wcf.WcfAppointmentService.ToggleAndSetActivitiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetMySyncAppointmentsResponse GetMySyncAppointments(ZenreTix.Services86.Wcf.WcfAppointmentService.GetMySyncAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentEntityResponse GetAppointmentEntity(ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentEntityRequest request);

        /// <summary>
        /// ByType, and further down ByTypeAndAssociate, are suffix variants of
        /// CreateDefaultAppointmentEntity; the suffix keeps their operation names and actions
        /// unique within the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeResponse CreateDefaultAppointmentEntityByType(ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeRequest request);

        /// <summary>
        /// Accept, Reject and AcceptRejected are three separate operations; their actions differ
        /// only in the last segment, for example /Appointment/Accept against
        /// /Appointment/AcceptRejected.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.AcceptResponse Accept(ZenreTix.Services86.Wcf.WcfAppointmentService.AcceptRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.RejectResponse Reject(ZenreTix.Services86.Wcf.WcfAppointmentService.RejectRequest request);

        /// <summary>
        /// Short names such as Save and Delete still get actions qualified by the Appointment
        /// contract name and its namespace, so they do not collide with a Save or Delete on a
        /// contract with a different name or namespace.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.SaveResponse Save(ZenreTix.Services86.Wcf.WcfAppointmentService.SaveRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.DeleteResponse Delete(ZenreTix.Services86.Wcf.WcfAppointmentService.DeleteRequest request);

        /// <summary>
        /// The contract sets no SessionMode, which leaves it at Allowed, so whether state survives
        /// between calls such as CalculateDays and ValidateDays depends on the binding and service
        /// instancing, not on this interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.CalculateDaysResponse CalculateDays(ZenreTix.Services86.Wcf.WcfAppointmentService.CalculateDaysRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.ValidateDaysResponse ValidateDays(ZenreTix.Services86.Wcf.WcfAppointmentService.ValidateDaysRequest request);

        /// <summary>
        /// CreateDefaultRecurrence and CreateDefaultRecurrenceByDate are two operations rather than
        /// an overload, for the same reason as the ToggleActivity pair: WCF operation names must be
        /// unique.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultRecurrenceResponse CreateDefaultRecurrence(ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultRecurrenceRequest request);

        /// <summary>
        /// AssignTo, SetSeen and Move are plain request-reply operations like the rest; every
        /// operation keeps the defaults IsInitiating true and IsTerminating false, so none of them
        /// must open or close a session in a set order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.AssignToResponse AssignTo(ZenreTix.Services86.Wcf.WcfAppointmentService.AssignToRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.SetSeenResponse SetSeen(ZenreTix.Services86.Wcf.WcfAppointmentService.SetSeenRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.MoveResponse Move(ZenreTix.Services86.Wcf.WcfAppointmentService.MoveRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.AcceptRejectedResponse AcceptRejected(ZenreTix.Services86.Wcf.WcfAppointmentService.AcceptRejectedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultRecurrenceByDateResponse CreateDefaultRecurrenceByDate(ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultRecurrenceByDateRequest request);

        /// <summary>
        /// The two clean-up operations are separate entries with their own message types; the
        /// recurring variant is not reached through the single one.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.CleanUpBookingDeletedResponse CleanUpBookingDeleted(ZenreTix.Services86.Wcf.WcfAppointmentService.CleanUpBookingDeletedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.CleanUpRecurringBookingDeletedResponse CleanUpRecurringBookingDeleted(ZenreTix.Services86.Wcf.WcfAppointmentService.CleanUpRecurringBookingDeletedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeAndAssociateResponse CreateDefaultAppointmentEntityByTypeAndAssociate(ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeAndAssociateRequest request);

        /// <summary>
        /// A Get operation still uses a request message, so even a query with few inputs goes
        /// through GetCanInsertForAssociatesRequest, and its reply action ends in Response.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetCanInsertForAssociatesResponse GetCanInsertForAssociates(ZenreTix.Services86.Wcf.WcfAppointmentService.GetCanInsertForAssociatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentHaveParticipantsWithEmailResponse GetAppointmentHaveParticipantsWithEmail(ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentHaveParticipantsWithEmailRequest request);

        /// <summary>
        /// The sale-suggestion and project-suggestion creators are distinct operations whose names,
        /// and so actions, carry the source in a suffix.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromSaleSuggestionResponse CreateDefaultAppointmentEntityFromSaleSuggestion(ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromSaleSuggestionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetNextSuggestedAppointmentBySaleResponse GetNextSuggestedAppointmentBySale(ZenreTix.Services86.Wcf.WcfAppointmentService.GetNextSuggestedAppointmentBySaleRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultReOpenAppointmentResponse CreateDefaultReOpenAppointment(ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultReOpenAppointmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromProjectSuggestionResponse CreateDefaultAppointmentEntityFromProjectSuggestion(ZenreTix.Services86.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromProjectSuggestionRequest request);

        /// <summary>
        /// Like every operation here, it has exactly one parameter, named request; when the types
        /// are not message contracts, WCF uses the parameter name in the wrapped message body, so
        /// renaming it can change the wire format.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.CanAssignToProjectMemberResponse CanAssignToProjectMember(ZenreTix.Services86.Wcf.WcfAppointmentService.CanAssignToProjectMemberRequest request);

        /// <summary>
        /// GetAppointmentList starts a run of list queries; each scope, such as person, project,
        /// project member or contact, gets its own operation instead of one query with a scope
        /// argument.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentListResponse GetAppointmentList(ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentListRequest request);

        /// <summary>
        /// GetMyAppointments, GetMyDiary and GetMyTasks pair with the GetPerson forms below; the My
        /// and Person forms are separate operations, so a client picks the scope by the operation
        /// it calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetMyAppointmentsResponse GetMyAppointments(ZenreTix.Services86.Wcf.WcfAppointmentService.GetMyAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonAppointmentsResponse GetPersonAppointments(ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetMyDiaryResponse GetMyDiary(ZenreTix.Services86.Wcf.WcfAppointmentService.GetMyDiaryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetMyTasksResponse GetMyTasks(ZenreTix.Services86.Wcf.WcfAppointmentService.GetMyTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonDiaryResponse GetPersonDiary(ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonDiaryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonTasksResponse GetPersonTasks(ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonTasksRequest request);

        /// <summary>
        /// ByType variants exist for person, project, contact and project member, each as its own
        /// operation with a request type of the same stem.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonAppointmentsByTypeResponse GetPersonAppointmentsByType(ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonAppointmentsByTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectAppointmentsResponse GetProjectAppointments(ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectAppointmentsByTypeResponse GetProjectAppointmentsByType(ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectAppointmentsByTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetContactAppointmentsResponse GetContactAppointments(ZenreTix.Services86.Wcf.WcfAppointmentService.GetContactAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetContactAppointmentsByTypeResponse GetContactAppointmentsByType(ZenreTix.Services86.Wcf.WcfAppointmentService.GetContactAppointmentsByTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsResponse GetProjectMemberAppointments(ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTypeResponse GetProjectMemberAppointmentsByType(ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTypeRequest request);

        /// <summary>
        /// Person, project, project member and contact each have ByTask, ByTasks and ByTaskHeading
        /// variants; adding another variant adds a new operation to the published contract without
        /// changing any existing message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskResponse GetPersonAppointmentsByTask(ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonAppointmentsByTasksResponse GetPersonAppointmentsByTasks(ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonAppointmentsByTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskHeadingResponse GetPersonAppointmentsByTaskHeading(ZenreTix.Services86.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskResponse GetProjectAppointmentsByTask(ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectAppointmentsByTasksResponse GetProjectAppointmentsByTasks(ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectAppointmentsByTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskHeadingResponse GetProjectAppointmentsByTaskHeading(ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskResponse GetProjectMemberAppointmentsByTask(ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTasksResponse GetProjectMemberAppointmentsByTasks(ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskHeadingResponse GetProjectMemberAppointmentsByTaskHeading(ZenreTix.Services86.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskResponse GetContactAppointmentsByTask(ZenreTix.Services86.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetContactAppointmentsByTasksResponse GetContactAppointmentsByTasks(ZenreTix.Services86.Wcf.WcfAppointmentService.GetContactAppointmentsByTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskHeadingResponse GetContactAppointmentsByTaskHeading(ZenreTix.Services86.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskHeadingRequest request);

        /// <summary>
        /// GetPublishedAppointment replies through a singular response type and
        /// GetPublishedAppointments through a plural one; they are separate operations, not one
        /// call with an optional list.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetPublishedAppointmentResponse GetPublishedAppointment(ZenreTix.Services86.Wcf.WcfAppointmentService.GetPublishedAppointmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetPublishedAppointmentsResponse GetPublishedAppointments(ZenreTix.Services86.Wcf.WcfAppointmentService.GetPublishedAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetMyPublishedAppointmentsResponse GetMyPublishedAppointments(ZenreTix.Services86.Wcf.WcfAppointmentService.GetMyPublishedAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetPublishedProjectAppointmentsResponse GetPublishedProjectAppointments(ZenreTix.Services86.Wcf.WcfAppointmentService.GetPublishedProjectAppointmentsRequest request);

        /// <summary>
        /// Unlike the ByTaskHeading operations above, this one has no person, project, member or
        /// contact qualifier in its name and so is its own entry in the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentsByTaskHeadingResponse GetAppointmentsByTaskHeading(ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentsByTaskHeadingRequest request);

        /// <summary>
        /// GetAssociateDiary, GetDiaryByGroup and GetAssociatesDiary are three separate diary
        /// operations; clients match operations by action, not by their position in this interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetAssociateDiaryResponse GetAssociateDiary(ZenreTix.Services86.Wcf.WcfAppointmentService.GetAssociateDiaryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetDiaryByGroupResponse GetDiaryByGroup(ZenreTix.Services86.Wcf.WcfAppointmentService.GetDiaryByGroupRequest request);

        /// <summary>
        /// UpdateAppointment is a separate operation from Save and SaveAppointmentEntity, with its
        /// own request and response types and its own action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.UpdateAppointmentResponse UpdateAppointment(ZenreTix.Services86.Wcf.WcfAppointmentService.UpdateAppointmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetAssociatesDiaryResponse GetAssociatesDiary(ZenreTix.Services86.Wcf.WcfAppointmentService.GetAssociatesDiaryRequest request);

        /// <summary>
        /// GetAppointmentRecords has its own response type, distinct from the list and diary
        /// responses above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentRecordsResponse GetAppointmentRecords(ZenreTix.Services86.Wcf.WcfAppointmentService.GetAppointmentRecordsRequest request);

        /// <summary>
        /// The three ByDatesAndAssociate queries for day, activity and red-letter information share
        /// a naming stem but are separate operations, each with its own message pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetDayInformationListByDatesAndAssociateResponse GetDayInformationListByDatesAndAssociate(ZenreTix.Services86.Wcf.WcfAppointmentService.GetDayInformationListByDatesAndAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetActivityInformationListByDatesAndAssociateResponse GetActivityInformationListByDatesAndAssociate(ZenreTix.Services86.Wcf.WcfAppointmentService.GetActivityInformationListByDatesAndAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetRedLetterInformationListByDatesAndAssociateResponse GetRedLetterInformationListByDatesAndAssociate(ZenreTix.Services86.Wcf.WcfAppointmentService.GetRedLetterInformationListByDatesAndAssociateRequest request);

        /// <summary>
        /// GetAlarms is request-reply like every other operation, and the contract declares no
        /// callback contract, so the service cannot push alarms; clients must call this operation
        /// to receive them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetAlarmsResponse GetAlarms(ZenreTix.Services86.Wcf.WcfAppointmentService.GetAlarmsRequest request);

        /// <summary>
        /// GenerateLead and RequestForInfo are declared on the Appointment contract, so their
        /// actions are qualified by /Appointment/ like the rest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GenerateLeadResponse GenerateLead(ZenreTix.Services86.Wcf.WcfAppointmentService.GenerateLeadRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.RequestForInfoResponse RequestForInfo(ZenreTix.Services86.Wcf.WcfAppointmentService.RequestForInfoRequest request);

        /// <summary>
        /// GetSuggestedAppointment and GetSuggestedAppointmentEntity mirror the GetAppointment and
        /// GetAppointmentEntity pair: two operations, two response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetSuggestedAppointmentResponse GetSuggestedAppointment(ZenreTix.Services86.Wcf.WcfAppointmentService.GetSuggestedAppointmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetSuggestedAppointmentEntityResponse GetSuggestedAppointmentEntity(ZenreTix.Services86.Wcf.WcfAppointmentService.GetSuggestedAppointmentEntityRequest request);

        /// <summary>
        /// GetTaskListItem and GetTaskListItems close the contract; as with every operation here,
        /// removing one from the interface removes it from the published WSDL and breaks clients
        /// generated against it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetTaskListItemResponse GetTaskListItem(ZenreTix.Services86.Wcf.WcfAppointmentService.GetTaskListItemRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfAppointmentService.GetTaskListItemsResponse GetTaskListItems(ZenreTix.Services86.Wcf.WcfAppointmentService.GetTaskListItemsRequest request);
    }
}
