/*
 * Defines WCF reply message contracts for user and user group operations. Each holds at most one
 * Response body member and passes the time zone header to the SoWcfResponse constructor.
 */
namespace ZenreTix.Services85.Wcf.WcfUserService
{
    using System.ServiceModel;

    using ZenreTix.Services85;

    /// <summary>
    /// There is no body member, so the wrapped reply element is empty apart from what the base
    /// class adds.
    /// </summary>
    [MessageContract(WrapperName = "DeleteUserGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteUserGroupResponse : SoWcfResponse
    {
        public DeleteUserGroupResponse()
        {
        }

        public DeleteUserGroupResponse(
            SoTimeZoneHeader timeZone)
            : base(timeZone)
        {

        }

    }

    [MessageContract(WrapperName = "GetUserGroupListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetUserGroupListResponse : SoWcfResponse
    {
        /// <summary>
        /// The element name Response comes from the field name, and Order 0 places it first in the
        /// wrapper, so renaming the field changes the wire format.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public UserGroup[] Response;

        public GetUserGroupListResponse()
        {
        }

        public GetUserGroupListResponse(
            SoTimeZoneHeader timeZone,
            UserGroup[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetUserInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetUserInfoResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public UserInfo Response;

        public GetUserInfoResponse()
        {
        }

        public GetUserInfoResponse(
            SoTimeZoneHeader timeZone,
            UserInfo response)
            : base(timeZone)
        {
            // Stores the UserInfo reference as given, and null is accepted because the constructor
            // does no check.
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetUserInfoListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetUserInfoListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public UserInfo[] Response;

        public GetUserInfoListResponse()
        {
        }

        public GetUserInfoListResponse(
            SoTimeZoneHeader timeZone,
            UserInfo[] response)
            : base(timeZone)
        {
            // The array is kept by reference, not copied, so changes the caller makes to it before
            // serialization appear in the sent reply.
            this.Response = response;
        }
    }
}
