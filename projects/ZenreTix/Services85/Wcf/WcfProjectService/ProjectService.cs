/*
 * Request message contracts for the project operations: each class carries one operation's
 * arguments to the service and has no other behaviour. Every class derives from
 * SoWcfAuthenticatedRequest and passes the credentials and time zone straight to that base
 * constructor, so its own public fields hold only that operation's arguments. Because IsWrapped is
 * true, WCF writes those fields inside a single element named by WrapperName in the shared
 * namespace, in ascending MessageBodyMember Order. No constructor checks its arguments; each one
 * only assigns them to fields, so a field left unassigned goes on the wire at its default value, 0
 * or null.
 */
namespace ZenreTix.Services85.Wcf.WcfProjectService {
    using System.ServiceModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Has no body members, so the wrapper element goes out empty and the request is told apart
    /// only by its wrapper name; the only data it carries is whatever the base holds.
    /// </summary>
    [MessageContractAttribute(WrapperName="CreateDefaultProjectEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultProjectEntityRequest : SoWcfAuthenticatedRequest {

        /// <summary>
        /// Calls the base's parameterless constructor, so neither the credentials nor the time zone
        /// is supplied here; set them on the base before sending if the operation needs them.
        /// </summary>
        public CreateDefaultProjectEntityRequest() {
        }

        /// <summary>
        /// Calls the base constructor with both values and adds nothing else, because the request
        /// has no fields of its own to fill.
        /// </summary>
        public CreateDefaultProjectEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
    }

    /// <summary>
    /// Carries exactly one body member, the entity to save; since it is the only member, Order 0
    /// affects nothing until a second member is added.
    /// </summary>
    [MessageContractAttribute(WrapperName="SaveProjectEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveProjectEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Stays null unless the three-argument constructor or a later assignment sets it, and
        /// whatever it holds at send time is what gets serialized.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ProjectEntity ProjectEntity;
        
        public SaveProjectEntityRequest() {
        }
        
        /// <summary>
        /// Leaves ProjectEntity at null, so a caller using this overload must assign the field
        /// before sending.
        /// </summary>
        public SaveProjectEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        
        public SaveProjectEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ProjectEntity projectEntity) :
                base(soCredentials, timeZone) {
            this.ProjectEntity = projectEntity;
        }
    }

    /// <summary>
    /// Identifies the target by integer id alone; the body holds one int element, with no other
    /// criteria.
    /// </summary>
    [MessageContractAttribute(WrapperName="DeleteProjectEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteProjectEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// An int defaults to 0, so a request built with the two-argument or parameterless
        /// constructor sends 0 unless the field is assigned afterwards.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ProjectEntityId;
        
        public DeleteProjectEntityRequest() {
        }
        
        public DeleteProjectEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        
        public DeleteProjectEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectEntityId) :
                base(soCredentials, timeZone) {
            this.ProjectEntityId = projectEntityId;
        }
    }

    /// <summary>
    /// Another request whose body is empty, the same shape as CreateDefaultProjectEntityRequest,
    /// with only a different wrapper name.
    /// </summary>
    [MessageContractAttribute(WrapperName="CreateDefaultProjectEventEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultProjectEventEntityRequest : SoWcfAuthenticatedRequest {

        public CreateDefaultProjectEventEntityRequest() {
        }

        public CreateDefaultProjectEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
    }

    /// <summary>
    /// Same shape as SaveProjectEntityRequest, but the single body member is a ProjectEventEntity,
    /// serialized under the field name ProjectEventEntity.
    /// </summary>
    [MessageContractAttribute(WrapperName="SaveProjectEventEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveProjectEventEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Null until assigned; the three-argument constructor is the only place in this class that
        /// sets it.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ProjectEventEntity ProjectEventEntity;
        
        public SaveProjectEventEntityRequest() {
        }
        
        public SaveProjectEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        
        public SaveProjectEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ProjectEventEntity projectEventEntity) :
                base(soCredentials, timeZone) {
            this.ProjectEventEntity = projectEventEntity;
        }
    }

    /// <summary>
    /// Deletion by a single int id; the element name on the wire comes from the field name
    /// ProjectEventEntityId.
    /// </summary>
    [MessageContractAttribute(WrapperName="DeleteProjectEventEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteProjectEventEntityRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ProjectEventEntityId;
        
        public DeleteProjectEventEntityRequest() {
        }
        
        public DeleteProjectEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        
        public DeleteProjectEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectEventEntityId) :
                base(soCredentials, timeZone) {
            this.ProjectEventEntityId = projectEventEntityId;
        }
    }

    /// <summary>
    /// Empty body again; its only difference from the other default-creation requests is the
    /// wrapper name.
    /// </summary>
    [MessageContractAttribute(WrapperName="CreateDefaultProjectMember", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultProjectMemberRequest : SoWcfAuthenticatedRequest {

        public CreateDefaultProjectMemberRequest() {
        }

        public CreateDefaultProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
    }

    /// <summary>
    /// The body is one ProjectMember object, which stays null unless the three-argument constructor
    /// or an assignment supplies it.
    /// </summary>
    [MessageContractAttribute(WrapperName="SaveProjectMember", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveProjectMemberRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ProjectMember ProjectMember;
        
        public SaveProjectMemberRequest() {
        }
        
        public SaveProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        
        public SaveProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ProjectMember projectMember) :
                base(soCredentials, timeZone) {
            this.ProjectMember = projectMember;
        }
    }

    /// <summary>
    /// Removes a single member by id; use DeleteProjectMembersRequest or
    /// DeleteProjectMemberByIdsRequest to send many ids in one message.
    /// </summary>
    [MessageContractAttribute(WrapperName="DeleteProjectMember", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteProjectMemberRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ProjectMemberId;
        
        public DeleteProjectMemberRequest() {
        }
        
        public DeleteProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        
        public DeleteProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectMemberId) :
                base(soCredentials, timeZone) {
            this.ProjectMemberId = projectMemberId;
        }
    }

    /// <summary>
    /// Holds the id in a field named ProjectId, not ProjectEntityId as in GetProjectEntityRequest,
    /// so the two requests produce differently named body elements even though both carry one int.
    /// </summary>
    [MessageContractAttribute(WrapperName="GetProject", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetProjectRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ProjectId;
        
        public GetProjectRequest() {
        }
        
        public GetProjectRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        
        public GetProjectRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) :
                base(soCredentials, timeZone) {
            this.ProjectId = projectId;
        }
    }

    /// <summary>
    /// Same shape as GetProjectRequest, except the id element is named ProjectEntityId.
    /// </summary>
    [MessageContractAttribute(WrapperName="GetProjectEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetProjectEntityRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ProjectEntityId;
        
        public GetProjectEntityRequest() {
        }
        
        public GetProjectEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        
        public GetProjectEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectEntityId) :
                base(soCredentials, timeZone) {
            this.ProjectEntityId = projectEntityId;
        }
    }

    /// <summary>
    /// The first request here with two body members; the Order values put the project id first and
    /// the member array second, and swapping them would swap the element order in the message.
    /// </summary>
    [MessageContractAttribute(WrapperName="AddProjectMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class AddProjectMembersRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ProjectEntityId;
        
        /// <summary>
        /// Passed through as given: a null or empty array is stored unchanged, and nothing here
        /// limits its length or removes duplicate members.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public ProjectMember[] ProjectMembers;
        
        public AddProjectMembersRequest() {
        }
        
        public AddProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Assigns both fields in the same order as their Order values, though assignment order has
        /// no effect on how they are serialized.
        /// </summary>
        public AddProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectEntityId, ProjectMember[] projectMembers) :
                base(soCredentials, timeZone) {
            this.ProjectEntityId = projectEntityId;
            this.ProjectMembers = projectMembers;
        }
    }

    /// <summary>
    /// Pairs a project id with an array of member ids, unlike DeleteProjectMemberByIdsRequest,
    /// whose body carries only the id array.
    /// </summary>
    [MessageContractAttribute(WrapperName="DeleteProjectMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteProjectMembersRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ProjectEntityId;
        
        /// <summary>
        /// Stored as given, so duplicate ids, an empty array or null all reach the wire unchanged.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int[] MemberIds;
        
        public DeleteProjectMembersRequest() {
        }
        
        public DeleteProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        
        public DeleteProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectEntityId, int[] memberIds) :
                base(soCredentials, timeZone) {
            this.ProjectEntityId = projectEntityId;
            this.MemberIds = memberIds;
        }
    }

    /// <summary>
    /// Takes only the int id; the body has no other member.
    /// </summary>
    [MessageContractAttribute(WrapperName="GetProjectImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetProjectImageRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ProjectId;
        
        public GetProjectImageRequest() {
        }
        
        public GetProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        
        public GetProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) :
                base(soCredentials, timeZone) {
            this.ProjectId = projectId;
        }
    }

    /// <summary>
    /// The id goes at Order 0 and the image bytes at Order 1, so the id element always comes before
    /// the image in the wrapper.
    /// </summary>
    [MessageContractAttribute(WrapperName="SetProjectImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetProjectImageRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ProjectId;
        
        /// <summary>
        /// Carries raw bytes that this class never reads, checks or limits in size; the whole array
        /// becomes part of the message body.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public byte[] Image;
        
        public SetProjectImageRequest() {
        }
        
        public SetProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        
        public SetProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId, byte[] image) :
                base(soCredentials, timeZone) {
            this.ProjectId = projectId;
            this.Image = image;
        }
    }

    /// <summary>
    /// Sends member ids without a project id, so the ids alone select what the operation acts on.
    /// </summary>
    [MessageContractAttribute(WrapperName="DeleteProjectMemberByIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteProjectMemberByIdsRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Null unless the two-argument constructor is bypassed in favour of the three-argument one
        /// or the field is assigned later; an empty array is passed on as it is.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int[] ProjectMemberIds;
        
        public DeleteProjectMemberByIdsRequest() {
        }
        
        public DeleteProjectMemberByIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        
        public DeleteProjectMemberByIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] projectMemberIds) :
                base(soCredentials, timeZone) {
            this.ProjectMemberIds = projectMemberIds;
        }
    }

    /// <summary>
    /// The only request here whose body holds a string; the name is sent as given, with no trimming
    /// or check for empty or null.
    /// </summary>
    [MessageContractAttribute(WrapperName="GetDuplicates", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetDuplicatesRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Defaults to null, so a request built with the shorter constructors sends no name unless
        /// the field is assigned.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string Name;
        
        public GetDuplicatesRequest() {
        }
        
        public GetDuplicatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        
        public GetDuplicatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name) :
                base(soCredentials, timeZone) {
            this.Name = name;
        }
    }
}
