/*
 * Request and response message contracts for a WCF project service. Each request class wraps one
 * operation's arguments in an element named by WrapperName, and each response class wraps one
 * member named Response, or no body member when nothing is returned. Requests derive from
 * SoWcfAuthenticatedRequest and responses from SoWcfResponse, so whatever those base types declare
 * travels with every message here. Every body member shares its wrapper's namespace, and Order
 * fixes element sequence inside the wrapper. Clients therefore depend on field names, namespaces
 * and orders staying unchanged. The classes are partial, so other declarations may add members to
 * these same types.
 */
using System;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;
using ZenreTix.Services;

namespace ZenreTix.Services86.Wcf.WcfProjectService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddProjectMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddProjectMembersRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order=0 puts this id first inside the AddProjectMembers wrapper, ahead of the member
        /// array. MessageBodyMemberAttribute sets no Name, so the XML element is named after the
        /// field itself. Renaming the field therefore renames the element and breaks existing
        /// callers. An int the sender never assigns goes out as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectEntityId;

        /// <summary>
        /// Order=1 places the array after the project id. Each element is a full ProjectMember, the
        /// same type that SaveProjectMember and UpdateProjectMember carry one at a time. On the
        /// sending side an unassigned field is null rather than an empty array. The paired
        /// AddProjectMembersResponse has no body member, so no per-member result comes back.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Services86.ProjectMember[] ProjectMembers;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultProjectEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultProjectEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultProjectEventEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultProjectEventEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultProjectMember", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultProjectMemberRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewEntry", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateNewEntryRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Carries a single DuplicateEntry, the same type GetDuplicatesResponse returns as an
        /// array, so an entry from that list can be sent back here. The matching
        /// CreateNewEntryResponse answers with a plain int rather than an entity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.DuplicateEntry Duplicate;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteProjectEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only argument to DeleteProjectEntity. DeleteProjectEntityResponse declares no body
        /// member, so the caller gets back nothing beyond what SoWcfResponse itself carries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectEventEntityFromProjectId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteProjectEventEntityFromProjectIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Keyed by the project's id, not by an event-entity id. This distinguishes it from
        /// DeleteProjectEventEntity, whose argument is ProjectEventEntityId. Both responses are
        /// empty, so a caller cannot tell from the body which entity, if any, was removed.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectEventEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteProjectEventEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Identifies the event entity directly. The wire element is ProjectEventEntityId, so the
        /// name must stay distinct from the ProjectId element used by the FromProjectId variant.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectEventEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectMemberByIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteProjectMemberByIdsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Deletes by member ids alone, with no project id in the message. DeleteProjectMembers
        /// instead takes a project id plus an array named MemberIds. This field shares its element
        /// name with GetProjectMembersById and SaveProjectMembersFunctionAndComment.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] ProjectMemberIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectMember", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteProjectMemberRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Single-id counterpart of DeleteProjectMemberByIds. It has Order=0 because it is the only
        /// body member. DeleteProjectMemberResponse carries no body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectMemberId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteProjectMembersRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order=0, so the project id is serialized before the id array. Both members sit in the
        /// DeleteProjectMembers wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectEntityId;

        /// <summary>
        /// Order=1, after ProjectEntityId. The element name is MemberIds, unlike the
        /// ProjectMemberIds used by other contracts in this namespace. Aligning the names would
        /// change this element on the wire and break existing callers.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int[] MemberIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDuplicateRules", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDuplicateRulesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDuplicates", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDuplicatesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only input to GetDuplicates. Unless the sender assigns it, it is a null string. The
        /// response lists DuplicateEntry objects; one of them can then be passed to CreateNewEntry
        /// as its Duplicate member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Name;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyMemberProjects", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMyMemberProjectsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyProjectEvents", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMyProjectEventsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyProjects", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMyProjectsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A bool the sender leaves unset goes out as false, so callers who want member projects
        /// must set it explicitly. GetMyMemberProjects is a separate operation with no parameters
        /// that returns the same Project[] shape.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool IncludeMemberProjects;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyPublishedProjects", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMyPublishedProjectsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextMilestone", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetNextMilestoneRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Project id for GetNextMilestone. The answer arrives as an Appointment in
        /// GetNextMilestoneResponse, not as a project type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextProjectStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetNextProjectStatusRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Project id for GetNextProjectStatus. The result is a bare int in
        /// GetNextProjectStatusResponse, with no wrapping entity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Fetches by entity id. GetProjectEntityResponse returns a ProjectEntity, the same type
        /// SaveProjectEntityRequest sends and SaveProjectEntityResponse returns, so a fetched
        /// entity can be edited and sent back. GetProject returns the different Project type for a
        /// ProjectId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectEventEntityFromProjectId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectEventEntityFromProjectIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Looks up the event entity through its project id. The response holds one
        /// ProjectEventEntity, not an array, even though the lookup is by project.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectEventEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectEventEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Direct lookup by event-entity id. It shares the element name ProjectEventEntityId with
        /// DeleteProjectEventEntityRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectEventEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectEventList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectEventListRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Batch lookup. GetProjectEventListResponse answers with ProjectEvent[], the lighter event
        /// type, not ProjectEventEntity. An unassigned field is null on the sending side.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] ProjectEventIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectEventOnPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectEventOnPersonRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order=0 places the project id before PersonId in the GetProjectEventOnPerson wrapper.
        /// Swapping the Order values would swap element positions on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;

        /// <summary>
        /// Order=1, after ProjectId. Given both a project and a person, the response holds a single
        /// ProjectEvent. GetProjectEventsOnPerson takes only a person and returns an array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int PersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectEvent", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectEventRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of a ProjectEvent, named differently from ProjectEventEntityId.
        /// GetProjectEventResponse returns the ProjectEvent type, not the entity type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectEventId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectEventsOnPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectEventsOnPersonRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only argument, with no project to narrow the search.
        /// GetProjectEventsOnPersonResponse returns a ProjectEvent array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectImageRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The project whose picture is requested. GetProjectImageResponse carries a
        /// System.Drawing.Image, the same type SetProjectImageRequest sends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectListRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Batch lookup by project ids, answered by a Project array in GetProjectListResponse. The
        /// same element name, ProjectIds, also appears in GetPublishedProjectsRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] ProjectIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMember", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectMemberRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Single member lookup. GetProjectMemberResponse returns one ProjectMember.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectMemberId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMembersById", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectMembersByIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Batch form of GetProjectMember, answered by a ProjectMember array. Its element name is
        /// shared with the delete-by-ids and function-and-comment requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] ProjectMemberIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectMembersRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Lists members by project rather than by member ids. Both this call and
        /// GetProjectMembersById return ProjectMember[].
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProject", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Returns the Project type, not ProjectEntity. The id element here is ProjectId, whereas
        /// GetProjectEntity uses ProjectEntityId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectsFromContact", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectsFromContactRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Contact id input for GetProjectsFromContact. The answer is a Project array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ContactId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectsFromPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectsFromPersonRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person id input for GetProjectsFromPerson. The answer is a Project array, the same shape
        /// as the contact variant.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedProject", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPublishedProjectRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Single published project by id. GetPublishedProjectResponse carries one Project.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedProjectsOnPersonId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPublishedProjectsOnPersonIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person id for GetPublishedProjectsOnPersonId. The answer is a Project array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedProjects", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPublishedProjectsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Batch form of GetPublishedProject. It reuses the ProjectIds element name from
        /// GetProjectListRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] ProjectIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasGuideActivities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class HasGuideActivitiesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Project id for HasGuideActivities. The answer is a bare bool in the response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasGuide", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class HasGuideRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Project id for HasGuide. It mirrors HasGuideActivities in shape, with one int in and one
        /// bool out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsNumberValid", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class IsNumberValidRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order=0, so the contact id precedes Number inside the IsNumberValid wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ContactId;

        /// <summary>
        /// Order=1, after ContactId. It is a string and null if unassigned. IsNumberValidResponse
        /// answers with one bool.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Number;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Merge", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class MergeRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order=0. Both project ids are plain ints with the same shape, so only the element names
        /// and order distinguish source from destination.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SourceProjectId;

        /// <summary>
        /// Order=1. A caller that swaps the values assigned to SourceProjectId and
        /// DestinationProjectId still sends a well-formed message with the roles reversed; nothing
        /// in the contract catches that.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int DestinationProjectId;

        /// <summary>
        /// Order=2, last in the Merge wrapper. An unset bool goes out as false. MergeResponse
        /// declares no body member, so the caller gets no merged result in the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public bool ReplaceEmptyFieldsOnDestination;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="OfferAutoNextStatusOnApppointmentCompleted", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class OfferAutoNextStatusOnApppointmentCompletedRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Appointment id for OfferAutoNextStatusOnApppointmentCompleted; the name is used here
        /// exactly as spelled. The response returns a single bool.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AppointmentId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveProjectEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The whole entity travels in the request. SaveProjectEntityResponse returns a
        /// ProjectEntity, so callers receive an entity back rather than just a status.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ProjectEntity ProjectEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectEventEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveProjectEventEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Full event entity to store. SaveProjectEventEntityResponse hands back a
        /// ProjectEventEntity of the same type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ProjectEventEntity ProjectEventEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectMember", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveProjectMemberRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The same ProjectMember type is used by UpdateProjectMemberRequest and returned by
        /// CreateDefaultProjectMember. The two requests have identical shapes and differ only in
        /// wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ProjectMember ProjectMember;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectMembersFunctionAndComment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveProjectMembersFunctionAndCommentRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order=0: the ids come first, ahead of the role and comment. The element name
        /// ProjectMemberIds is shared with other batch contracts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] ProjectMemberIds;

        /// <summary>
        /// Order=1. The message holds one RoleId next to the whole id array. A single call
        /// therefore cannot carry different roles for different members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int RoleId;

        /// <summary>
        /// Order=2. Like RoleId it is a single value for every id in the array, and it is null when
        /// unassigned. SaveProjectMembersFunctionAndCommentResponse declares no body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string Comment;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDuplicateRulesStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetDuplicateRulesStatusRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An array of the same DuplicateRule type that GetDuplicateRulesResponse returns, so rules
        /// read there can be changed and sent back. SetDuplicateRulesStatusResponse carries no
        /// body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.DuplicateRule[] Rules;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetProjectImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetProjectImageRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order=0, ahead of the image, inside the SetProjectImage wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;

        /// <summary>
        /// Order=1. This is a System.Drawing.Image object, which implements IDisposable, so code
        /// that builds or reads this message holds a disposable GDI+ resource.
        /// GetProjectImageResponse returns the same type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.Drawing.Image Image;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateProjectMember", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class UpdateProjectMemberRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Identical in shape to SaveProjectMemberRequest, with only the wrapper name differing.
        /// UpdateProjectMemberResponse returns a ProjectMember.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Services86.ProjectMember ProjectMember;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultProjectEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultProjectEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// CreateDefaultProjectEntityRequest declares no body member of its own, so this returned
        /// entity is built without any project-specific input in the request. Every response field
        /// is named Response. On the wire this gives, for example, a
        /// CreateDefaultProjectEntityResponse wrapper holding a Response element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ProjectEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveProjectEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the saved entity as the same ProjectEntity type that was sent in
        /// SaveProjectEntityRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ProjectEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteProjectEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultProjectEventEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultProjectEventEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Default event entity, produced from a request that has no body members of its own.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ProjectEventEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectEventEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveProjectEventEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Result of SaveProjectEventEntity, of the same type as the ProjectEventEntity that was
        /// sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ProjectEventEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectEventEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteProjectEventEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultProjectMemberResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultProjectMemberResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Default member, of the ProjectMember type that SaveProjectMember and UpdateProjectMember
        /// accept.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ProjectMember Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectMemberResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveProjectMemberResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The ProjectMember returned after SaveProjectMember.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ProjectMember Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectMemberResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteProjectMemberResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// GetProject answers with the Project type. GetProjectEntity answers with ProjectEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Project Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The ProjectEntity found for the requested ProjectEntityId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ProjectEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddProjectMembersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddProjectMembersResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectMembersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteProjectMembersResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectMemberByIdsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteProjectMemberByIdsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextMilestoneResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetNextMilestoneResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// GetNextMilestone answers with an Appointment rather than a project type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Appointment Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="OfferAutoNextStatusOnApppointmentCompletedResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class OfferAutoNextStatusOnApppointmentCompletedResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A bool, false by default on the sending side, is the whole answer for
        /// OfferAutoNextStatusOnApppointmentCompleted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextProjectStatusResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetNextProjectStatusResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A bare int is the whole answer of GetNextProjectStatus.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectEventResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectEventResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Single ProjectEvent for the requested ProjectEventId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ProjectEvent Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectEventOnPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectEventOnPersonResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// One ProjectEvent, not an array, for the project-and-person pair in the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ProjectEvent Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectEventEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectEventEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Single event entity for the requested ProjectEventEntityId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ProjectEventEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectEventEntityFromProjectIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectEventEntityFromProjectIdResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// One ProjectEventEntity for the given ProjectId, returned as a single value rather than
        /// an array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ProjectEventEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectEventEntityFromProjectIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteProjectEventEntityFromProjectIdResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectEventListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectEventListResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// ProjectEvent array for the ids in GetProjectEventListRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ProjectEvent[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyProjectEventsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMyProjectEventsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// GetMyProjectEventsRequest declares no body member, so this list comes back without any
        /// explicit filter in the message body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ProjectEvent[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectEventsOnPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectEventsOnPersonResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// ProjectEvent array for the single PersonId sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ProjectEvent[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectListResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Project array for the ids in GetProjectListRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Project[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyProjectsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMyProjectsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The content of this array depends on the IncludeMemberProjects flag sent in
        /// GetMyProjectsRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Project[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyMemberProjectsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMyMemberProjectsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Project array from a request with no body members of its own.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Project[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectsFromPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectsFromPersonResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Project array for the PersonId in GetProjectsFromPersonRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Project[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectsFromContactResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectsFromContactResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Project array for the ContactId in GetProjectsFromContactRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Project[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedProjectResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPublishedProjectResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single Project, not an array, for the requested ProjectId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Project Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedProjectsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPublishedProjectsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Project array for the ProjectIds sent in GetPublishedProjectsRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Project[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyPublishedProjectsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMyPublishedProjectsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Project array from a request that declares no body members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Project[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedProjectsOnPersonIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPublishedProjectsOnPersonIdResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Project array for the PersonId in GetPublishedProjectsOnPersonIdRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.Project[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectMemberResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Single ProjectMember for the ProjectMemberId sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ProjectMember Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMembersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectMembersResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// ProjectMember array for the ProjectId in GetProjectMembersRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ProjectMember[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateProjectMemberResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class UpdateProjectMemberResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// UpdateProjectMember returns a ProjectMember, the same type SaveProjectMemberResponse
        /// carries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ProjectMember Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMembersByIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectMembersByIdResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// ProjectMember array for the ProjectMemberIds sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ProjectMember[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectMembersFunctionAndCommentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveProjectMembersFunctionAndCommentResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProjectImageResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The same disposable System.Drawing.Image type that SetProjectImageRequest sends, so
        /// whoever receives it holds an object that implements IDisposable.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.Drawing.Image Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetProjectImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetProjectImageResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDuplicatesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDuplicatesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// DuplicateEntry array for the Name in GetDuplicatesRequest. Any one entry can be passed
        /// to CreateNewEntryRequest as its Duplicate member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.DuplicateEntry[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewEntryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateNewEntryResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// CreateNewEntry answers with a plain int rather than with an entity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDuplicateRulesStatusResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetDuplicateRulesStatusResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDuplicateRulesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDuplicateRulesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The same DuplicateRule type that SetDuplicateRulesStatusRequest sends back as its Rules
        /// array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.DuplicateRule[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="MergeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class MergeResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="IsNumberValidResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class IsNumberValidResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Single bool answering IsNumberValid for the contact and number sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasGuideResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class HasGuideResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Bool answer for HasGuide, of the same shape as HasGuideActivitiesResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasGuideActivitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class HasGuideActivitiesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Bool answer for HasGuideActivities, the last contract in the namespace. Like every other
        /// response field, it is serialized as an element named Response inside its wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool Response;
    }
}
