using System.ServiceModel;

using ZenreTix.Services;
using ZenreTix.Services85.Wcf.WcfProjectService;

namespace ZenreTix.Services85.Wcf.WcfProjectService
{
    /// <summary>
    /// Request for method GetProjectsFromPerson
    /// </summary>
    [MessageContract(WrapperName = "GetProjectsFromPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetProjectsFromPersonRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The two names in MessageContract and the Namespace on each MessageBodyMember fix the XML
        /// that is exchanged: body members go inside a wrapper element named by WrapperName in
        /// WrapperNamespace. If the wrapper name, a member name or a namespace is renamed, existing
        /// clients and the service no longer produce matching messages. The same holds for every
        /// request in this file.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;
        /// <summary>
        /// PersonId stays 0 here and in the header-only constructor. A request built either way
        /// asks for person id 0 unless the field is set afterwards.
        /// </summary>
        public GetProjectsFromPersonRequest() { }

        /// <summary>
        /// Constructor that sets credentials and time zone fields
        /// </summary>
        public GetProjectsFromPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Constructor that sets credentials, time zone, and input parameter fields
        /// </summary>
        public GetProjectsFromPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId)
            : base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }
    }

    /// <summary>
    /// Request for method GetProjectsFromContact
    /// </summary>
    [MessageContract(WrapperName = "GetProjectsFromContact", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetProjectsFromContactRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ContactId;
        /// <summary>
        /// ContactId keeps its default of 0 unless the three-argument constructor or a direct
        /// assignment sets it.
        /// </summary>
        public GetProjectsFromContactRequest() { }

        /// <summary>
        /// Constructor that sets credentials and time zone fields
        /// </summary>
        public GetProjectsFromContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Constructor that sets credentials, time zone, and input parameter fields
        /// </summary>
        public GetProjectsFromContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId)
            : base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
        }
    }

    /// <summary>
    /// Request for method GetPublishedProject
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedProject", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetPublishedProjectRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ProjectId;
        /// <summary>
        /// ProjectId is 0 until set. The single-id request and the array request below are separate
        /// messages with separate wrapper names.
        /// </summary>
        public GetPublishedProjectRequest() { }

        /// <summary>
        /// Constructor that sets credentials and time zone fields
        /// </summary>
        public GetPublishedProjectRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Constructor that sets credentials, time zone, and input parameter fields
        /// </summary>
        public GetPublishedProjectRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId)
            : base(soCredentials, timeZone)
        {
            this.ProjectId = projectId;
        }
    }

    /// <summary>
    /// Request for method GetPublishedProjects
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedProjects", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetPublishedProjectsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// When nothing sets ProjectIds, it stays null rather than becoming an empty array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] ProjectIds;
        public GetPublishedProjectsRequest() { }

        /// <summary>
        /// Constructor that sets credentials and time zone fields
        /// </summary>
        public GetPublishedProjectsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Constructor that sets credentials, time zone, and input parameter fields
        /// </summary>
        public GetPublishedProjectsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] projectIds)
            : base(soCredentials, timeZone)
        {
            // This stores the caller's array reference without copying it. Any change made to that
            // array before sending is what goes out.
            this.ProjectIds = projectIds;
        }
    }

    /// <summary>
    /// Request for method GetMyPublishedProjects
    /// </summary>
    [MessageContract(WrapperName = "GetMyPublishedProjects", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetMyPublishedProjectsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This message has no body members, so the wrapper element is empty. Only the headers set
        /// by the base class carry input.
        /// </summary>
        public GetMyPublishedProjectsRequest() { }

        /// <summary>
        /// Constructor that sets credentials and time zone fields
        /// </summary>
        public GetMyPublishedProjectsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Request for method GetPublishedProjectsOnPersonId
    /// </summary>
    [MessageContract(WrapperName = "GetPublishedProjectsOnPersonId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetPublishedProjectsOnPersonIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;
        /// <summary>
        /// PersonId is 0 unless it is set. The message reuses the same field name as
        /// GetProjectsFromPersonRequest, but its wrapper name makes it a different operation.
        /// </summary>
        public GetPublishedProjectsOnPersonIdRequest() { }

        /// <summary>
        /// Constructor that sets credentials and time zone fields
        /// </summary>
        public GetPublishedProjectsOnPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Constructor that sets credentials, time zone, and input parameter fields
        /// </summary>
        public GetPublishedProjectsOnPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId)
            : base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }
    }

    /// <summary>
    /// Request for method GetProjectMember
    /// </summary>
    [MessageContract(WrapperName = "GetProjectMember", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetProjectMemberRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This takes a project member id, while GetProjectMembersRequest takes a project id. Both
        /// are plain ints, so passing one in place of the other is not caught here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ProjectMemberId;
        public GetProjectMemberRequest() { }

        /// <summary>
        /// Constructor that sets credentials and time zone fields
        /// </summary>
        public GetProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Constructor that sets credentials, time zone, and input parameter fields
        /// </summary>
        public GetProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectMemberId)
            : base(soCredentials, timeZone)
        {
            this.ProjectMemberId = projectMemberId;
        }
    }

    /// <summary>
    /// Request for method GetProjectMembers
    /// </summary>
    [MessageContract(WrapperName = "GetProjectMembers", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetProjectMembersRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ProjectId;
        public GetProjectMembersRequest() { }

        /// <summary>
        /// Constructor that sets credentials and time zone fields
        /// </summary>
        public GetProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Constructor that sets credentials, time zone, and input parameter fields
        /// </summary>
        public GetProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId)
            : base(soCredentials, timeZone)
        {
            this.ProjectId = projectId;
        }
    }

    /// <summary>
    /// Request for method UpdateProjectMember
    /// </summary>
    [MessageContract(WrapperName = "UpdateProjectMember", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class UpdateProjectMemberRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ProjectMember is a reference type and stays null with the parameterless or header-only
        /// constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ProjectMember ProjectMember;
        public UpdateProjectMemberRequest() { }

        /// <summary>
        /// Constructor that sets credentials and time zone fields
        /// </summary>
        public UpdateProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Constructor that sets credentials, time zone, and input parameter fields
        /// </summary>
        public UpdateProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ProjectMember projectMember)
            : base(soCredentials, timeZone)
        {
            // The object is stored by reference, not copied, so edits to it before sending are
            // included.
            this.ProjectMember = projectMember;
        }
    }

    /// <summary>
    /// Request for method GetProjectMembersById
    /// </summary>
    [MessageContract(WrapperName = "GetProjectMembersById", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetProjectMembersByIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] ProjectMemberIds;
        public GetProjectMembersByIdRequest() { }

        /// <summary>
        /// Constructor that sets credentials and time zone fields
        /// </summary>
        public GetProjectMembersByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Constructor that sets credentials, time zone, and input parameter fields
        /// </summary>
        public GetProjectMembersByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] projectMemberIds)
            : base(soCredentials, timeZone)
        {
            this.ProjectMemberIds = projectMemberIds;
        }
    }

    /// <summary>
    /// Request for method SaveProjectMembersFunctionAndComment
    /// </summary>
    [MessageContract(WrapperName = "SaveProjectMembersFunctionAndComment", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveProjectMembersFunctionAndCommentRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order gives the element sequence inside the wrapper: ids, then RoleId, then Comment.
        /// Reordering, or inserting a member ahead of an existing one, changes the sequence the
        /// other side expects.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] ProjectMemberIds;
        /// <summary>
        /// A single RoleId and a single Comment go with the whole id list, not one per id.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int RoleId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string Comment;
        /// <summary>
        /// With this or the header-only constructor, ProjectMemberIds and Comment are null and
        /// RoleId is 0.
        /// </summary>
        public SaveProjectMembersFunctionAndCommentRequest() { }

        /// <summary>
        /// Constructor that sets credentials and time zone fields
        /// </summary>
        public SaveProjectMembersFunctionAndCommentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Constructor that sets credentials, time zone, and input parameter fields
        /// </summary>
        public SaveProjectMembersFunctionAndCommentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] projectMemberIds, int roleId, string comment)
            : base(soCredentials, timeZone)
        {
            this.ProjectMemberIds = projectMemberIds;
            this.RoleId = roleId;
            this.Comment = comment;
        }
    }
}
