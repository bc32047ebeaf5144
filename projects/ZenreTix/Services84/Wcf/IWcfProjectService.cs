/*
 * Declares the Project service contract that WCF hosts and clients share. Every member is a
 * request-reply operation that takes one Request object and returns one Response object, both
 * nested in WcfProjectService in this namespace. OperationContractAttribute is applied without
 * arguments, so each operation's wire name is its method name, and its SOAP action is the contract
 * Namespace followed by /Project/ and that name. Configuration files select this contract through
 * its ConfigurationName, WcfProjectService, not through the interface's type name, so renaming the
 * interface leaves endpoint configuration intact. The interface keeps no state and enforces no
 * order between operations, such as creating a default entity before saving it.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the Project web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Project", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfProjectService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Project")]
    public interface IWcfProjectService
    {
        /// <summary>
        /// No Action is set, so the request action ends in /Project/CreateDefaultProjectEntity and
        /// the reply action ends in /Project/CreateDefaultProjectEntityResponse. Both strings come
        /// from the method name, so renaming this method changes the published operation, and
        /// clients built against the old name no longer match it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.CreateDefaultProjectEntityResponse CreateDefaultProjectEntity(ZenreTix.Services84.Wcf.WcfProjectService.CreateDefaultProjectEntityRequest request);

        /// <summary>
        /// IsOneWay is not set here or on any other operation, so even a save is request-reply. The
        /// caller stays blocked until the SaveProjectEntityResponse message returns or the client
        /// binding's send timeout elapses.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.SaveProjectEntityResponse SaveProjectEntity(ZenreTix.Services84.Wcf.WcfProjectService.SaveProjectEntityRequest request);

        /// <summary>
        /// Delete operations also declare a Response type instead of void, so every operation in
        /// this contract has a reply message whose shape is set by a class nested in
        /// WcfProjectService.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectEntityResponse DeleteProjectEntity(ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.CreateDefaultProjectEventEntityResponse CreateDefaultProjectEventEntity(ZenreTix.Services84.Wcf.WcfProjectService.CreateDefaultProjectEventEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.SaveProjectEventEntityResponse SaveProjectEventEntity(ZenreTix.Services84.Wcf.WcfProjectService.SaveProjectEventEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectEventEntityResponse DeleteProjectEventEntity(ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectEventEntityRequest request);

        /// <summary>
        /// Request and response types are written with their full names because the file has no
        /// using directives. Moving the nested classes out of WcfProjectService would mean changing
        /// every signature here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.CreateDefaultProjectMemberResponse CreateDefaultProjectMember(ZenreTix.Services84.Wcf.WcfProjectService.CreateDefaultProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.SaveProjectMemberResponse SaveProjectMember(ZenreTix.Services84.Wcf.WcfProjectService.SaveProjectMemberRequest request);

        /// <summary>
        /// DeleteProjectMember, DeleteProjectMembers and DeleteProjectMemberByIds can coexist only
        /// because their method names differ. WCF requires operation names to be unique within a
        /// contract, so turning two of them into C# overloads with one name would make the service
        /// description fail to load when a host or channel factory starts.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectMemberResponse DeleteProjectMember(ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetProjectResponse GetProject(ZenreTix.Services84.Wcf.WcfProjectService.GetProjectRequest request);

        /// <summary>
        /// GetProject and GetProjectEntity are separate operations with separate actions. The
        /// endpoint dispatches on the exact action string, so a client cannot reach one by sending
        /// the other's request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEntityResponse GetProjectEntity(ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.AddProjectMembersResponse AddProjectMembers(ZenreTix.Services84.Wcf.WcfProjectService.AddProjectMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectMembersResponse DeleteProjectMembers(ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectMembersRequest request);

        /// <summary>
        /// GetProjectImage and SetProjectImage are paired only by name. Each is its own
        /// request-reply exchange, and nothing in the contract ties a set to a later get.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetProjectImageResponse GetProjectImage(ZenreTix.Services84.Wcf.WcfProjectService.GetProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.SetProjectImageResponse SetProjectImage(ZenreTix.Services84.Wcf.WcfProjectService.SetProjectImageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectMemberByIdsResponse DeleteProjectMemberByIds(ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectMemberByIdsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetDuplicatesResponse GetDuplicates(ZenreTix.Services84.Wcf.WcfProjectService.GetDuplicatesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.CreateNewEntryResponse CreateNewEntry(ZenreTix.Services84.Wcf.WcfProjectService.CreateNewEntryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.SetDuplicateRulesStatusResponse SetDuplicateRulesStatus(ZenreTix.Services84.Wcf.WcfProjectService.SetDuplicateRulesStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetDuplicateRulesResponse GetDuplicateRules(ZenreTix.Services84.Wcf.WcfProjectService.GetDuplicateRulesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.MergeResponse Merge(ZenreTix.Services84.Wcf.WcfProjectService.MergeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.IsNumberValidResponse IsNumberValid(ZenreTix.Services84.Wcf.WcfProjectService.IsNumberValidRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.HasGuideResponse HasGuide(ZenreTix.Services84.Wcf.WcfProjectService.HasGuideRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetNextMilestoneResponse GetNextMilestone(ZenreTix.Services84.Wcf.WcfProjectService.GetNextMilestoneRequest request);

        /// <summary>
        /// The wire name is this exact identifier, letter for letter, so clients must send an
        /// action ending in /Project/OfferAutoNextStatusOnApppointmentCompleted. Changing any
        /// character of the method name changes the operation that clients have to call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.OfferAutoNextStatusOnApppointmentCompletedResponse OfferAutoNextStatusOnApppointmentCompleted(ZenreTix.Services84.Wcf.WcfProjectService.OfferAutoNextStatusOnApppointmentCompletedRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetNextProjectStatusResponse GetNextProjectStatus(ZenreTix.Services84.Wcf.WcfProjectService.GetNextProjectStatusRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.HasGuideActivitiesResponse HasGuideActivities(ZenreTix.Services84.Wcf.WcfProjectService.HasGuideActivitiesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventResponse GetProjectEvent(ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventOnPersonResponse GetProjectEventOnPerson(ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventOnPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventEntityResponse GetProjectEventEntity(ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventEntityFromProjectIdResponse GetProjectEventEntityFromProjectId(ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventEntityFromProjectIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectEventEntityFromProjectIdResponse DeleteProjectEventEntityFromProjectId(ZenreTix.Services84.Wcf.WcfProjectService.DeleteProjectEventEntityFromProjectIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventListResponse GetProjectEventList(ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetMyProjectEventsResponse GetMyProjectEvents(ZenreTix.Services84.Wcf.WcfProjectService.GetMyProjectEventsRequest request);

        /// <summary>
        /// GetProjectEventsOnPerson differs from GetProjectEventOnPerson by a single letter, yet it
        /// is a separate operation with its own request and response types. A proxy generated from
        /// the WSDL exposes both, and passing one operation's request type to the other will not
        /// compile against this interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventsOnPersonResponse GetProjectEventsOnPerson(ZenreTix.Services84.Wcf.WcfProjectService.GetProjectEventsOnPersonRequest request);

        /// <summary>
        /// Appending a method that carries OperationContractAttribute adds an operation without
        /// altering any existing action, so clients generated from the earlier contract keep
        /// working. Removing or renaming an operation makes the host reject those clients'
        /// messages, because no operation matches their action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetProjectListResponse GetProjectList(ZenreTix.Services84.Wcf.WcfProjectService.GetProjectListRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetMyProjectsResponse GetMyProjects(ZenreTix.Services84.Wcf.WcfProjectService.GetMyProjectsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetMyMemberProjectsResponse GetMyMemberProjects(ZenreTix.Services84.Wcf.WcfProjectService.GetMyMemberProjectsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetProjectsFromPersonResponse GetProjectsFromPerson(ZenreTix.Services84.Wcf.WcfProjectService.GetProjectsFromPersonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetProjectsFromContactResponse GetProjectsFromContact(ZenreTix.Services84.Wcf.WcfProjectService.GetProjectsFromContactRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetPublishedProjectResponse GetPublishedProject(ZenreTix.Services84.Wcf.WcfProjectService.GetPublishedProjectRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetPublishedProjectsResponse GetPublishedProjects(ZenreTix.Services84.Wcf.WcfProjectService.GetPublishedProjectsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetMyPublishedProjectsResponse GetMyPublishedProjects(ZenreTix.Services84.Wcf.WcfProjectService.GetMyPublishedProjectsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetPublishedProjectsOnPersonIdResponse GetPublishedProjectsOnPersonId(ZenreTix.Services84.Wcf.WcfProjectService.GetPublishedProjectsOnPersonIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetProjectMemberResponse GetProjectMember(ZenreTix.Services84.Wcf.WcfProjectService.GetProjectMemberRequest request);

        /// <summary>
        /// GetProjectMembers and GetProjectMembersById are distinct operations despite the shared
        /// prefix. WCF matches the whole action when routing a request, never a prefix.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetProjectMembersResponse GetProjectMembers(ZenreTix.Services84.Wcf.WcfProjectService.GetProjectMembersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.UpdateProjectMemberResponse UpdateProjectMember(ZenreTix.Services84.Wcf.WcfProjectService.UpdateProjectMemberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.GetProjectMembersByIdResponse GetProjectMembersById(ZenreTix.Services84.Wcf.WcfProjectService.GetProjectMembersByIdRequest request);

        /// <summary>
        /// Every method in this interface must keep OperationContractAttribute. A method of a
        /// service contract interface that lacks it is not exposed as an operation and does not
        /// appear in the WSDL.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfProjectService.SaveProjectMembersFunctionAndCommentResponse SaveProjectMembersFunctionAndComment(ZenreTix.Services84.Wcf.WcfProjectService.SaveProjectMembersFunctionAndCommentRequest request);
    }
}
