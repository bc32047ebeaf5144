/*
 * Declares the WCF contract for the appointment operations: appointments, suggested appointments,
 * task list items, recurrences, diaries and appointment lists. Each method is one operation that
 * takes a single request message and returns a single response message, and both types share the
 * method's stem name. Any service class that implements this interface must supply every member,
 * and generated clients see these methods as the service's operations. ConfigurationName lets
 * configuration files refer to the contract as WcfAppointmentService instead of the interface's
 * full CLR name. Because of this, renaming the interface leaves configuration intact, but changing
 * that value does not.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the Appointment web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Appointment", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfAppointmentService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Appointment")]
    public interface IWcfAppointmentService
    {
        /// <summary>
        /// OperationContractAttribute is applied with no arguments, so WCF takes the operation name
        /// from the method name and builds the action from the contract namespace, contract name
        /// and operation name. Renaming this method therefore changes what clients call on the
        /// wire.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityResponse CreateDefaultAppointmentEntity(ZenreTix.Services84.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityRequest request);

        /// <summary>
        /// The request and response are dedicated message types in the WcfAppointmentService
        /// namespace rather than plain parameters. Adding an input or output means changing those
        /// types, not this signature.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.SaveAppointmentEntityResponse SaveAppointmentEntity(ZenreTix.Services84.Wcf.WcfAppointmentService.SaveAppointmentEntityRequest request);

        /// <summary>
        /// IsOneWay keeps its default of false, so every operation here sends back a response
        /// message, even where nothing may be returned, and a fault raised by the service reaches
        /// the caller.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.DeleteAppointmentEntityResponse DeleteAppointmentEntity(ZenreTix.Services84.Wcf.WcfAppointmentService.DeleteAppointmentEntityRequest request);

        /// <summary>
        /// Suggested appointments have their own create-default and save pair with separate message
        /// types, alongside the appointment pair above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.CreateDefaultSuggestedAppointmentEntityResponse CreateDefaultSuggestedAppointmentEntity(ZenreTix.Services84.Wcf.WcfAppointmentService.CreateDefaultSuggestedAppointmentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.SaveSuggestedAppointmentEntityResponse SaveSuggestedAppointmentEntity(ZenreTix.Services84.Wcf.WcfAppointmentService.SaveSuggestedAppointmentEntityRequest request);

        /// <summary>
        /// Task list items also get a create-default and save pair, separate from the appointment
        /// and suggested-appointment pairs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.CreateDefaultTaskListItemResponse CreateDefaultTaskListItem(ZenreTix.Services84.Wcf.WcfAppointmentService.CreateDefaultTaskListItemRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.SaveTaskListItemResponse SaveTaskListItem(ZenreTix.Services84.Wcf.WcfAppointmentService.SaveTaskListItemRequest request);

        /// <summary>
        /// GetAppointment and GetAppointmentEntity are two operations with separate message types.
        /// WCF does not allow two operations with the same name, so related reads must differ in
        /// method name rather than by overloading.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetAppointmentResponse GetAppointment(ZenreTix.Services84.Wcf.WcfAppointmentService.GetAppointmentRequest request);

        /// <summary>
        /// Toggling one activity, toggling several and toggling while setting status are all
        /// separate operations, and each has its own request type. Any new variant needs a name not
        /// already used in this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.ToggleAppointmentStatusResponse ToggleAppointmentStatus(ZenreTix.Services84.Wcf.WcfAppointmentService.ToggleAppointmentStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.ToggleActivityResponse ToggleActivity(ZenreTix.Services84.Wcf.WcfAppointmentService.ToggleActivityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.ToggleActivitiesResponse ToggleActivities(ZenreTix.Services84.Wcf.WcfAppointmentService.ToggleActivitiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.SetActivityStatusResponse SetActivityStatus(ZenreTix.Services84.Wcf.WcfAppointmentService.SetActivityStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.ToggleAndSetActivitiesResponse ToggleAndSetActivities(ZenreTix.Services84.Wcf.WcfAppointmentService.ToggleAndSetActivitiesRequest request);

        /// <summary>
        /// This operation and GetMyAppointments, GetMyDiary, GetMyTasks and
        /// GetMyPublishedAppointments take nothing but their request message, so any selection
        /// criteria they use must travel inside those request types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetMySyncAppointmentsResponse GetMySyncAppointments(ZenreTix.Services84.Wcf.WcfAppointmentService.GetMySyncAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetAppointmentEntityResponse GetAppointmentEntity(ZenreTix.Services84.Wcf.WcfAppointmentService.GetAppointmentEntityRequest request);

        /// <summary>
        /// The ByType and ByTypeAndAssociate create-default operations are independent. Adding a
        /// field to one request type leaves the other's message unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeResponse CreateDefaultAppointmentEntityByType(ZenreTix.Services84.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeRequest request);

        /// <summary>
        /// Accept, Reject, Save and Delete carry short, unprefixed names. Since the operation name
        /// comes from the method name, they appear that way in the WSDL, and no new operation may
        /// reuse them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.AcceptResponse Accept(ZenreTix.Services84.Wcf.WcfAppointmentService.AcceptRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.RejectResponse Reject(ZenreTix.Services84.Wcf.WcfAppointmentService.RejectRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.SaveResponse Save(ZenreTix.Services84.Wcf.WcfAppointmentService.SaveRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.DeleteResponse Delete(ZenreTix.Services84.Wcf.WcfAppointmentService.DeleteRequest request);

        /// <summary>
        /// CalculateDays and ValidateDays are separate round trips, each with its own message pair.
        /// A client that needs both results makes two calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.CalculateDaysResponse CalculateDays(ZenreTix.Services84.Wcf.WcfAppointmentService.CalculateDaysRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.ValidateDaysResponse ValidateDays(ZenreTix.Services84.Wcf.WcfAppointmentService.ValidateDaysRequest request);

        /// <summary>
        /// CreateDefaultRecurrence and CreateDefaultRecurrenceByDate cannot share a name with
        /// different parameters, because WCF would reject them as an overload. The variant
        /// therefore needs its distinct suffix.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.CreateDefaultRecurrenceResponse CreateDefaultRecurrence(ZenreTix.Services84.Wcf.WcfAppointmentService.CreateDefaultRecurrenceRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.AssignToResponse AssignTo(ZenreTix.Services84.Wcf.WcfAppointmentService.AssignToRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.SetSeenResponse SetSeen(ZenreTix.Services84.Wcf.WcfAppointmentService.SetSeenRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.MoveResponse Move(ZenreTix.Services84.Wcf.WcfAppointmentService.MoveRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.AcceptRejectedResponse AcceptRejected(ZenreTix.Services84.Wcf.WcfAppointmentService.AcceptRejectedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.CreateDefaultRecurrenceByDateResponse CreateDefaultRecurrenceByDate(ZenreTix.Services84.Wcf.WcfAppointmentService.CreateDefaultRecurrenceByDateRequest request);

        /// <summary>
        /// The two clean-up operations for bookings and recurring bookings are separate contract
        /// members with their own request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.CleanUpBookingDeletedResponse CleanUpBookingDeleted(ZenreTix.Services84.Wcf.WcfAppointmentService.CleanUpBookingDeletedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.CleanUpRecurringBookingDeletedResponse CleanUpRecurringBookingDeleted(ZenreTix.Services84.Wcf.WcfAppointmentService.CleanUpRecurringBookingDeletedRequest request);

        /// <summary>
        /// CreateDefaultAppointmentEntityFromSaleSuggestion and
        /// CreateDefaultAppointmentEntityFromProjectSuggestion extend the same
        /// CreateDefaultAppointmentEntity stem with distinct suffixes, which keeps every operation
        /// name unique.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeAndAssociateResponse CreateDefaultAppointmentEntityByTypeAndAssociate(ZenreTix.Services84.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeAndAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetCanInsertForAssociatesResponse GetCanInsertForAssociates(ZenreTix.Services84.Wcf.WcfAppointmentService.GetCanInsertForAssociatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetAppointmentHaveParticipantsWithEmailResponse GetAppointmentHaveParticipantsWithEmail(ZenreTix.Services84.Wcf.WcfAppointmentService.GetAppointmentHaveParticipantsWithEmailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromSaleSuggestionResponse CreateDefaultAppointmentEntityFromSaleSuggestion(ZenreTix.Services84.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromSaleSuggestionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetNextSuggestedAppointmentBySaleResponse GetNextSuggestedAppointmentBySale(ZenreTix.Services84.Wcf.WcfAppointmentService.GetNextSuggestedAppointmentBySaleRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.CreateDefaultReOpenAppointmentResponse CreateDefaultReOpenAppointment(ZenreTix.Services84.Wcf.WcfAppointmentService.CreateDefaultReOpenAppointmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromProjectSuggestionResponse CreateDefaultAppointmentEntityFromProjectSuggestion(ZenreTix.Services84.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromProjectSuggestionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.CanAssignToProjectMemberResponse CanAssignToProjectMember(ZenreTix.Services84.Wcf.WcfAppointmentService.CanAssignToProjectMemberRequest request);

        /// <summary>
        /// The list and diary readers start here. Person, project, contact and project member each
        /// have a plain form and a ByType form, further down, with separate message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetAppointmentListResponse GetAppointmentList(ZenreTix.Services84.Wcf.WcfAppointmentService.GetAppointmentListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetMyAppointmentsResponse GetMyAppointments(ZenreTix.Services84.Wcf.WcfAppointmentService.GetMyAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetPersonAppointmentsResponse GetPersonAppointments(ZenreTix.Services84.Wcf.WcfAppointmentService.GetPersonAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetMyDiaryResponse GetMyDiary(ZenreTix.Services84.Wcf.WcfAppointmentService.GetMyDiaryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetMyTasksResponse GetMyTasks(ZenreTix.Services84.Wcf.WcfAppointmentService.GetMyTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetPersonDiaryResponse GetPersonDiary(ZenreTix.Services84.Wcf.WcfAppointmentService.GetPersonDiaryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetPersonTasksResponse GetPersonTasks(ZenreTix.Services84.Wcf.WcfAppointmentService.GetPersonTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetPersonAppointmentsByTypeResponse GetPersonAppointmentsByType(ZenreTix.Services84.Wcf.WcfAppointmentService.GetPersonAppointmentsByTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetProjectAppointmentsResponse GetProjectAppointments(ZenreTix.Services84.Wcf.WcfAppointmentService.GetProjectAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetProjectAppointmentsByTypeResponse GetProjectAppointmentsByType(ZenreTix.Services84.Wcf.WcfAppointmentService.GetProjectAppointmentsByTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetContactAppointmentsResponse GetContactAppointments(ZenreTix.Services84.Wcf.WcfAppointmentService.GetContactAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetContactAppointmentsByTypeResponse GetContactAppointmentsByType(ZenreTix.Services84.Wcf.WcfAppointmentService.GetContactAppointmentsByTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsResponse GetProjectMemberAppointments(ZenreTix.Services84.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTypeResponse GetProjectMemberAppointmentsByType(ZenreTix.Services84.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTypeRequest request);

        /// <summary>
        /// Person, project, project member and contact each get ByTask, ByTasks and ByTaskHeading
        /// variants, twelve operations in all with parallel names. A change to one variant's
        /// message has siblings under the other three scopes worth comparing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskResponse GetPersonAppointmentsByTask(ZenreTix.Services84.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetPersonAppointmentsByTasksResponse GetPersonAppointmentsByTasks(ZenreTix.Services84.Wcf.WcfAppointmentService.GetPersonAppointmentsByTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskHeadingResponse GetPersonAppointmentsByTaskHeading(ZenreTix.Services84.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskResponse GetProjectAppointmentsByTask(ZenreTix.Services84.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetProjectAppointmentsByTasksResponse GetProjectAppointmentsByTasks(ZenreTix.Services84.Wcf.WcfAppointmentService.GetProjectAppointmentsByTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskHeadingResponse GetProjectAppointmentsByTaskHeading(ZenreTix.Services84.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskResponse GetProjectMemberAppointmentsByTask(ZenreTix.Services84.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTasksResponse GetProjectMemberAppointmentsByTasks(ZenreTix.Services84.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskHeadingResponse GetProjectMemberAppointmentsByTaskHeading(ZenreTix.Services84.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskHeadingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskResponse GetContactAppointmentsByTask(ZenreTix.Services84.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetContactAppointmentsByTasksResponse GetContactAppointmentsByTasks(ZenreTix.Services84.Wcf.WcfAppointmentService.GetContactAppointmentsByTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskHeadingResponse GetContactAppointmentsByTaskHeading(ZenreTix.Services84.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskHeadingRequest request);

        /// <summary>
        /// The single and plural published-appointment reads are separate operations.
        /// GetMyPublishedAppointments and GetPublishedProjectAppointments add further scoped forms
        /// with their own messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetPublishedAppointmentResponse GetPublishedAppointment(ZenreTix.Services84.Wcf.WcfAppointmentService.GetPublishedAppointmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetPublishedAppointmentsResponse GetPublishedAppointments(ZenreTix.Services84.Wcf.WcfAppointmentService.GetPublishedAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetMyPublishedAppointmentsResponse GetMyPublishedAppointments(ZenreTix.Services84.Wcf.WcfAppointmentService.GetMyPublishedAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetPublishedProjectAppointmentsResponse GetPublishedProjectAppointments(ZenreTix.Services84.Wcf.WcfAppointmentService.GetPublishedProjectAppointmentsRequest request);

        /// <summary>
        /// This operation carries no person, project or contact prefix, unlike the scoped
        /// ByTaskHeading operations above, and it has its own request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetAppointmentsByTaskHeadingResponse GetAppointmentsByTaskHeading(ZenreTix.Services84.Wcf.WcfAppointmentService.GetAppointmentsByTaskHeadingRequest request);

        /// <summary>
        /// GetAssociateDiary and GetAssociatesDiary differ by a single letter but are two separate
        /// operations with separate messages. Check which one a client calls before changing
        /// either.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetAssociateDiaryResponse GetAssociateDiary(ZenreTix.Services84.Wcf.WcfAppointmentService.GetAssociateDiaryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetDiaryByGroupResponse GetDiaryByGroup(ZenreTix.Services84.Wcf.WcfAppointmentService.GetDiaryByGroupRequest request);

        /// <summary>
        /// UpdateAppointment stands beside Save and SaveAppointmentEntity as a further write
        /// operation with its own message pair. None of them shares a request type with another.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.UpdateAppointmentResponse UpdateAppointment(ZenreTix.Services84.Wcf.WcfAppointmentService.UpdateAppointmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetAssociatesDiaryResponse GetAssociatesDiary(ZenreTix.Services84.Wcf.WcfAppointmentService.GetAssociatesDiaryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetAppointmentRecordsResponse GetAppointmentRecords(ZenreTix.Services84.Wcf.WcfAppointmentService.GetAppointmentRecordsRequest request);

        /// <summary>
        /// The day, activity and red-letter information lists all take the ByDatesAndAssociate
        /// suffix. Each is its own operation, so a shared field has to be added to each request
        /// type separately.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetDayInformationListByDatesAndAssociateResponse GetDayInformationListByDatesAndAssociate(ZenreTix.Services84.Wcf.WcfAppointmentService.GetDayInformationListByDatesAndAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetActivityInformationListByDatesAndAssociateResponse GetActivityInformationListByDatesAndAssociate(ZenreTix.Services84.Wcf.WcfAppointmentService.GetActivityInformationListByDatesAndAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetRedLetterInformationListByDatesAndAssociateResponse GetRedLetterInformationListByDatesAndAssociate(ZenreTix.Services84.Wcf.WcfAppointmentService.GetRedLetterInformationListByDatesAndAssociateRequest request);

        /// <summary>
        /// GetAlarms, GenerateLead and RequestForInfo are standalone operations with no
        /// create-default or save partner in this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetAlarmsResponse GetAlarms(ZenreTix.Services84.Wcf.WcfAppointmentService.GetAlarmsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GenerateLeadResponse GenerateLead(ZenreTix.Services84.Wcf.WcfAppointmentService.GenerateLeadRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.RequestForInfoResponse RequestForInfo(ZenreTix.Services84.Wcf.WcfAppointmentService.RequestForInfoRequest request);

        /// <summary>
        /// GetSuggestedAppointment and GetSuggestedAppointmentEntity mirror the GetAppointment and
        /// GetAppointmentEntity pair for suggested appointments, again as two distinct operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetSuggestedAppointmentResponse GetSuggestedAppointment(ZenreTix.Services84.Wcf.WcfAppointmentService.GetSuggestedAppointmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetSuggestedAppointmentEntityResponse GetSuggestedAppointmentEntity(ZenreTix.Services84.Wcf.WcfAppointmentService.GetSuggestedAppointmentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetTaskListItemResponse GetTaskListItem(ZenreTix.Services84.Wcf.WcfAppointmentService.GetTaskListItemRequest request);

        /// <summary>
        /// GetTaskListItems is the plural counterpart of GetTaskListItem. It is the last operation
        /// in the contract, and any operation added here must also be implemented by every class
        /// that implements this interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfAppointmentService.GetTaskListItemsResponse GetTaskListItems(ZenreTix.Services84.Wcf.WcfAppointmentService.GetTaskListItemsRequest request);
    }
}
