/*
 * Declares the Project WCF service contract with forty-nine synchronous two-way operations. Each
 * takes one request object and returns one response object nested in WcfProjectService. The
 * operations cover projects, project events, project members, duplicate rules and published
 * projects. The contract attribute's Name and Namespace, joined with each method name, form every
 * action, and ConfigurationName is the contract name that endpoint configuration looks up. Because
 * no operation overrides its Name or Action, renaming a method here changes the published WSDL and
 * breaks existing clients.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the Project web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Project", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfProjectService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Project")]
    public interface IWcfProjectService
    {
        /// <summary>
        /// Create-default, save and delete for the project entity are three two-way operations. A
        /// client gets each response, for example the default entity, before its proxy call
        /// returns.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.CreateDefaultProjectEntityResponse CreateDefaultProjectEntity(ZenreTix.Services87.Wcf.WcfProjectService.CreateDefaultProjectEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.SaveProjectEntityResponse SaveProjectEntity(ZenreTix.Services87.Wcf.WcfProjectService.SaveProjectEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.DeleteProjectEntityResponse DeleteProjectEntity(ZenreTix.Services87.Wcf.WcfProjectService.DeleteProjectEntityRequest request);

        /// <summary>
        /// Project events and project members each have their own create-default, save and delete
        /// operations, with message types separate from those of the project entity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.CreateDefaultProjectEventEntityResponse CreateDefaultProjectEventEntity(ZenreTix.Services87.Wcf.WcfProjectService.CreateDefaultProjectEventEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.CreateDefaultProjectMemberResponse CreateDefaultProjectMember(ZenreTix.Services87.Wcf.WcfProjectService.CreateDefaultProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.SaveProjectEventEntityResponse SaveProjectEventEntity(ZenreTix.Services87.Wcf.WcfProjectService.SaveProjectEventEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.SaveProjectMemberResponse SaveProjectMember(ZenreTix.Services87.Wcf.WcfProjectService.SaveProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.DeleteProjectEventEntityResponse DeleteProjectEventEntity(ZenreTix.Services87.Wcf.WcfProjectService.DeleteProjectEventEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.DeleteProjectMemberResponse DeleteProjectMember(ZenreTix.Services87.Wcf.WcfProjectService.DeleteProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetProjectResponse GetProject(ZenreTix.Services87.Wcf.WcfProjectService.GetProjectRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEntityResponse GetProjectEntity(ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEntityRequest request);

        /// <summary>
        /// AddProjectMembers and DeleteProjectMembers sit beside SaveProjectMember and
        /// DeleteProjectMember. Together with DeleteProjectMemberByIds, there are three
        /// member-delete operations, each with its own action and message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.AddProjectMembersResponse AddProjectMembers(ZenreTix.Services87.Wcf.WcfProjectService.AddProjectMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.DeleteProjectMembersResponse DeleteProjectMembers(ZenreTix.Services87.Wcf.WcfProjectService.DeleteProjectMembersRequest request);

        /// <summary>
        /// GetProjectImage and SetProjectImage have actions ending in /Project/GetProjectImage and
        /// /Project/SetProjectImage, and their replies end in Response.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetProjectImageResponse GetProjectImage(ZenreTix.Services87.Wcf.WcfProjectService.GetProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.SetProjectImageResponse SetProjectImage(ZenreTix.Services87.Wcf.WcfProjectService.SetProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.DeleteProjectMemberByIdsResponse DeleteProjectMemberByIds(ZenreTix.Services87.Wcf.WcfProjectService.DeleteProjectMemberByIdsRequest request);

        /// <summary>
        /// GetDuplicates, CreateNewEntry, SetDuplicateRulesStatus and GetDuplicateRules are
        /// independent operations. SessionMode is not set on the contract attribute, so it defaults
        /// to Allowed, and no operation is marked as starting or ending a session.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetDuplicatesResponse GetDuplicates(ZenreTix.Services87.Wcf.WcfProjectService.GetDuplicatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.CreateNewEntryResponse CreateNewEntry(ZenreTix.Services87.Wcf.WcfProjectService.CreateNewEntryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.SetDuplicateRulesStatusResponse SetDuplicateRulesStatus(ZenreTix.Services87.Wcf.WcfProjectService.SetDuplicateRulesStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetDuplicateRulesResponse GetDuplicateRules(ZenreTix.Services87.Wcf.WcfProjectService.GetDuplicateRulesRequest request);

        /// <summary>
        /// This Merge has the action /Project/Merge, while the Person contract's Merge has
        /// /Person/Merge. The contract Name keeps them apart even though the method names match.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.MergeResponse Merge(ZenreTix.Services87.Wcf.WcfProjectService.MergeRequest request);

        /// <summary>
        /// The request and response types for this operation are
        /// WcfProjectService.IsNumberValidRequest and IsNumberValidResponse. They are separate from
        /// the Person contract's types with the same short names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.IsNumberValidResponse IsNumberValid(ZenreTix.Services87.Wcf.WcfProjectService.IsNumberValidRequest request);

        /// <summary>
        /// HasGuide and HasGuideActivities are separate operations. HasGuideActivities is declared
        /// further down, after GetNextProjectStatus, but declaration order plays no part in
        /// dispatch.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.HasGuideResponse HasGuide(ZenreTix.Services87.Wcf.WcfProjectService.HasGuideRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetNextMilestoneResponse GetNextMilestone(ZenreTix.Services87.Wcf.WcfProjectService.GetNextMilestoneRequest request);

        /// <summary>
        /// The method name, spelled exactly as declared, is the operation name and ends the action
        /// in /Project/OfferAutoNextStatusOnApppointmentCompleted. Clients must send that exact
        /// spelling.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.OfferAutoNextStatusOnApppointmentCompletedResponse OfferAutoNextStatusOnApppointmentCompleted(ZenreTix.Services87.Wcf.WcfProjectService.OfferAutoNextStatusOnApppointmentCompletedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetNextProjectStatusResponse GetNextProjectStatus(ZenreTix.Services87.Wcf.WcfProjectService.GetNextProjectStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.HasGuideActivitiesResponse HasGuideActivities(ZenreTix.Services87.Wcf.WcfProjectService.HasGuideActivitiesRequest request);

        /// <summary>
        /// Project events have four read operations: GetProjectEvent, GetProjectEventOnPerson,
        /// GetProjectEventEntity and GetProjectEventEntityFromProjectId. Each has its own request
        /// and response type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEventResponse GetProjectEvent(ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEventRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEventOnPersonResponse GetProjectEventOnPerson(ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEventOnPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEventEntityResponse GetProjectEventEntity(ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEventEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEventEntityFromProjectIdResponse GetProjectEventEntityFromProjectId(ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEventEntityFromProjectIdRequest request);

        /// <summary>
        /// DeleteProjectEventEntityFromProjectId is a separate delete operation from
        /// DeleteProjectEventEntity, with its own request type and action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.DeleteProjectEventEntityFromProjectIdResponse DeleteProjectEventEntityFromProjectId(ZenreTix.Services87.Wcf.WcfProjectService.DeleteProjectEventEntityFromProjectIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEventListResponse GetProjectEventList(ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEventListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetMyProjectEventsResponse GetMyProjectEvents(ZenreTix.Services87.Wcf.WcfProjectService.GetMyProjectEventsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEventsOnPersonResponse GetProjectEventsOnPerson(ZenreTix.Services87.Wcf.WcfProjectService.GetProjectEventsOnPersonRequest request);

        /// <summary>
        /// GetProjectList, GetMyProjects, GetMyMemberProjects, GetProjectsFromPerson and
        /// GetProjectsFromContact are five distinct list operations, each returning a response
        /// object rather than a bare collection.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetProjectListResponse GetProjectList(ZenreTix.Services87.Wcf.WcfProjectService.GetProjectListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetMyProjectsResponse GetMyProjects(ZenreTix.Services87.Wcf.WcfProjectService.GetMyProjectsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetMyMemberProjectsResponse GetMyMemberProjects(ZenreTix.Services87.Wcf.WcfProjectService.GetMyMemberProjectsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetProjectsFromPersonResponse GetProjectsFromPerson(ZenreTix.Services87.Wcf.WcfProjectService.GetProjectsFromPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetProjectsFromContactResponse GetProjectsFromContact(ZenreTix.Services87.Wcf.WcfProjectService.GetProjectsFromContactRequest request);

        /// <summary>
        /// The four published-project operations each have their own message types.
        /// GetPublishedProject and GetPublishedProjects differ by one letter, which WCF accepts
        /// because the operation names are still distinct.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetPublishedProjectResponse GetPublishedProject(ZenreTix.Services87.Wcf.WcfProjectService.GetPublishedProjectRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetPublishedProjectsResponse GetPublishedProjects(ZenreTix.Services87.Wcf.WcfProjectService.GetPublishedProjectsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetMyPublishedProjectsResponse GetMyPublishedProjects(ZenreTix.Services87.Wcf.WcfProjectService.GetMyPublishedProjectsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetPublishedProjectsOnPersonIdResponse GetPublishedProjectsOnPersonId(ZenreTix.Services87.Wcf.WcfProjectService.GetPublishedProjectsOnPersonIdRequest request);

        /// <summary>
        /// GetProjectMember, GetProjectMembers and GetProjectMembersById are three distinct read
        /// operations for members. None is an overload of another, because each method name is
        /// unique within the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetProjectMemberResponse GetProjectMember(ZenreTix.Services87.Wcf.WcfProjectService.GetProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetProjectMembersResponse GetProjectMembers(ZenreTix.Services87.Wcf.WcfProjectService.GetProjectMembersRequest request);

        /// <summary>
        /// UpdateProjectMember and SaveProjectMember, which is declared earlier, are separate
        /// operations with different request types and actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.UpdateProjectMemberResponse UpdateProjectMember(ZenreTix.Services87.Wcf.WcfProjectService.UpdateProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.GetProjectMembersByIdResponse GetProjectMembersById(ZenreTix.Services87.Wcf.WcfProjectService.GetProjectMembersByIdRequest request);

        /// <summary>
        /// SaveProjectMembersFunctionAndComment is the last operation in the contract. Like every
        /// other operation, it is two-way and synchronous and returns a response object or a fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfProjectService.SaveProjectMembersFunctionAndCommentResponse SaveProjectMembersFunctionAndComment(ZenreTix.Services87.Wcf.WcfProjectService.SaveProjectMembersFunctionAndCommentRequest request);
    }
}
