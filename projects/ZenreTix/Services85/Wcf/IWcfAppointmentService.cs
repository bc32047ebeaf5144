/*
 * Declares the WCF contract for appointment operations. Each method is one request/reply operation
 * that takes a single request message type and returns its paired response type, both nested under
 * WcfAppointmentService. The names clients see come from the contract's Name and Namespace, not
 * from the C# interface name. ConfigurationName lets endpoint configuration refer to the contract
 * by a short string instead of the interface's full name. A service class implementing this
 * interface must provide every member with the same signature.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the Appointment web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Appointment", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfAppointmentService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Appointment")]
    public interface IWcfAppointmentService
    {
        /// <summary>
        /// OperationContract with no arguments leaves Name, Action and IsOneWay at their defaults.
        /// The wire name of each operation is therefore the method name, and its action is built
        /// from the contract Namespace, the contract Name and that method name. Renaming a method
        /// here changes what existing clients must send.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityResponse CreateDefaultAppointmentEntity(ZenreTix.Services85.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityRequest request);

        /// <summary>
        /// Each operation takes exactly one request message. New inputs are added by changing the
        /// request class, which leaves this signature and the operation name unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.SaveAppointmentEntityResponse SaveAppointmentEntity(ZenreTix.Services85.Wcf.WcfAppointmentService.SaveAppointmentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.DeleteAppointmentEntityResponse DeleteAppointmentEntity(ZenreTix.Services85.Wcf.WcfAppointmentService.DeleteAppointmentEntityRequest request);

        /// <summary>
        /// The suggested-appointment pair and the task-list-item pair below follow the same
        /// CreateDefault then Save layout as the appointment entity pair. Each has its own message
        /// types, so each appears as a separate operation in the WSDL.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.CreateDefaultSuggestedAppointmentEntityResponse CreateDefaultSuggestedAppointmentEntity(ZenreTix.Services85.Wcf.WcfAppointmentService.CreateDefaultSuggestedAppointmentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.SaveSuggestedAppointmentEntityResponse SaveSuggestedAppointmentEntity(ZenreTix.Services85.Wcf.WcfAppointmentService.SaveSuggestedAppointmentEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.CreateDefaultTaskListItemResponse CreateDefaultTaskListItem(ZenreTix.Services85.Wcf.WcfAppointmentService.CreateDefaultTaskListItemRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.SaveTaskListItemResponse SaveTaskListItem(ZenreTix.Services85.Wcf.WcfAppointmentService.SaveTaskListItemRequest request);

        /// <summary>
        /// GetAppointment and GetAppointmentEntity, further down, are distinct operations with
        /// distinct response types, so changing one response class does not affect the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetAppointmentResponse GetAppointment(ZenreTix.Services85.Wcf.WcfAppointmentService.GetAppointmentRequest request);

        /// <summary>
        /// IsOneWay is left false, so even state-changing calls such as these toggles are
        /// request/reply. The caller waits for a response message, and faults can come back to it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.ToggleAppointmentStatusResponse ToggleAppointmentStatus(ZenreTix.Services85.Wcf.WcfAppointmentService.ToggleAppointmentStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.ToggleActivityResponse ToggleActivity(ZenreTix.Services85.Wcf.WcfAppointmentService.ToggleActivityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.ToggleActivitiesResponse ToggleActivities(ZenreTix.Services85.Wcf.WcfAppointmentService.ToggleActivitiesRequest request);

        /// <summary>
        /// SetActivityStatus and the toggles are declared independently of each other; the contract
        /// sets no order in which they must be called.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.SetActivityStatusResponse SetActivityStatus(ZenreTix.Services85.Wcf.WcfAppointmentService.SetActivityStatusRequest request);

        /// <summary>
        /// ToggleAndSetActivities is a separate operation with its own request type, not a
        /// composition of ToggleActivities and SetActivityStatus at the contract level.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.ToggleAndSetActivitiesResponse ToggleAndSetActivities(ZenreTix.Services85.Wcf.WcfAppointmentService.ToggleAndSetActivitiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetMySyncAppointmentsResponse GetMySyncAppointments(ZenreTix.Services85.Wcf.WcfAppointmentService.GetMySyncAppointmentsRequest request);

        /// <summary>
        /// GetAppointmentEntity returns its own response type, separate from GetAppointment above,
        /// so the two can carry different shapes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetAppointmentEntityResponse GetAppointmentEntity(ZenreTix.Services85.Wcf.WcfAppointmentService.GetAppointmentEntityRequest request);

        /// <summary>
        /// CreateDefaultAppointmentEntityByType has relatives: ByTypeAndAssociate,
        /// FromSaleSuggestion, FromProjectSuggestion and ReOpen. Each is its own operation with its
        /// own request and response types, so a new creation variant means a new method here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeResponse CreateDefaultAppointmentEntityByType(ZenreTix.Services85.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeRequest request);

        /// <summary>
        /// Accept, Reject, Save and Delete have short, common names. Default actions include the
        /// contract Name, so they do not collide with operations of the same name in other
        /// contracts.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.AcceptResponse Accept(ZenreTix.Services85.Wcf.WcfAppointmentService.AcceptRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.RejectResponse Reject(ZenreTix.Services85.Wcf.WcfAppointmentService.RejectRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.SaveResponse Save(ZenreTix.Services85.Wcf.WcfAppointmentService.SaveRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.DeleteResponse Delete(ZenreTix.Services85.Wcf.WcfAppointmentService.DeleteRequest request);

        /// <summary>
        /// CalculateDays and ValidateDays are independent operations. Nothing in the contract
        /// requires one to be called before the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.CalculateDaysResponse CalculateDays(ZenreTix.Services85.Wcf.WcfAppointmentService.CalculateDaysRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.ValidateDaysResponse ValidateDays(ZenreTix.Services85.Wcf.WcfAppointmentService.ValidateDaysRequest request);

        /// <summary>
        /// CreateDefaultRecurrence and CreateDefaultRecurrenceByDate carry distinct method names.
        /// WCF rejects two operations with the same name in one contract unless Name is set
        /// explicitly, so variants cannot simply be overloads.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.CreateDefaultRecurrenceResponse CreateDefaultRecurrence(ZenreTix.Services85.Wcf.WcfAppointmentService.CreateDefaultRecurrenceRequest request);

        /// <summary>
        /// AssignTo, SetSeen, Move and AcceptRejected are declared like every other operation here.
        /// Nothing in the contract groups them or marks them as writes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.AssignToResponse AssignTo(ZenreTix.Services85.Wcf.WcfAppointmentService.AssignToRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.SetSeenResponse SetSeen(ZenreTix.Services85.Wcf.WcfAppointmentService.SetSeenRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.MoveResponse Move(ZenreTix.Services85.Wcf.WcfAppointmentService.MoveRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.AcceptRejectedResponse AcceptRejected(ZenreTix.Services85.Wcf.WcfAppointmentService.AcceptRejectedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.CreateDefaultRecurrenceByDateResponse CreateDefaultRecurrenceByDate(ZenreTix.Services85.Wcf.WcfAppointmentService.CreateDefaultRecurrenceByDateRequest request);

        /// <summary>
        /// CleanUpBookingDeleted and CleanUpRecurringBookingDeleted are ordinary request/reply
        /// operations with separate message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.CleanUpBookingDeletedResponse CleanUpBookingDeleted(ZenreTix.Services85.Wcf.WcfAppointmentService.CleanUpBookingDeletedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.CleanUpRecurringBookingDeletedResponse CleanUpRecurringBookingDeleted(ZenreTix.Services85.Wcf.WcfAppointmentService.CleanUpRecurringBookingDeletedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeAndAssociateResponse CreateDefaultAppointmentEntityByTypeAndAssociate(ZenreTix.Services85.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityByTypeAndAssociateRequest request);

        /// <summary>
        /// GetCanInsertForAssociates and GetAppointmentHaveParticipantsWithEmail are query
        /// operations. What each checks is defined by its request and response types, not by
        /// anything in the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetCanInsertForAssociatesResponse GetCanInsertForAssociates(ZenreTix.Services85.Wcf.WcfAppointmentService.GetCanInsertForAssociatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetAppointmentHaveParticipantsWithEmailResponse GetAppointmentHaveParticipantsWithEmail(ZenreTix.Services85.Wcf.WcfAppointmentService.GetAppointmentHaveParticipantsWithEmailRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromSaleSuggestionResponse CreateDefaultAppointmentEntityFromSaleSuggestion(ZenreTix.Services85.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromSaleSuggestionRequest request);

        /// <summary>
        /// GetNextSuggestedAppointmentBySale sits between the creation variants but, like them, is
        /// a standalone operation with its own messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetNextSuggestedAppointmentBySaleResponse GetNextSuggestedAppointmentBySale(ZenreTix.Services85.Wcf.WcfAppointmentService.GetNextSuggestedAppointmentBySaleRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.CreateDefaultReOpenAppointmentResponse CreateDefaultReOpenAppointment(ZenreTix.Services85.Wcf.WcfAppointmentService.CreateDefaultReOpenAppointmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromProjectSuggestionResponse CreateDefaultAppointmentEntityFromProjectSuggestion(ZenreTix.Services85.Wcf.WcfAppointmentService.CreateDefaultAppointmentEntityFromProjectSuggestionRequest request);

        /// <summary>
        /// CanAssignToProjectMember is a separate operation from AssignTo; the contract does not
        /// tie the two together.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.CanAssignToProjectMemberResponse CanAssignToProjectMember(ZenreTix.Services85.Wcf.WcfAppointmentService.CanAssignToProjectMemberRequest request);

        /// <summary>
        /// From here on, list operations vary by subject (My, Person, Project, Contact,
        /// ProjectMember) and by filter (ByType, ByTask, ByTasks, ByTaskHeading). Every combination
        /// is its own operation with its own message pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetAppointmentListResponse GetAppointmentList(ZenreTix.Services85.Wcf.WcfAppointmentService.GetAppointmentListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetMyAppointmentsResponse GetMyAppointments(ZenreTix.Services85.Wcf.WcfAppointmentService.GetMyAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetPersonAppointmentsResponse GetPersonAppointments(ZenreTix.Services85.Wcf.WcfAppointmentService.GetPersonAppointmentsRequest request);

        /// <summary>
        /// GetMyDiary and GetMyTasks are further variants for the My subject. GetPersonDiary and
        /// GetPersonTasks below mirror them for the Person subject.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetMyDiaryResponse GetMyDiary(ZenreTix.Services85.Wcf.WcfAppointmentService.GetMyDiaryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetMyTasksResponse GetMyTasks(ZenreTix.Services85.Wcf.WcfAppointmentService.GetMyTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetPersonDiaryResponse GetPersonDiary(ZenreTix.Services85.Wcf.WcfAppointmentService.GetPersonDiaryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetPersonTasksResponse GetPersonTasks(ZenreTix.Services85.Wcf.WcfAppointmentService.GetPersonTasksRequest request);

        /// <summary>
        /// The ByType variants for Person, Project, Contact and ProjectMember each pair with an
        /// unfiltered operation of the same subject declared alongside.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetPersonAppointmentsByTypeResponse GetPersonAppointmentsByType(ZenreTix.Services85.Wcf.WcfAppointmentService.GetPersonAppointmentsByTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetProjectAppointmentsResponse GetProjectAppointments(ZenreTix.Services85.Wcf.WcfAppointmentService.GetProjectAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetProjectAppointmentsByTypeResponse GetProjectAppointmentsByType(ZenreTix.Services85.Wcf.WcfAppointmentService.GetProjectAppointmentsByTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetContactAppointmentsResponse GetContactAppointments(ZenreTix.Services85.Wcf.WcfAppointmentService.GetContactAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetContactAppointmentsByTypeResponse GetContactAppointmentsByType(ZenreTix.Services85.Wcf.WcfAppointmentService.GetContactAppointmentsByTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsResponse GetProjectMemberAppointments(ZenreTix.Services85.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTypeResponse GetProjectMemberAppointmentsByType(ZenreTix.Services85.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTypeRequest request);

        /// <summary>
        /// Each subject gets a ByTask, ByTasks and ByTaskHeading variant, so extending one of them
        /// leaves parallel counterparts for the other subjects to keep in line.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskResponse GetPersonAppointmentsByTask(ZenreTix.Services85.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetPersonAppointmentsByTasksResponse GetPersonAppointmentsByTasks(ZenreTix.Services85.Wcf.WcfAppointmentService.GetPersonAppointmentsByTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskHeadingResponse GetPersonAppointmentsByTaskHeading(ZenreTix.Services85.Wcf.WcfAppointmentService.GetPersonAppointmentsByTaskHeadingRequest request);

        /// <summary>
        /// The Project set repeats the Person task split with Project message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskResponse GetProjectAppointmentsByTask(ZenreTix.Services85.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetProjectAppointmentsByTasksResponse GetProjectAppointmentsByTasks(ZenreTix.Services85.Wcf.WcfAppointmentService.GetProjectAppointmentsByTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskHeadingResponse GetProjectAppointmentsByTaskHeading(ZenreTix.Services85.Wcf.WcfAppointmentService.GetProjectAppointmentsByTaskHeadingRequest request);

        /// <summary>
        /// The ProjectMember set repeats the same task split with its own message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskResponse GetProjectMemberAppointmentsByTask(ZenreTix.Services85.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTasksResponse GetProjectMemberAppointmentsByTasks(ZenreTix.Services85.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskHeadingResponse GetProjectMemberAppointmentsByTaskHeading(ZenreTix.Services85.Wcf.WcfAppointmentService.GetProjectMemberAppointmentsByTaskHeadingRequest request);

        /// <summary>
        /// The Contact set completes the task split; it is the last of the four subjects.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskResponse GetContactAppointmentsByTask(ZenreTix.Services85.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetContactAppointmentsByTasksResponse GetContactAppointmentsByTasks(ZenreTix.Services85.Wcf.WcfAppointmentService.GetContactAppointmentsByTasksRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskHeadingResponse GetContactAppointmentsByTaskHeading(ZenreTix.Services85.Wcf.WcfAppointmentService.GetContactAppointmentsByTaskHeadingRequest request);

        /// <summary>
        /// Published-appointment operations come as a single lookup, a general list, a My list and
        /// a project list, each with its own message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetPublishedAppointmentResponse GetPublishedAppointment(ZenreTix.Services85.Wcf.WcfAppointmentService.GetPublishedAppointmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetPublishedAppointmentsResponse GetPublishedAppointments(ZenreTix.Services85.Wcf.WcfAppointmentService.GetPublishedAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetMyPublishedAppointmentsResponse GetMyPublishedAppointments(ZenreTix.Services85.Wcf.WcfAppointmentService.GetMyPublishedAppointmentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetPublishedProjectAppointmentsResponse GetPublishedProjectAppointments(ZenreTix.Services85.Wcf.WcfAppointmentService.GetPublishedProjectAppointmentsRequest request);

        /// <summary>
        /// GetAppointmentsByTaskHeading has no subject prefix, unlike the subject-specific
        /// ByTaskHeading operations above, and is a separate operation from them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetAppointmentsByTaskHeadingResponse GetAppointmentsByTaskHeading(ZenreTix.Services85.Wcf.WcfAppointmentService.GetAppointmentsByTaskHeadingRequest request);

        /// <summary>
        /// Diary operations by associate, by group and for several associates are declared
        /// separately from GetMyDiary and GetPersonDiary above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetAssociateDiaryResponse GetAssociateDiary(ZenreTix.Services85.Wcf.WcfAppointmentService.GetAssociateDiaryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetDiaryByGroupResponse GetDiaryByGroup(ZenreTix.Services85.Wcf.WcfAppointmentService.GetDiaryByGroupRequest request);

        /// <summary>
        /// UpdateAppointment sits among read operations but is declared the same way. The contract
        /// does not separate reads from writes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.UpdateAppointmentResponse UpdateAppointment(ZenreTix.Services85.Wcf.WcfAppointmentService.UpdateAppointmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetAssociatesDiaryResponse GetAssociatesDiary(ZenreTix.Services85.Wcf.WcfAppointmentService.GetAssociatesDiaryRequest request);

        /// <summary>
        /// GetAppointmentRecords is another listing operation with its own response type, separate
        /// from GetAppointmentList.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetAppointmentRecordsResponse GetAppointmentRecords(ZenreTix.Services85.Wcf.WcfAppointmentService.GetAppointmentRecordsRequest request);

        /// <summary>
        /// The three InformationListByDatesAndAssociate operations share one name pattern for day,
        /// activity and red-letter information, and each returns its own response type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetDayInformationListByDatesAndAssociateResponse GetDayInformationListByDatesAndAssociate(ZenreTix.Services85.Wcf.WcfAppointmentService.GetDayInformationListByDatesAndAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetActivityInformationListByDatesAndAssociateResponse GetActivityInformationListByDatesAndAssociate(ZenreTix.Services85.Wcf.WcfAppointmentService.GetActivityInformationListByDatesAndAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetRedLetterInformationListByDatesAndAssociateResponse GetRedLetterInformationListByDatesAndAssociate(ZenreTix.Services85.Wcf.WcfAppointmentService.GetRedLetterInformationListByDatesAndAssociateRequest request);

        /// <summary>
        /// GetAlarms, GenerateLead and RequestForInfo are individual request/reply operations, with
        /// no shared message types among them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetAlarmsResponse GetAlarms(ZenreTix.Services85.Wcf.WcfAppointmentService.GetAlarmsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GenerateLeadResponse GenerateLead(ZenreTix.Services85.Wcf.WcfAppointmentService.GenerateLeadRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.RequestForInfoResponse RequestForInfo(ZenreTix.Services85.Wcf.WcfAppointmentService.RequestForInfoRequest request);

        /// <summary>
        /// GetSuggestedAppointment and GetSuggestedAppointmentEntity are distinct operations,
        /// matching the GetAppointment and GetAppointmentEntity split above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetSuggestedAppointmentResponse GetSuggestedAppointment(ZenreTix.Services85.Wcf.WcfAppointmentService.GetSuggestedAppointmentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetSuggestedAppointmentEntityResponse GetSuggestedAppointmentEntity(ZenreTix.Services85.Wcf.WcfAppointmentService.GetSuggestedAppointmentEntityRequest request);

        /// <summary>
        /// GetTaskListItem and GetTaskListItems are singular and plural operations with separate
        /// messages. A client chooses between them by operation name, not by a request flag.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetTaskListItemResponse GetTaskListItem(ZenreTix.Services85.Wcf.WcfAppointmentService.GetTaskListItemRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfAppointmentService.GetTaskListItemsResponse GetTaskListItems(ZenreTix.Services85.Wcf.WcfAppointmentService.GetTaskListItemsRequest request);
    }
}
