/*
 * Implements IProjectAgent by forwarding each call to a remote IWcfProjectService through the
 * Execute helper inherited from SoWcfClient. Every method follows the same pattern. It names a
 * request and response type from WcfProjectService, fills the request from its arguments in a
 * first lambda, calls the matching service operation in a second lambda, and then reads the
 * Response member of what Execute returns. Domain objects are converted with the ToServices88 and
 * FromServices88 converter methods on the way out and back, while ints, bools and int arrays pass
 * unconverted. Void methods discard the response, and the class declares no fields of its own.
 */
using System.Drawing;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Util;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.Services88;
using ZenreTix.Services88.Wcf;
using ZenreTix.Services88.Converters;
using WcfProjectService = ZenreTix.Services88.Wcf.WcfProjectService;
namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// The class implements IProjectAgent directly, so any member added to that interface needs a
    /// method here built on the same Execute pattern, with request and response types taken from
    /// WcfProjectService.
    /// </summary>
    [AgentRemote(typeof(IProjectAgent), ServiceAgentVersion.Services88)]
    public class ProjectAgentWcfProxy : SoWcfClient<IWcfProjectService>, IProjectAgent
    {
        public ProjectEntity CreateDefaultProjectEntity()
        {
            // The two type arguments choose the request and response contract. The empty lambda
            // request => { } sets no fields, so the request is sent as Execute supplies it. The
            // second lambda is the call made on the IWcfProjectService. Its Response value is
            // handed to ProjectEntityConverter.FromServices88 to produce the ProjectEntity
            // returned here.
            return ProjectEntityConverter.FromServices88(Execute<WcfProjectService.CreateDefaultProjectEntityRequest, WcfProjectService.CreateDefaultProjectEntityResponse>(request => { }, (service, request) => service.CreateDefaultProjectEntity(request)).Response);
        }
        public ProjectEntity SaveProjectEntity(ProjectEntity projectEntity)
        {
            // ToServices88 runs inside the fill lambda, so the conversion happens when Execute
            // invokes that lambda, not before Execute is called. Nothing is written back into
            // projectEntity, so callers must keep the returned entity, which is built from what
            // the service sent back.
            return ProjectEntityConverter.FromServices88(Execute<WcfProjectService.SaveProjectEntityRequest, WcfProjectService.SaveProjectEntityResponse>(request => { request.ProjectEntity = ProjectEntityConverter.ToServices88(projectEntity); }, (service, request) => service.SaveProjectEntity(request)).Response);
        }
        public void DeleteProjectEntity(int projectEntityId)
        {
            // The DeleteProjectEntityResponse returned by Execute is discarded, so no result or
            // status from the response reaches the caller.
            Execute<WcfProjectService.DeleteProjectEntityRequest, WcfProjectService.DeleteProjectEntityResponse>(request => { request.ProjectEntityId = projectEntityId; }, (service, request) => service.DeleteProjectEntity(request));
        }
        public ProjectEventEntity CreateDefaultProjectEventEntity()
        {
            return ProjectEventEntityConverter.FromServices88(Execute<WcfProjectService.CreateDefaultProjectEventEntityRequest, WcfProjectService.CreateDefaultProjectEventEntityResponse>(request => { }, (service, request) => service.CreateDefaultProjectEventEntity(request)).Response);
        }
        public ProjectEventEntity SaveProjectEventEntity(ProjectEventEntity projectEventEntity)
        {
            // This works like SaveProjectEntity but uses ProjectEventEntityConverter for both
            // directions. Mixing up the converter pair here would fail to compile, because the
            // request field and the return type are typed.
            return ProjectEventEntityConverter.FromServices88(Execute<WcfProjectService.SaveProjectEventEntityRequest, WcfProjectService.SaveProjectEventEntityResponse>(request => { request.ProjectEventEntity = ProjectEventEntityConverter.ToServices88(projectEventEntity); }, (service, request) => service.SaveProjectEventEntity(request)).Response);
        }
        public void DeleteProjectEventEntity(int projectEventEntityId)
        {
            Execute<WcfProjectService.DeleteProjectEventEntityRequest, WcfProjectService.DeleteProjectEventEntityResponse>(request => { request.ProjectEventEntityId = projectEventEntityId; }, (service, request) => service.DeleteProjectEventEntity(request));
        }
        public ProjectMember CreateDefaultProjectMember()
        {
            return ProjectMemberConverter.FromServices88(Execute<WcfProjectService.CreateDefaultProjectMemberRequest, WcfProjectService.CreateDefaultProjectMemberResponse>(request => { }, (service, request) => service.CreateDefaultProjectMember(request)).Response);
        }
        public ProjectMember SaveProjectMember(ProjectMember projectMember)
        {
            return ProjectMemberConverter.FromServices88(Execute<WcfProjectService.SaveProjectMemberRequest, WcfProjectService.SaveProjectMemberResponse>(request => { request.ProjectMember = ProjectMemberConverter.ToServices88(projectMember); }, (service, request) => service.SaveProjectMember(request)).Response);
        }
        public void DeleteProjectMember(int projectMemberId)
        {
            Execute<WcfProjectService.DeleteProjectMemberRequest, WcfProjectService.DeleteProjectMemberResponse>(request => { request.ProjectMemberId = projectMemberId; }, (service, request) => service.DeleteProjectMember(request));
        }
        public Project GetProject(int projectId)
        {
            // GetProject returns a Project through ProjectConverter, which differs from
            // GetProjectEntity below, which returns a ProjectEntity through
            // ProjectEntityConverter. When adding a method, pick the converter that matches the
            // response type.
            return ProjectConverter.FromServices88(Execute<WcfProjectService.GetProjectRequest, WcfProjectService.GetProjectResponse>(request => { request.ProjectId = projectId; }, (service, request) => service.GetProject(request)).Response);
        }
        public ProjectEntity GetProjectEntity(int projectEntityId)
        {
            return ProjectEntityConverter.FromServices88(Execute<WcfProjectService.GetProjectEntityRequest, WcfProjectService.GetProjectEntityResponse>(request => { request.ProjectEntityId = projectEntityId; }, (service, request) => service.GetProjectEntity(request)).Response);
        }
        public void AddProjectMembers(int projectEntityId, ProjectMember[] projectMembers)
        {
            // Both fields are set in one lambda, giving a single request. The members array is
            // converted as a whole by the array overload of ProjectMemberConverter.ToServices88,
            // rather than member by member in separate calls.
            Execute<WcfProjectService.AddProjectMembersRequest, WcfProjectService.AddProjectMembersResponse>(request => { request.ProjectEntityId = projectEntityId; request.ProjectMembers = ProjectMemberConverter.ToServices88(projectMembers); }, (service, request) => service.AddProjectMembers(request));
        }
        public void DeleteProjectMembers(int projectEntityId, int[] memberIds)
        {
            // memberIds is assigned to the request as the same int[] reference with no conversion,
            // so an empty or null array is passed on as given. This contrasts with
            // AddProjectMembers above, which converts its ProjectMember array.
            Execute<WcfProjectService.DeleteProjectMembersRequest, WcfProjectService.DeleteProjectMembersResponse>(request => { request.ProjectEntityId = projectEntityId; request.MemberIds = memberIds; }, (service, request) => service.DeleteProjectMembers(request));
        }
        public System.Drawing.Image GetProjectImage(int projectId)
        {
            // The service's response value is turned into a System.Drawing.Image by
            // TypeConversion.ConvertToImage. SetProjectImage below encodes with
            // TypeConversion.ConvertToBase64String, so the two helpers must stay compatible for an
            // image to survive a set followed by a get.
            return TypeConversion.ConvertToImage(Execute<WcfProjectService.GetProjectImageRequest, WcfProjectService.GetProjectImageResponse>(request => { request.ProjectId = projectId; }, (service, request) => service.GetProjectImage(request)).Response);
        }
        public void SetProjectImage(int projectId, System.Drawing.Image image)
        {
            // The image is encoded to a string inside the fill lambda, so the encoding runs only
            // when Execute builds the request.
            Execute<WcfProjectService.SetProjectImageRequest, WcfProjectService.SetProjectImageResponse>(request => { request.ProjectId = projectId; request.Image = TypeConversion.ConvertToBase64String(image); }, (service, request) => service.SetProjectImage(request));
        }
        public void DeleteProjectMemberByIds(int[] projectMemberIds)
        {
            // Unlike DeleteProjectMembers, this request carries only member ids and no
            // ProjectEntityId, so nothing in it ties the ids to one project.
            Execute<WcfProjectService.DeleteProjectMemberByIdsRequest, WcfProjectService.DeleteProjectMemberByIdsResponse>(request => { request.ProjectMemberIds = projectMemberIds; }, (service, request) => service.DeleteProjectMemberByIds(request));
        }
        public DuplicateEntry[] GetDuplicates(string name)
        {
            // The name is sent unchanged. The array of entries in the response goes through the
            // array overload of DuplicateEntryConverter.FromServices88.
            return DuplicateEntryConverter.FromServices88(Execute<WcfProjectService.GetDuplicatesRequest, WcfProjectService.GetDuplicatesResponse>(request => { request.Name = name; }, (service, request) => service.GetDuplicates(request)).Response);
        }
        public int CreateNewEntry(DuplicateEntry duplicate)
        {
            // The int Response is returned as read, with no converter. Of the methods here named
            // Create, this is the only one that returns an int rather than a converted object.
            return Execute<WcfProjectService.CreateNewEntryRequest, WcfProjectService.CreateNewEntryResponse>(request => { request.Duplicate = DuplicateEntryConverter.ToServices88(duplicate); }, (service, request) => service.CreateNewEntry(request)).Response;
        }
        public void SetDuplicateRulesStatus(DuplicateRule[] rules)
        {
            // The whole rules array is converted in one ToServices88 call and sent in one request.
            // GetDuplicateRules below reads rules back through the matching FromServices88.
            Execute<WcfProjectService.SetDuplicateRulesStatusRequest, WcfProjectService.SetDuplicateRulesStatusResponse>(request => { request.Rules = DuplicateRuleConverter.ToServices88(rules); }, (service, request) => service.SetDuplicateRulesStatus(request));
        }
        public DuplicateRule[] GetDuplicateRules()
        {
            return DuplicateRuleConverter.FromServices88(Execute<WcfProjectService.GetDuplicateRulesRequest, WcfProjectService.GetDuplicateRulesResponse>(request => { }, (service, request) => service.GetDuplicateRules(request)).Response);
        }
        public void Merge(int sourceProjectId, int destinationProjectId, bool replaceEmptyFieldsOnDestination)
        {
            // All three arguments go into one MergeRequest. Source and destination fill separate
            // fields, so swapping the two id arguments swaps their roles on the service side. For
            // example, Merge(5, 9, true) names project 5 as source and 9 as destination.
            Execute<WcfProjectService.MergeRequest, WcfProjectService.MergeResponse>(request => { request.SourceProjectId = sourceProjectId; request.DestinationProjectId = destinationProjectId; request.ReplaceEmptyFieldsOnDestination = replaceEmptyFieldsOnDestination; }, (service, request) => service.Merge(request));
        }
        public bool IsNumberValid(int contactId, string number)
        {
            // The bool Response is returned directly, with no conversion step between the service
            // and the caller.
            return Execute<WcfProjectService.IsNumberValidRequest, WcfProjectService.IsNumberValidResponse>(request => { request.ContactId = contactId; request.Number = number; }, (service, request) => service.IsNumberValid(request)).Response;
        }
        public bool HasGuide(int projectId)
        {
            return Execute<WcfProjectService.HasGuideRequest, WcfProjectService.HasGuideResponse>(request => { request.ProjectId = projectId; }, (service, request) => service.HasGuide(request)).Response;
        }
        public Appointment GetNextMilestone(int projectId)
        {
            // The milestone comes back through AppointmentConverter, so this method returns an
            // Appointment rather than a project type.
            return AppointmentConverter.FromServices88(Execute<WcfProjectService.GetNextMilestoneRequest, WcfProjectService.GetNextMilestoneResponse>(request => { request.ProjectId = projectId; }, (service, request) => service.GetNextMilestone(request)).Response);
        }
        public bool OfferAutoNextStatusOnApppointmentCompleted(int appointmentId)
        {
            // The appointment id alone fills the request, and the bool Response is returned as
            // read.
            return Execute<WcfProjectService.OfferAutoNextStatusOnApppointmentCompletedRequest, WcfProjectService.OfferAutoNextStatusOnApppointmentCompletedResponse>(request => { request.AppointmentId = appointmentId; }, (service, request) => service.OfferAutoNextStatusOnApppointmentCompleted(request)).Response;
        }
        public int GetNextProjectStatus(int projectId)
        {
            // The status is returned as the raw int from the response. No converter maps it to
            // another type here.
            return Execute<WcfProjectService.GetNextProjectStatusRequest, WcfProjectService.GetNextProjectStatusResponse>(request => { request.ProjectId = projectId; }, (service, request) => service.GetNextProjectStatus(request)).Response;
        }
        public bool HasGuideActivities(int projectId)
        {
            return Execute<WcfProjectService.HasGuideActivitiesRequest, WcfProjectService.HasGuideActivitiesResponse>(request => { request.ProjectId = projectId; }, (service, request) => service.HasGuideActivities(request)).Response;
        }
        public StringDictionary ValidateProjectEntity(ProjectEntity projectEntity)
        {
            // The entity is converted exactly as in SaveProjectEntity, but the call goes to
            // ValidateProjectEntity. The response is turned into a StringDictionary by
            // CustomConverters.FromServices88 rather than by an entity converter.
            return CustomConverters.FromServices88(Execute<WcfProjectService.ValidateProjectEntityRequest, WcfProjectService.ValidateProjectEntityResponse>(request => { request.ProjectEntity = ProjectEntityConverter.ToServices88(projectEntity); }, (service, request) => service.ValidateProjectEntity(request)).Response);
        }
        public ProjectEvent GetProjectEvent(int projectEventId)
        {
            return ProjectEventConverter.FromServices88(Execute<WcfProjectService.GetProjectEventRequest, WcfProjectService.GetProjectEventResponse>(request => { request.ProjectEventId = projectEventId; }, (service, request) => service.GetProjectEvent(request)).Response);
        }
        public ProjectEvent GetProjectEventOnPerson(int projectId, int personId)
        {
            // Both ids go into one request, so the service receives the project and the person
            // together in a single call.
            return ProjectEventConverter.FromServices88(Execute<WcfProjectService.GetProjectEventOnPersonRequest, WcfProjectService.GetProjectEventOnPersonResponse>(request => { request.ProjectId = projectId; request.PersonId = personId; }, (service, request) => service.GetProjectEventOnPerson(request)).Response);
        }
        public ProjectEventEntity GetProjectEventEntity(int projectEventEntityId)
        {
            return ProjectEventEntityConverter.FromServices88(Execute<WcfProjectService.GetProjectEventEntityRequest, WcfProjectService.GetProjectEventEntityResponse>(request => { request.ProjectEventEntityId = projectEventEntityId; }, (service, request) => service.GetProjectEventEntity(request)).Response);
        }
        public ProjectEventEntity GetProjectEventEntityFromProjectId(int projectId)
        {
            // The lookup is keyed by project id, whereas GetProjectEventEntity above is keyed by
            // the event entity's own id. Both return results through the same converter.
            return ProjectEventEntityConverter.FromServices88(Execute<WcfProjectService.GetProjectEventEntityFromProjectIdRequest, WcfProjectService.GetProjectEventEntityFromProjectIdResponse>(request => { request.ProjectId = projectId; }, (service, request) => service.GetProjectEventEntityFromProjectId(request)).Response);
        }
        public void DeleteProjectEventEntityFromProjectId(int projectId)
        {
            // This is keyed by project id, unlike DeleteProjectEventEntity, which takes the event
            // entity id. The response is discarded as in the other void methods.
            Execute<WcfProjectService.DeleteProjectEventEntityFromProjectIdRequest, WcfProjectService.DeleteProjectEventEntityFromProjectIdResponse>(request => { request.ProjectId = projectId; }, (service, request) => service.DeleteProjectEventEntityFromProjectId(request));
        }
        public ProjectEvent[] GetProjectEventList(int[] projectEventIds)
        {
            // The id array is sent unchanged, and the response array comes back through the array
            // overload of ProjectEventConverter.FromServices88.
            return ProjectEventConverter.FromServices88(Execute<WcfProjectService.GetProjectEventListRequest, WcfProjectService.GetProjectEventListResponse>(request => { request.ProjectEventIds = projectEventIds; }, (service, request) => service.GetProjectEventList(request)).Response);
        }
        public ProjectEvent[] GetMyProjectEvents()
        {
            // No request field is set, so nothing the caller passes selects which events are
            // returned.
            return ProjectEventConverter.FromServices88(Execute<WcfProjectService.GetMyProjectEventsRequest, WcfProjectService.GetMyProjectEventsResponse>(request => { }, (service, request) => service.GetMyProjectEvents(request)).Response);
        }
        public ProjectEvent[] GetProjectEventsOnPerson(int personId)
        {
            return ProjectEventConverter.FromServices88(Execute<WcfProjectService.GetProjectEventsOnPersonRequest, WcfProjectService.GetProjectEventsOnPersonResponse>(request => { request.PersonId = personId; }, (service, request) => service.GetProjectEventsOnPerson(request)).Response);
        }
        public Project[] GetProjectList(int[] projectIds)
        {
            return ProjectConverter.FromServices88(Execute<WcfProjectService.GetProjectListRequest, WcfProjectService.GetProjectListResponse>(request => { request.ProjectIds = projectIds; }, (service, request) => service.GetProjectList(request)).Response);
        }
        public Project[] GetMyProjects(bool includeMemberProjects)
        {
            // includeMemberProjects is copied into the request as given. GetMyMemberProjects below
            // is a separate operation with an empty request.
            return ProjectConverter.FromServices88(Execute<WcfProjectService.GetMyProjectsRequest, WcfProjectService.GetMyProjectsResponse>(request => { request.IncludeMemberProjects = includeMemberProjects; }, (service, request) => service.GetMyProjects(request)).Response);
        }
        public Project[] GetMyMemberProjects()
        {
            return ProjectConverter.FromServices88(Execute<WcfProjectService.GetMyMemberProjectsRequest, WcfProjectService.GetMyMemberProjectsResponse>(request => { }, (service, request) => service.GetMyMemberProjects(request)).Response);
        }
        public Project[] GetProjectsFromPerson(int personId)
        {
            return ProjectConverter.FromServices88(Execute<WcfProjectService.GetProjectsFromPersonRequest, WcfProjectService.GetProjectsFromPersonResponse>(request => { request.PersonId = personId; }, (service, request) => service.GetProjectsFromPerson(request)).Response);
        }
        public Project[] GetProjectsFromContact(int contactId)
        {
            return ProjectConverter.FromServices88(Execute<WcfProjectService.GetProjectsFromContactRequest, WcfProjectService.GetProjectsFromContactResponse>(request => { request.ContactId = contactId; }, (service, request) => service.GetProjectsFromContact(request)).Response);
        }
        public Project GetPublishedProject(int projectId)
        {
            // This calls GetPublishedProject rather than GetProject, but converts the result with
            // the same ProjectConverter.
            return ProjectConverter.FromServices88(Execute<WcfProjectService.GetPublishedProjectRequest, WcfProjectService.GetPublishedProjectResponse>(request => { request.ProjectId = projectId; }, (service, request) => service.GetPublishedProject(request)).Response);
        }
        public Project[] GetPublishedProjects(int[] projectIds)
        {
            // The id array is passed through as the same reference, and the results are converted
            // as an array.
            return ProjectConverter.FromServices88(Execute<WcfProjectService.GetPublishedProjectsRequest, WcfProjectService.GetPublishedProjectsResponse>(request => { request.ProjectIds = projectIds; }, (service, request) => service.GetPublishedProjects(request)).Response);
        }
        public Project[] GetMyPublishedProjects()
        {
            return ProjectConverter.FromServices88(Execute<WcfProjectService.GetMyPublishedProjectsRequest, WcfProjectService.GetMyPublishedProjectsResponse>(request => { }, (service, request) => service.GetMyPublishedProjects(request)).Response);
        }
        public Project[] GetPublishedProjectsOnPersonId(int personId)
        {
            return ProjectConverter.FromServices88(Execute<WcfProjectService.GetPublishedProjectsOnPersonIdRequest, WcfProjectService.GetPublishedProjectsOnPersonIdResponse>(request => { request.PersonId = personId; }, (service, request) => service.GetPublishedProjectsOnPersonId(request)).Response);
        }
        public ProjectMember GetProjectMember(int projectMemberId)
        {
            // This fetches one member by its own id. GetProjectMembers below takes a project id
            // and returns an array.
            return ProjectMemberConverter.FromServices88(Execute<WcfProjectService.GetProjectMemberRequest, WcfProjectService.GetProjectMemberResponse>(request => { request.ProjectMemberId = projectMemberId; }, (service, request) => service.GetProjectMember(request)).Response);
        }
        public ProjectMember[] GetProjectMembers(int projectId)
        {
            return ProjectMemberConverter.FromServices88(Execute<WcfProjectService.GetProjectMembersRequest, WcfProjectService.GetProjectMembersResponse>(request => { request.ProjectId = projectId; }, (service, request) => service.GetProjectMembers(request)).Response);
        }
        public ProjectMember UpdateProjectMember(ProjectMember projectMember)
        {
            // This has the same shape as SaveProjectMember: the member is converted out and the
            // returned member converted back. Only the service operation called differs.
            return ProjectMemberConverter.FromServices88(Execute<WcfProjectService.UpdateProjectMemberRequest, WcfProjectService.UpdateProjectMemberResponse>(request => { request.ProjectMember = ProjectMemberConverter.ToServices88(projectMember); }, (service, request) => service.UpdateProjectMember(request)).Response);
        }
        public ProjectMember[] GetProjectMembersById(int[] projectMemberIds)
        {
            // Member ids go out unchanged in one request, and the response array is converted by
            // ProjectMemberConverter.FromServices88.
            return ProjectMemberConverter.FromServices88(Execute<WcfProjectService.GetProjectMembersByIdRequest, WcfProjectService.GetProjectMembersByIdResponse>(request => { request.ProjectMemberIds = projectMemberIds; }, (service, request) => service.GetProjectMembersById(request)).Response);
        }
        public void SaveProjectMembersFunctionAndComment(int[] projectMemberIds, int roleId, string comment)
        {
            // One roleId and one comment are sent together with the whole projectMemberIds array
            // in a single request, not one request per member. roleId is assigned to the RoleId
            // field.
            Execute<WcfProjectService.SaveProjectMembersFunctionAndCommentRequest, WcfProjectService.SaveProjectMembersFunctionAndCommentResponse>(request => { request.ProjectMemberIds = projectMemberIds; request.RoleId = roleId; request.Comment = comment; }, (service, request) => service.SaveProjectMembersFunctionAndComment(request));
        }
    }
}
