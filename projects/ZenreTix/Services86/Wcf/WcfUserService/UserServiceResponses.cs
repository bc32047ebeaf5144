/*
 * Declares the wrapped WCF reply contracts for user group and user info operations, using the same
 * pattern. Each class derives from SoWcfResponse, forwards a time zone header to it, and exposes
 * its result as one public Response body member. Single-item replies hold a UserGroup or UserInfo,
 * list replies hold an array, and DeleteUserGroupResponse has no body member. The parameterless
 * constructors leave Response null for serializers to fill, while the two-argument constructors
 * set the header and the result at once.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;

using ZenreTix.Services86;

namespace ZenreTix.Services86.Wcf.WcfUserService
{
    [MessageContract(
    WrapperName = "SaveUserGroupResponse",
    WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
    IsWrapped = true)]
    public partial class SaveUserGroupResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes this the first body part inside the SaveUserGroupResponse wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
        Order = 0)]
        public UserGroup Response;

        public SaveUserGroupResponse()
        {
        }

        public SaveUserGroupResponse(SoTimeZoneHeader timeZone, UserGroup response) : 
                base(timeZone)
        {
            // The group object is stored by reference as passed in, including null.
            this.Response = response;
        }
    }

    [MessageContract(
    WrapperName = "GetAllUserGroupsResponse",
    WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
    IsWrapped = true)]
    public partial class GetAllUserGroupsResponse : SoWcfResponse
    {
        /// <summary>
        /// Holds the groups as one array; an empty array and null are different values, and the
        /// constructor passes either through unchanged.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
        Order = 0)]
        public UserGroup[] Response;

        public GetAllUserGroupsResponse()
        {
        }

        public GetAllUserGroupsResponse(SoTimeZoneHeader timeZone, UserGroup[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(
    WrapperName = "CreateUserGroupResponse",
    WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
    IsWrapped = true)]
    public partial class CreateUserGroupResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
        Order = 0)]
        public UserGroup Response;

        public CreateUserGroupResponse()
        {
        }

        public CreateUserGroupResponse(SoTimeZoneHeader timeZone, UserGroup response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(
    WrapperName = "DeleteUserGroupResponse",
    WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
    IsWrapped = true)]
    public partial class DeleteUserGroupResponse : SoWcfResponse
    {
        /// <summary>
        /// No body member, so the reply carries nothing beyond the wrapper and what SoWcfResponse
        /// supplies.
        /// </summary>
        public DeleteUserGroupResponse()
        {
        }

        /// <summary>
        /// Only the time zone header is forwarded.
        /// </summary>
        public DeleteUserGroupResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    [MessageContract(
    WrapperName = "GetUserGroupListResponse",
    WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
    IsWrapped = true)]
    public partial class GetUserGroupListResponse : SoWcfResponse
    {
        /// <summary>
        /// Uses the same array contract as GetAllUserGroupsResponse under a different wrapper name,
        /// and that name is the only thing that tells the two apart on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
        Order = 0)]
        public UserGroup[] Response;

        public GetUserGroupListResponse()
        {
        }

        public GetUserGroupListResponse(SoTimeZoneHeader timeZone, UserGroup[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(
    WrapperName = "GetUserInfoResponse",
    WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
    IsWrapped = true)]
    public partial class GetUserInfoResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
        Order = 0)]
        public UserInfo Response;

        public GetUserInfoResponse()
        {
        }

        /// <summary>
        /// Sets the base header first through the constructor chain, then stores the UserInfo
        /// reference unchanged.
        /// </summary>
        public GetUserInfoResponse(SoTimeZoneHeader timeZone, UserInfo response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(
    WrapperName = "GetUserInfoListResponse",
    WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
    IsWrapped = true)]
    public partial class GetUserInfoListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services86",
        Order = 0)]
        public UserInfo[] Response;

        public GetUserInfoListResponse()
        {
        }

        public GetUserInfoListResponse(SoTimeZoneHeader timeZone, UserInfo[] response) : 
                base(timeZone)
        {
            // The caller's array is kept rather than copied, so any edits to it before
            // serialization show up in the reply.
            this.Response = response;
        }
    }
}
