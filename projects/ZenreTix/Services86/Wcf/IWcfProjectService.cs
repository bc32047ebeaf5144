/*
 * Declares the Project web-service contract: forty-nine request-reply operations, each taking one
 * request object and returning one response object nested in WcfProjectService. An incoming
 * message is dispatched by its action, built from the contract Namespace, "/Project/" and the
 * method name. The returned object is sent back under the same action plus "Response". The
 * interface holds no state, and configuration ties endpoints to it through the name
 * WcfProjectService rather than the interface type.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the Project web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Project", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfProjectService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Project")]
    public interface IWcfProjectService
    {
        /// <summary>
        /// With the attribute left empty, this operation is named CreateDefaultProjectEntity in the
        /// WSDL. Its action ends in "/Project/CreateDefaultProjectEntity" and its reply action in
        /// "/Project/CreateDefaultProjectEntityResponse".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.CreateDefaultProjectEntityResponse CreateDefaultProjectEntity(ZenreTix.Services86.Wcf.WcfProjectService.CreateDefaultProjectEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.SaveProjectEntityResponse SaveProjectEntity(ZenreTix.Services86.Wcf.WcfProjectService.SaveProjectEntityRequest request);

        /// <summary>
        /// Delete operations are request-reply like the rest, so the client receives a
        /// DeleteProjectEntityResponse message and waits for it before continuing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.DeleteProjectEntityResponse DeleteProjectEntity(ZenreTix.Services86.Wcf.WcfProjectService.DeleteProjectEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.CreateDefaultProjectEventEntityResponse CreateDefaultProjectEventEntity(ZenreTix.Services86.Wcf.WcfProjectService.CreateDefaultProjectEventEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.SaveProjectEventEntityResponse SaveProjectEventEntity(ZenreTix.Services86.Wcf.WcfProjectService.SaveProjectEventEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.DeleteProjectEventEntityResponse DeleteProjectEventEntity(ZenreTix.Services86.Wcf.WcfProjectService.DeleteProjectEventEntityRequest request);

        /// <summary>
        /// The project-member operations come in singular and plural forms, such as
        /// SaveProjectMember here and AddProjectMembers below. Each form has its own request type,
        /// so they cannot be merged into overloads of one method.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.CreateDefaultProjectMemberResponse CreateDefaultProjectMember(ZenreTix.Services86.Wcf.WcfProjectService.CreateDefaultProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.SaveProjectMemberResponse SaveProjectMember(ZenreTix.Services86.Wcf.WcfProjectService.SaveProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.DeleteProjectMemberResponse DeleteProjectMember(ZenreTix.Services86.Wcf.WcfProjectService.DeleteProjectMemberRequest request);

        /// <summary>
        /// GetProject and GetProjectEntity below have separate response types, so the serialized
        /// shape each one returns is set by its own response class.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetProjectResponse GetProject(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEntityResponse GetProjectEntity(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.AddProjectMembersResponse AddProjectMembers(ZenreTix.Services86.Wcf.WcfProjectService.AddProjectMembersRequest request);

        /// <summary>
        /// DeleteProjectMembers and DeleteProjectMemberByIds, declared further down, are distinct
        /// operation names. WCF refuses to open a host whose contract has two operations with the
        /// same name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.DeleteProjectMembersResponse DeleteProjectMembers(ZenreTix.Services86.Wcf.WcfProjectService.DeleteProjectMembersRequest request);

        /// <summary>
        /// GetProjectImage and SetProjectImage carry their data inside the request and response
        /// objects. The contract declares no Stream parameter, so each message is handled as a
        /// whole, within the binding's size limits.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetProjectImageResponse GetProjectImage(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.SetProjectImageResponse SetProjectImage(ZenreTix.Services86.Wcf.WcfProjectService.SetProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.DeleteProjectMemberByIdsResponse DeleteProjectMemberByIds(ZenreTix.Services86.Wcf.WcfProjectService.DeleteProjectMemberByIdsRequest request);

        /// <summary>
        /// GetDuplicates, GetDuplicateRules and SetDuplicateRulesStatus are independent calls. The
        /// interface places no order on them, so any required sequence rests on the implementing
        /// class and the caller.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetDuplicatesResponse GetDuplicates(ZenreTix.Services86.Wcf.WcfProjectService.GetDuplicatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.CreateNewEntryResponse CreateNewEntry(ZenreTix.Services86.Wcf.WcfProjectService.CreateNewEntryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.SetDuplicateRulesStatusResponse SetDuplicateRulesStatus(ZenreTix.Services86.Wcf.WcfProjectService.SetDuplicateRulesStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetDuplicateRulesResponse GetDuplicateRules(ZenreTix.Services86.Wcf.WcfProjectService.GetDuplicateRulesRequest request);

        /// <summary>
        /// Merge is a short, common name, but its action ends in "/Project/Merge", so it stays
        /// distinct from any Merge operation of another contract sharing this Namespace.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.MergeResponse Merge(ZenreTix.Services86.Wcf.WcfProjectService.MergeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.IsNumberValidResponse IsNumberValid(ZenreTix.Services86.Wcf.WcfProjectService.IsNumberValidRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.HasGuideResponse HasGuide(ZenreTix.Services86.Wcf.WcfProjectService.HasGuideRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetNextMilestoneResponse GetNextMilestone(ZenreTix.Services86.Wcf.WcfProjectService.GetNextMilestoneRequest request);

        /// <summary>
        /// The operation name is the method name exactly as spelled here, and it appears verbatim
        /// in the WSDL and in the action, so clients must send it in this form.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.OfferAutoNextStatusOnApppointmentCompletedResponse OfferAutoNextStatusOnApppointmentCompleted(ZenreTix.Services86.Wcf.WcfProjectService.OfferAutoNextStatusOnApppointmentCompletedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetNextProjectStatusResponse GetNextProjectStatus(ZenreTix.Services86.Wcf.WcfProjectService.GetNextProjectStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.HasGuideActivitiesResponse HasGuideActivities(ZenreTix.Services86.Wcf.WcfProjectService.HasGuideActivitiesRequest request);

        /// <summary>
        /// GetProjectEvent and GetProjectEventOnPerson differ only in their suffix. Each is its own
        /// operation with its own message types, so a change to one request type does not alter the
        /// other's messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEventResponse GetProjectEvent(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEventRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEventOnPersonResponse GetProjectEventOnPerson(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEventOnPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEventEntityResponse GetProjectEventEntity(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEventEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEventEntityFromProjectIdResponse GetProjectEventEntityFromProjectId(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEventEntityFromProjectIdRequest request);

        /// <summary>
        /// This delete takes its own request type, distinct from DeleteProjectEventEntity. Both are
        /// request-reply and return their own response type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.DeleteProjectEventEntityFromProjectIdResponse DeleteProjectEventEntityFromProjectId(ZenreTix.Services86.Wcf.WcfProjectService.DeleteProjectEventEntityFromProjectIdRequest request);

        /// <summary>
        /// List-returning operations such as GetProjectEventList send their whole result in one
        /// response message, so the binding's maximum received message size caps what a client can
        /// receive.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEventListResponse GetProjectEventList(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEventListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetMyProjectEventsResponse GetMyProjectEvents(ZenreTix.Services86.Wcf.WcfProjectService.GetMyProjectEventsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEventsOnPersonResponse GetProjectEventsOnPerson(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectEventsOnPersonRequest request);

        /// <summary>
        /// GetProjectList, GetMyProjects and GetMyMemberProjects take separate request types. Any
        /// filtering that tells them apart happens in the implementing class, not in this
        /// declaration.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetProjectListResponse GetProjectList(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetMyProjectsResponse GetMyProjects(ZenreTix.Services86.Wcf.WcfProjectService.GetMyProjectsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetMyMemberProjectsResponse GetMyMemberProjects(ZenreTix.Services86.Wcf.WcfProjectService.GetMyMemberProjectsRequest request);

        /// <summary>
        /// GetProjectsFromPerson and GetProjectsFromContact carry their inputs in their own request
        /// objects. The interface itself adds no parameters, headers or validation to those inputs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetProjectsFromPersonResponse GetProjectsFromPerson(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectsFromPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetProjectsFromContactResponse GetProjectsFromContact(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectsFromContactRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetPublishedProjectResponse GetPublishedProject(ZenreTix.Services86.Wcf.WcfProjectService.GetPublishedProjectRequest request);

        /// <summary>
        /// GetPublishedProject and GetPublishedProjects are separate operations rather than
        /// overloads, because WCF operation names must be unique within a contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetPublishedProjectsResponse GetPublishedProjects(ZenreTix.Services86.Wcf.WcfProjectService.GetPublishedProjectsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetMyPublishedProjectsResponse GetMyPublishedProjects(ZenreTix.Services86.Wcf.WcfProjectService.GetMyPublishedProjectsRequest request);

        /// <summary>
        /// No FaultContract is declared here or on any operation in this contract, so failures
        /// reach clients only as untyped SOAP faults.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetPublishedProjectsOnPersonIdResponse GetPublishedProjectsOnPersonId(ZenreTix.Services86.Wcf.WcfProjectService.GetPublishedProjectsOnPersonIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetProjectMemberResponse GetProjectMember(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetProjectMembersResponse GetProjectMembers(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectMembersRequest request);

        /// <summary>
        /// UpdateProjectMember sits beside SaveProjectMember above as a separate operation with its
        /// own request type. Renaming either one changes its action and breaks clients that send
        /// the current name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.UpdateProjectMemberResponse UpdateProjectMember(ZenreTix.Services86.Wcf.WcfProjectService.UpdateProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.GetProjectMembersByIdResponse GetProjectMembersById(ZenreTix.Services86.Wcf.WcfProjectService.GetProjectMembersByIdRequest request);

        /// <summary>
        /// Adding operations after this one only extends the contract, since dispatch goes by
        /// action rather than by declaration order. Removing or renaming any operation breaks
        /// clients that call it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfProjectService.SaveProjectMembersFunctionAndCommentResponse SaveProjectMembersFunctionAndComment(ZenreTix.Services86.Wcf.WcfProjectService.SaveProjectMembersFunctionAndCommentRequest request);
    }
}
