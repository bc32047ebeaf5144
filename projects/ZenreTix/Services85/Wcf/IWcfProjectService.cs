/*
 * Declares the request-reply operations WCF exposes under the contract name Project, each taking
 * one request object and returning one response object declared under WcfProjectService.
 * Operations come in groups around projects, project events and project members, and each group
 * has separate single and plural forms. WCF forbids overloaded names in one contract, so every
 * variant has its own method name and therefore its own action. The contract declares no session
 * or initiating and terminating operations, so it imposes no call order and keeps no state between
 * calls.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the Project web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Project", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfProjectService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Project")]
    public interface IWcfProjectService
    {
        /// <summary>
        /// The action here is the contract namespace followed by
        /// /Project/CreateDefaultProjectEntity, and the reply action appends Response. Renaming the
        /// method changes both and breaks clients built from the published contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.CreateDefaultProjectEntityResponse CreateDefaultProjectEntity(ZenreTix.Services85.Wcf.WcfProjectService.CreateDefaultProjectEntityRequest request);

        /// <summary>
        /// The signature is synchronous and not one-way, so the client waits until the
        /// implementation returns a response or a fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.SaveProjectEntityResponse SaveProjectEntity(ZenreTix.Services85.Wcf.WcfProjectService.SaveProjectEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.DeleteProjectEntityResponse DeleteProjectEntity(ZenreTix.Services85.Wcf.WcfProjectService.DeleteProjectEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.CreateDefaultProjectEventEntityResponse CreateDefaultProjectEventEntity(ZenreTix.Services85.Wcf.WcfProjectService.CreateDefaultProjectEventEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.SaveProjectEventEntityResponse SaveProjectEventEntity(ZenreTix.Services85.Wcf.WcfProjectService.SaveProjectEventEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.DeleteProjectEventEntityResponse DeleteProjectEventEntity(ZenreTix.Services85.Wcf.WcfProjectService.DeleteProjectEventEntityRequest request);

        /// <summary>
        /// CreateDefaultProjectMember, SaveProjectMember and DeleteProjectMember act on a single
        /// member. AddProjectMembers, DeleteProjectMembers and DeleteProjectMemberByIds are
        /// separate actions with their own request types, and nothing in the contract lets one
        /// stand in for another.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.CreateDefaultProjectMemberResponse CreateDefaultProjectMember(ZenreTix.Services85.Wcf.WcfProjectService.CreateDefaultProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.SaveProjectMemberResponse SaveProjectMember(ZenreTix.Services85.Wcf.WcfProjectService.SaveProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.DeleteProjectMemberResponse DeleteProjectMember(ZenreTix.Services85.Wcf.WcfProjectService.DeleteProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetProjectResponse GetProject(ZenreTix.Services85.Wcf.WcfProjectService.GetProjectRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetProjectEntityResponse GetProjectEntity(ZenreTix.Services85.Wcf.WcfProjectService.GetProjectEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.AddProjectMembersResponse AddProjectMembers(ZenreTix.Services85.Wcf.WcfProjectService.AddProjectMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.DeleteProjectMembersResponse DeleteProjectMembers(ZenreTix.Services85.Wcf.WcfProjectService.DeleteProjectMembersRequest request);

        /// <summary>
        /// Any data carried by GetProjectImage and SetProjectImage travels inside one message. It
        /// must fit within the receiving binding's MaxReceivedMessageSize, which is 65,536 bytes on
        /// the standard bindings unless configured higher.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetProjectImageResponse GetProjectImage(ZenreTix.Services85.Wcf.WcfProjectService.GetProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.SetProjectImageResponse SetProjectImage(ZenreTix.Services85.Wcf.WcfProjectService.SetProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.DeleteProjectMemberByIdsResponse DeleteProjectMemberByIds(ZenreTix.Services85.Wcf.WcfProjectService.DeleteProjectMemberByIdsRequest request);

        /// <summary>
        /// GetDuplicates, CreateNewEntry, SetDuplicateRulesStatus, GetDuplicateRules and Merge are
        /// independent actions. The contract does not require duplicates to be fetched before Merge
        /// is called, so any such order rests on the caller.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetDuplicatesResponse GetDuplicates(ZenreTix.Services85.Wcf.WcfProjectService.GetDuplicatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.CreateNewEntryResponse CreateNewEntry(ZenreTix.Services85.Wcf.WcfProjectService.CreateNewEntryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.SetDuplicateRulesStatusResponse SetDuplicateRulesStatus(ZenreTix.Services85.Wcf.WcfProjectService.SetDuplicateRulesStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetDuplicateRulesResponse GetDuplicateRules(ZenreTix.Services85.Wcf.WcfProjectService.GetDuplicateRulesRequest request);

        /// <summary>
        /// Merge has the short action of the contract namespace followed by /Project/Merge. Because
        /// the contract Name is part of the action, a Merge operation on another contract in the
        /// same namespace would not collide with it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.MergeResponse Merge(ZenreTix.Services85.Wcf.WcfProjectService.MergeRequest request);

        /// <summary>
        /// An exception thrown by the implementation reaches the client as a fault in place of the
        /// response object. The fault carries no exception detail unless the service behavior
        /// enables includeExceptionDetailInFaults.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.IsNumberValidResponse IsNumberValid(ZenreTix.Services85.Wcf.WcfProjectService.IsNumberValidRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.HasGuideResponse HasGuide(ZenreTix.Services85.Wcf.WcfProjectService.HasGuideRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetNextMilestoneResponse GetNextMilestone(ZenreTix.Services85.Wcf.WcfProjectService.GetNextMilestoneRequest request);

        /// <summary>
        /// The operation name on the wire is taken character for character from this method name,
        /// so clients must call it exactly as spelled here, and any rename changes its action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.OfferAutoNextStatusOnApppointmentCompletedResponse OfferAutoNextStatusOnApppointmentCompleted(ZenreTix.Services85.Wcf.WcfProjectService.OfferAutoNextStatusOnApppointmentCompletedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetNextProjectStatusResponse GetNextProjectStatus(ZenreTix.Services85.Wcf.WcfProjectService.GetNextProjectStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.HasGuideActivitiesResponse HasGuideActivities(ZenreTix.Services85.Wcf.WcfProjectService.HasGuideActivitiesRequest request);

        /// <summary>
        /// GetProjectEvent, GetProjectEventOnPerson, GetProjectEventEntity and
        /// GetProjectEventEntityFromProjectId are four separate lookups, each with its own action
        /// and request type. Adding another lookup means adding another uniquely named method.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetProjectEventResponse GetProjectEvent(ZenreTix.Services85.Wcf.WcfProjectService.GetProjectEventRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetProjectEventOnPersonResponse GetProjectEventOnPerson(ZenreTix.Services85.Wcf.WcfProjectService.GetProjectEventOnPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetProjectEventEntityResponse GetProjectEventEntity(ZenreTix.Services85.Wcf.WcfProjectService.GetProjectEventEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetProjectEventEntityFromProjectIdResponse GetProjectEventEntityFromProjectId(ZenreTix.Services85.Wcf.WcfProjectService.GetProjectEventEntityFromProjectIdRequest request);

        /// <summary>
        /// Like the other delete operations, this is request-reply rather than one-way, so the
        /// caller always gets a response message or a fault back instead of sending and moving on.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.DeleteProjectEventEntityFromProjectIdResponse DeleteProjectEventEntityFromProjectId(ZenreTix.Services85.Wcf.WcfProjectService.DeleteProjectEventEntityFromProjectIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetProjectEventListResponse GetProjectEventList(ZenreTix.Services85.Wcf.WcfProjectService.GetProjectEventListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetMyProjectEventsResponse GetMyProjectEvents(ZenreTix.Services85.Wcf.WcfProjectService.GetMyProjectEventsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetProjectEventsOnPersonResponse GetProjectEventsOnPerson(ZenreTix.Services85.Wcf.WcfProjectService.GetProjectEventsOnPersonRequest request);

        /// <summary>
        /// GetProjectList returns its result in a single response message, as do the other list
        /// operations below, so large results must fit within the client binding's
        /// MaxReceivedMessageSize.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetProjectListResponse GetProjectList(ZenreTix.Services85.Wcf.WcfProjectService.GetProjectListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetMyProjectsResponse GetMyProjects(ZenreTix.Services85.Wcf.WcfProjectService.GetMyProjectsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetMyMemberProjectsResponse GetMyMemberProjects(ZenreTix.Services85.Wcf.WcfProjectService.GetMyMemberProjectsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetProjectsFromPersonResponse GetProjectsFromPerson(ZenreTix.Services85.Wcf.WcfProjectService.GetProjectsFromPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetProjectsFromContactResponse GetProjectsFromContact(ZenreTix.Services85.Wcf.WcfProjectService.GetProjectsFromContactRequest request);

        /// <summary>
        /// The published-project queries GetPublishedProject, GetPublishedProjects,
        /// GetMyPublishedProjects and GetPublishedProjectsOnPersonId each map to their own action,
        /// for example the contract namespace followed by /Project/GetPublishedProjectsOnPersonId.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetPublishedProjectResponse GetPublishedProject(ZenreTix.Services85.Wcf.WcfProjectService.GetPublishedProjectRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetPublishedProjectsResponse GetPublishedProjects(ZenreTix.Services85.Wcf.WcfProjectService.GetPublishedProjectsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetMyPublishedProjectsResponse GetMyPublishedProjects(ZenreTix.Services85.Wcf.WcfProjectService.GetMyPublishedProjectsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetPublishedProjectsOnPersonIdResponse GetPublishedProjectsOnPersonId(ZenreTix.Services85.Wcf.WcfProjectService.GetPublishedProjectsOnPersonIdRequest request);

        /// <summary>
        /// GetProjectMember, GetProjectMembers and GetProjectMembersById reply through distinct
        /// reply actions, each the request action with Response appended, for example the contract
        /// namespace followed by /Project/GetProjectMembersByIdResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetProjectMemberResponse GetProjectMember(ZenreTix.Services85.Wcf.WcfProjectService.GetProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetProjectMembersResponse GetProjectMembers(ZenreTix.Services85.Wcf.WcfProjectService.GetProjectMembersRequest request);

        /// <summary>
        /// UpdateProjectMember is a separate action from SaveProjectMember. Neither operation is
        /// marked as initiating or terminating a session, so each update stands alone on the wire.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.UpdateProjectMemberResponse UpdateProjectMember(ZenreTix.Services85.Wcf.WcfProjectService.UpdateProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.GetProjectMembersByIdResponse GetProjectMembersById(ZenreTix.Services85.Wcf.WcfProjectService.GetProjectMembersByIdRequest request);

        /// <summary>
        /// Being the last declared operation gives it no special role: WCF dispatch depends only on
        /// the action, so reordering the methods in this interface does not change routing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfProjectService.SaveProjectMembersFunctionAndCommentResponse SaveProjectMembersFunctionAndComment(ZenreTix.Services85.Wcf.WcfProjectService.SaveProjectMembersFunctionAndCommentRequest request);
    }
}
