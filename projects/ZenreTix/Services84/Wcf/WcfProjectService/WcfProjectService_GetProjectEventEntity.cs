/*
 * Defines WCF message contracts for project event, project and project member calls, each a
 * subclass of the authenticated base request. Every class follows one pattern: a wrapped body
 * named by WrapperName in one shared namespace, zero to three public body members, a parameterless
 * constructor, and a constructor that only forwards credentials and time zone to the base. Classes
 * with members add a third constructor that also fills them. Callers build a request with one of
 * these constructors and hand it to WCF, which writes the fields as children of the wrapper in
 * Order sequence.
 */
using System.ServiceModel;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfProjectService
{
    #region Messages

    #region Project Event

    /// <summary>
    /// The wrapper element is GetProjectEventEntity, without the Request suffix. Renaming the class
    /// leaves the wire format alone, but editing WrapperName or WrapperNamespace changes the
    /// element peers must send.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "GetProjectEventEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetProjectEventEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Written as a child of the wrapper in the same namespace. Order 0 puts it first, which
        /// only matters once a second member is added.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public  int ProjectEventEntityId;

        /// <summary>
        /// Leaves ProjectEventEntityId at 0, the int default, so a request built this way and sent
        /// unchanged asks for id 0.
        /// </summary>
        public GetProjectEventEntityRequest()
        {
        }

        /// <summary>
        /// Only forwards credentials and time zone to the base request; the id stays 0 until
        /// assigned.
        /// </summary>
        public GetProjectEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Runs the base setup first, then stores the id.
        /// </summary>
        public GetProjectEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectEventEntityId)
            : base(soCredentials, timeZone)
        {
            this.ProjectEventEntityId = projectEventEntityId;
        }
    }

    /// <summary>
    /// Carries one int, ProjectId. Its shape matches DeleteProjectEventEntityFromProjectIdRequest,
    /// so only the wrapper name tells the two apart on the wire.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "GetProjectEventEntityFromProjectId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetProjectEventEntityFromProjectIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public  int ProjectId;

        public GetProjectEventEntityFromProjectIdRequest()
        {
        }

        public GetProjectEventEntityFromProjectIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets ProjectId after the base constructor. With either shorter constructor it remains 0.
        /// </summary>
        public GetProjectEventEntityFromProjectIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId)
            : base(soCredentials, timeZone)
        {
            this.ProjectId = projectId;
        }
    }

    /// <summary>
    /// Same single-int body as the GetProjectEventEntityFromProjectId request. Using one class in
    /// place of the other sends a different wrapper with identical contents, and nothing else in
    /// the message would show the mix-up.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "DeleteProjectEventEntityFromProjectId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class DeleteProjectEventEntityFromProjectIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public  int ProjectId;

        public DeleteProjectEventEntityFromProjectIdRequest()
        {
        }

        public DeleteProjectEventEntityFromProjectIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public DeleteProjectEventEntityFromProjectIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId)
            : base(soCredentials, timeZone)
        {
            this.ProjectId = projectId;
        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "GetProjectEventList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetProjectEventListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null unless set directly or through the three-argument constructor; the shorter
        /// constructors leave it null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public  int[] ProjectEventIds;

        public GetProjectEventListRequest()
        {
        }

        public GetProjectEventListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the caller's array reference, not a copy. Changes the caller makes to that array
        /// before the message is written are sent too: passing new[] {4, 7} and then setting
        /// element 1 to 9 sends 4 and 9.
        /// </summary>
        public GetProjectEventListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] projectEventIds)
            : base(soCredentials, timeZone)
        {
            this.ProjectEventIds = projectEventIds;
        }
    }

    /// <summary>
    /// Has no body members, so the wrapper element is empty and the request carries nothing beyond
    /// what the base class adds.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "GetMyProjectEvents", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetMyProjectEventsRequest : SoWcfAuthenticatedRequest
    {
        public GetMyProjectEventsRequest()
        {
        }

        public GetMyProjectEventsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "GetProjectEventsOnPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetProjectEventsOnPersonRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 when built with either shorter constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public  int PersonId;

        public GetProjectEventsOnPersonRequest()
        {
        }

        public GetProjectEventsOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetProjectEventsOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId)
            : base(soCredentials, timeZone)
        {
            // Assigned after base setup, like every id constructor in this file.
            this.PersonId = personId;
        }
    }

    #endregion

    #region Project
    
    [MessageContract(IsWrapped = true, WrapperName = "GetProjectList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetProjectListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same array rules as ProjectEventIds: null by default, and the caller's reference is kept
        /// rather than copied.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public  int[] ProjectIds;

        public GetProjectListRequest()
        {
        }

        public GetProjectListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetProjectListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] projectIds)
            : base(soCredentials, timeZone)
        {
            this.ProjectIds = projectIds;
        }
    }
    
    [MessageContract(IsWrapped = true, WrapperName = "GetMyProjects", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetMyProjectsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A bool defaults to false, so this flag is true only when passed to the three-argument
        /// constructor or set afterwards.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public  bool IncludeMemberProjects;

        public GetMyProjectsRequest()
        {
        }

        public GetMyProjectsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetMyProjectsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeMemberProjects)
            : base(soCredentials, timeZone)
        {
            this.IncludeMemberProjects = includeMemberProjects;
        }
    }
    
    /// <summary>
    /// Carries no body members, unlike GetMyProjectsRequest, which sends a flag in its body.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "GetMyMemberProjects", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetMyMemberProjectsRequest : SoWcfAuthenticatedRequest
    {
        public GetMyMemberProjectsRequest()
        {
        }

        public GetMyMemberProjectsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(IsWrapped = true, WrapperName = "GetProjectsFromPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetProjectsFromPersonRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 unless supplied.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public  int PersonId;

        public GetProjectsFromPersonRequest()
        {
        }

        public GetProjectsFromPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetProjectsFromPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId)
            : base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }
    }
    
    [MessageContract(IsWrapped = true, WrapperName = "GetProjectsFromContact", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetProjectsFromContactRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 unless supplied. It is the only contact-keyed field in this file.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public  int ContactId;

        public GetProjectsFromContactRequest()
        {
        }

        public GetProjectsFromContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetProjectsFromContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId)
            : base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
        }
    }
    
    [MessageContract(IsWrapped = true, WrapperName = "GetPublishedProject", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetPublishedProjectRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Single-id counterpart of GetPublishedProjectsRequest; the two differ in wrapper name and
        /// in int versus int[].
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public  int ProjectId;

        public GetPublishedProjectRequest()
        {
        }

        public GetPublishedProjectRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetPublishedProjectRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId)
            : base(soCredentials, timeZone)
        {
            this.ProjectId = projectId;
        }
    }
    
    [MessageContract(IsWrapped = true, WrapperName = "GetPublishedProjects", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetPublishedProjectsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null by default. The three-argument constructor stores the given array reference as is.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public  int[] ProjectIds;

        public GetPublishedProjectsRequest()
        {
        }

        public GetPublishedProjectsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetPublishedProjectsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] projectIds)
            : base(soCredentials, timeZone)
        {
            this.ProjectIds = projectIds;
        }
    }  
    
    /// <summary>
    /// Carries no body members, so its wrapper element is sent empty.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "GetMyPublishedProjects", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetMyPublishedProjectsRequest : SoWcfAuthenticatedRequest
    {
        public GetMyPublishedProjectsRequest()
        {
        }

        public GetMyPublishedProjectsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
    
    [MessageContract(IsWrapped = true, WrapperName = "GetPublishedProjectsOnPersonId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetPublishedProjectsOnPersonIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 unless supplied through the three-argument constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public  int PersonId;

        public GetPublishedProjectsOnPersonIdRequest()
        {
        }

        public GetPublishedProjectsOnPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetPublishedProjectsOnPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId)
            : base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }
    }
    #endregion
    #region Project Member
    
    [MessageContract(IsWrapped = true, WrapperName = "GetProjectMember", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetProjectMemberRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single member id that defaults to 0. GetProjectMembersByIdRequest takes an array of
        /// the same kind of ids instead.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public  int ProjectMemberId;

        public GetProjectMemberRequest()
        {
        }

        public GetProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectMemberId)
            : base(soCredentials, timeZone)
        {
            this.ProjectMemberId = projectMemberId;
        }
    }
    
    [MessageContract(IsWrapped = true, WrapperName = "GetProjectMembers", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetProjectMembersRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sits in the project member group but is keyed by ProjectId, not by a member id.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public  int ProjectId;

        public GetProjectMembersRequest()
        {
        }

        public GetProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId)
            : base(soCredentials, timeZone)
        {
            this.ProjectId = projectId;
        }
    }
    
    [MessageContract(IsWrapped = true, WrapperName = "UpdateProjectMember", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class UpdateProjectMemberRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member here that holds an object rather than ids. It is null until
        /// assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public  ProjectMember ProjectMember;

        public UpdateProjectMemberRequest()
        {
        }

        public UpdateProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public UpdateProjectMemberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ProjectMember projectMember)
            : base(soCredentials, timeZone)
        {
            // Keeps the caller's object reference, so edits made to that object before the message
            // is written are sent too.
            this.ProjectMember = projectMember;
        }
    }
    
    [MessageContract(IsWrapped = true, WrapperName = "GetProjectMembersById", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GetProjectMembersByIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null unless supplied. The three-argument constructor stores the caller's array rather
        /// than a copy.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public  int[] ProjectMemberIds;

        public GetProjectMembersByIdRequest()
        {
        }

        public GetProjectMembersByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetProjectMembersByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] projectMemberIds)
            : base(soCredentials, timeZone)
        {
            this.ProjectMemberIds = projectMemberIds;
        }
    }
    
    [MessageContract(IsWrapped = true, WrapperName = "SaveProjectMembersFunctionAndComment", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class SaveProjectMembersFunctionAndCommentRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Three body members are written in Order 0, 1, 2: the id array, then RoleId, then
        /// Comment. Changing an Order value reorders the elements on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public  int[] ProjectMemberIds;
        /// <summary>
        /// A single RoleId sits beside the whole id array, so every id in one request is sent with
        /// the same role value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public  int RoleId;
        /// <summary>
        /// A single Comment, likewise sent once for all ids in ProjectMemberIds.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public  string Comment;

        /// <summary>
        /// Leaves ProjectMemberIds and Comment null and RoleId 0.
        /// </summary>
        public SaveProjectMembersFunctionAndCommentRequest()
        {
        }

        public SaveProjectMembersFunctionAndCommentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Fills all three fields after base setup. For example, ids {3, 5} with role 2 make one
        /// message that holds both ids, one role and one comment.
        /// </summary>
        public SaveProjectMembersFunctionAndCommentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] projectMemberIds, int roleId, string comment)
            : base(soCredentials, timeZone)
        {
            this.ProjectMemberIds = projectMemberIds;
            this.RoleId = roleId;
            this.Comment = comment;
        }
    }
    #endregion
    #endregion
}
