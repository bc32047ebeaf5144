/*
 * The Project SOAP contract is spread over operations named for project, project event and project
 * member records, duplicate handling, project lists and published projects, each a synchronous
 * request-reply call. Every signature takes exactly one request object and returns exactly one
 * response object, all nested in the WcfProjectService class, so each call's wire shape is defined
 * in that class and not in this interface. Endpoint configuration refers to the contract as
 * WcfProjectService. WCF routes each incoming message by an Action built from the contract
 * namespace, the name Project and the method name, never by declaration order.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the Project web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Project", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfProjectService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Project")]
    public interface IWcfProjectService
    {
        /// <summary>
        /// The CreateDefault, Save and Delete triples for project entities, project events and
        /// project members share one naming pattern, but the contract ties them together only by
        /// name; nothing here forces a client to call them in any order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.CreateDefaultProjectEntityResponse CreateDefaultProjectEntity(ZenreTix.Services88.Wcf.WcfProjectService.CreateDefaultProjectEntityRequest request);

        /// <summary>
        /// Each Save operation is its own message exchange, so saving a project and then its
        /// members takes separate round trips, and no transaction flow is declared at contract
        /// level to join them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.SaveProjectEntityResponse SaveProjectEntity(ZenreTix.Services88.Wcf.WcfProjectService.SaveProjectEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.DeleteProjectEntityResponse DeleteProjectEntity(ZenreTix.Services88.Wcf.WcfProjectService.DeleteProjectEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.CreateDefaultProjectEventEntityResponse CreateDefaultProjectEventEntity(ZenreTix.Services88.Wcf.WcfProjectService.CreateDefaultProjectEventEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.SaveProjectEventEntityResponse SaveProjectEventEntity(ZenreTix.Services88.Wcf.WcfProjectService.SaveProjectEventEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.DeleteProjectEventEntityResponse DeleteProjectEventEntity(ZenreTix.Services88.Wcf.WcfProjectService.DeleteProjectEventEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.CreateDefaultProjectMemberResponse CreateDefaultProjectMember(ZenreTix.Services88.Wcf.WcfProjectService.CreateDefaultProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.SaveProjectMemberResponse SaveProjectMember(ZenreTix.Services88.Wcf.WcfProjectService.SaveProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.DeleteProjectMemberResponse DeleteProjectMember(ZenreTix.Services88.Wcf.WcfProjectService.DeleteProjectMemberRequest request);

        /// <summary>
        /// GetProject and GetProjectEntity are distinct operations with distinct response types;
        /// changing either response class alters only that operation's reply schema.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetProjectResponse GetProject(ZenreTix.Services88.Wcf.WcfProjectService.GetProjectRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetProjectEntityResponse GetProjectEntity(ZenreTix.Services88.Wcf.WcfProjectService.GetProjectEntityRequest request);

        /// <summary>
        /// The plural AddProjectMembers and DeleteProjectMembers are separate from the singular
        /// DeleteProjectMember, each with its own request type and Action, so changing one leaves
        /// the others' wire format untouched.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.AddProjectMembersResponse AddProjectMembers(ZenreTix.Services88.Wcf.WcfProjectService.AddProjectMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.DeleteProjectMembersResponse DeleteProjectMembers(ZenreTix.Services88.Wcf.WcfProjectService.DeleteProjectMembersRequest request);

        /// <summary>
        /// Whatever GetProjectImage and SetProjectImage carry travels inside their request and
        /// response classes, so the binding's configured message size quotas, not this contract,
        /// limit how large it may be.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetProjectImageResponse GetProjectImage(ZenreTix.Services88.Wcf.WcfProjectService.GetProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.SetProjectImageResponse SetProjectImage(ZenreTix.Services88.Wcf.WcfProjectService.SetProjectImageRequest request);

        /// <summary>
        /// DeleteProjectMemberByIds is a third delete variant beside DeleteProjectMember and
        /// DeleteProjectMembers; WCF rejects two operations with the same name in one contract, so
        /// every variant needs a distinct method name and none can be an overload.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.DeleteProjectMemberByIdsResponse DeleteProjectMemberByIds(ZenreTix.Services88.Wcf.WcfProjectService.DeleteProjectMemberByIdsRequest request);

        /// <summary>
        /// Generic names such as GetDuplicates or Merge cannot collide with same-named operations
        /// in another contract of this namespace, because each Action includes the contract name
        /// Project.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetDuplicatesResponse GetDuplicates(ZenreTix.Services88.Wcf.WcfProjectService.GetDuplicatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.CreateNewEntryResponse CreateNewEntry(ZenreTix.Services88.Wcf.WcfProjectService.CreateNewEntryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.SetDuplicateRulesStatusResponse SetDuplicateRulesStatus(ZenreTix.Services88.Wcf.WcfProjectService.SetDuplicateRulesStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetDuplicateRulesResponse GetDuplicateRules(ZenreTix.Services88.Wcf.WcfProjectService.GetDuplicateRulesRequest request);

        /// <summary>
        /// Merge returns a MergeResponse like every other operation; with no FaultContract
        /// declared, a failure can only be reported inside that response or as an untyped fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.MergeResponse Merge(ZenreTix.Services88.Wcf.WcfProjectService.MergeRequest request);

        /// <summary>
        /// Whatever IsNumberValid reports arrives wrapped in IsNumberValidResponse, so a caller
        /// reads it from that object and not from a primitive return value.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.IsNumberValidResponse IsNumberValid(ZenreTix.Services88.Wcf.WcfProjectService.IsNumberValidRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.HasGuideResponse HasGuide(ZenreTix.Services88.Wcf.WcfProjectService.HasGuideRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetNextMilestoneResponse GetNextMilestone(ZenreTix.Services88.Wcf.WcfProjectService.GetNextMilestoneRequest request);

        /// <summary>
        /// The method name must stay exactly as it is, since it forms part of the Action and of the
        /// WSDL operation name that clients were generated against.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.OfferAutoNextStatusOnApppointmentCompletedResponse OfferAutoNextStatusOnApppointmentCompleted(ZenreTix.Services88.Wcf.WcfProjectService.OfferAutoNextStatusOnApppointmentCompletedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetNextProjectStatusResponse GetNextProjectStatus(ZenreTix.Services88.Wcf.WcfProjectService.GetNextProjectStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.HasGuideActivitiesResponse HasGuideActivities(ZenreTix.Services88.Wcf.WcfProjectService.HasGuideActivitiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.ValidateProjectEntityResponse ValidateProjectEntity(ZenreTix.Services88.Wcf.WcfProjectService.ValidateProjectEntityRequest request);

        /// <summary>
        /// GetProjectEvent, GetProjectEventOnPerson and GetProjectEventEntity each have separate
        /// response types, so a client cannot assume their replies share a schema.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetProjectEventResponse GetProjectEvent(ZenreTix.Services88.Wcf.WcfProjectService.GetProjectEventRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetProjectEventOnPersonResponse GetProjectEventOnPerson(ZenreTix.Services88.Wcf.WcfProjectService.GetProjectEventOnPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetProjectEventEntityResponse GetProjectEventEntity(ZenreTix.Services88.Wcf.WcfProjectService.GetProjectEventEntityRequest request);

        /// <summary>
        /// The FromProjectId variants beside GetProjectEventEntity and DeleteProjectEventEntity are
        /// separate operations; which key each one expects is set by its request class, not by this
        /// interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetProjectEventEntityFromProjectIdResponse GetProjectEventEntityFromProjectId(ZenreTix.Services88.Wcf.WcfProjectService.GetProjectEventEntityFromProjectIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.DeleteProjectEventEntityFromProjectIdResponse DeleteProjectEventEntityFromProjectId(ZenreTix.Services88.Wcf.WcfProjectService.DeleteProjectEventEntityFromProjectIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetProjectEventListResponse GetProjectEventList(ZenreTix.Services88.Wcf.WcfProjectService.GetProjectEventListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetMyProjectEventsResponse GetMyProjectEvents(ZenreTix.Services88.Wcf.WcfProjectService.GetMyProjectEventsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetProjectEventsOnPersonResponse GetProjectEventsOnPerson(ZenreTix.Services88.Wcf.WcfProjectService.GetProjectEventsOnPersonRequest request);

        /// <summary>
        /// GetProjectList, GetMyProjects, GetMyMemberProjects and the FromPerson and FromContact
        /// variants each return their own response type, and whatever selects the rows travels in
        /// each request class.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetProjectListResponse GetProjectList(ZenreTix.Services88.Wcf.WcfProjectService.GetProjectListRequest request);

        /// <summary>
        /// Operations prefixed GetMy take a request object like the rest, so whatever identifies
        /// the calling user does not appear in this signature and must come from the request or the
        /// service's call context.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetMyProjectsResponse GetMyProjects(ZenreTix.Services88.Wcf.WcfProjectService.GetMyProjectsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetMyMemberProjectsResponse GetMyMemberProjects(ZenreTix.Services88.Wcf.WcfProjectService.GetMyMemberProjectsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetProjectsFromPersonResponse GetProjectsFromPerson(ZenreTix.Services88.Wcf.WcfProjectService.GetProjectsFromPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetProjectsFromContactResponse GetProjectsFromContact(ZenreTix.Services88.Wcf.WcfProjectService.GetProjectsFromContactRequest request);

        /// <summary>
        /// The four published-project operations each have their own message types; adding another
        /// variant means adding a new request and response pair to WcfProjectService, a method here
        /// and an implementation in every implementing class.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetPublishedProjectResponse GetPublishedProject(ZenreTix.Services88.Wcf.WcfProjectService.GetPublishedProjectRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetPublishedProjectsResponse GetPublishedProjects(ZenreTix.Services88.Wcf.WcfProjectService.GetPublishedProjectsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetMyPublishedProjectsResponse GetMyPublishedProjects(ZenreTix.Services88.Wcf.WcfProjectService.GetMyPublishedProjectsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetPublishedProjectsOnPersonIdResponse GetPublishedProjectsOnPersonId(ZenreTix.Services88.Wcf.WcfProjectService.GetPublishedProjectsOnPersonIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetProjectMemberResponse GetProjectMember(ZenreTix.Services88.Wcf.WcfProjectService.GetProjectMemberRequest request);

        /// <summary>
        /// GetProjectMembers and GetProjectMembersById differ in name and request type, and their
        /// replies are separate classes, so the member data returned may differ in shape between
        /// them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetProjectMembersResponse GetProjectMembers(ZenreTix.Services88.Wcf.WcfProjectService.GetProjectMembersRequest request);

        /// <summary>
        /// UpdateProjectMember exists alongside SaveProjectMember as an independent operation; the
        /// contract declares no relation between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.UpdateProjectMemberResponse UpdateProjectMember(ZenreTix.Services88.Wcf.WcfProjectService.UpdateProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.GetProjectMembersByIdResponse GetProjectMembersById(ZenreTix.Services88.Wcf.WcfProjectService.GetProjectMembersByIdRequest request);

        /// <summary>
        /// Being last carries no meaning: WCF dispatches by Action, so reordering the methods of
        /// this interface does not change the wire contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfProjectService.SaveProjectMembersFunctionAndCommentResponse SaveProjectMembersFunctionAndComment(ZenreTix.Services88.Wcf.WcfProjectService.SaveProjectMembersFunctionAndCommentRequest request);
    }
}
