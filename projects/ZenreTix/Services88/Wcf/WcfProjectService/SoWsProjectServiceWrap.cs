/*
 * Defines two request message contracts for project member operations, each wrapped in an element
 * named after its operation in the Services88 namespace. Both carry project member ids as an int
 * array. The save request adds a role id and a comment after that array. The credentials and time
 * zone arguments go straight to the SoWcfAuthenticatedRequest base constructor.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services88;
using System.CodeDom.Compiler;

namespace ZenreTix.Services88.Wcf.WcfProjectService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    using ZenreTix.Services88;

    [System.ServiceModel.MessageContract(WrapperName="GetProjectMembersById", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetProjectMembersByIdRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// A request built without this field sends a null array; no constructor checks for null or
        /// empty arrays.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] ProjectMemberIds;
    
        public GetProjectMembersByIdRequest() {
        }
    
        public GetProjectMembersByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetProjectMembersByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] projectMemberIds) : 
                base(soCredentials, timeZone) {
            this.ProjectMemberIds = projectMemberIds;
        }
    }
    
    /// <summary>
    /// Order values 0, 1 and 2 fix the element sequence inside SaveProjectMembersFunctionAndComment
    /// as ProjectMemberIds, then RoleId, then Comment.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="SaveProjectMembersFunctionAndComment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveProjectMembersFunctionAndCommentRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] ProjectMemberIds;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int RoleId;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string Comment;
    
        /// <summary>
        /// Leaves ProjectMemberIds and Comment null and RoleId 0.
        /// </summary>
        public SaveProjectMembersFunctionAndCommentRequest() {
        }
    
        public SaveProjectMembersFunctionAndCommentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// A single RoleId and a single Comment sit beside the whole id array, so the message has
        /// no per-member role or comment; the array reference is stored without copying.
        /// </summary>
        public SaveProjectMembersFunctionAndCommentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] projectMemberIds, int roleId, string comment) : 
                base(soCredentials, timeZone) {
            this.ProjectMemberIds = projectMemberIds;
            this.RoleId = roleId;
            this.Comment = comment;
        }
    }
}
