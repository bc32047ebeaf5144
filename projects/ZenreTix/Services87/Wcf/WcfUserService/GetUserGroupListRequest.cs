/*
 * Defines the wrapped GetUserGroupList request, whose body is one array of user group ids. The
 * array is not copied, so changes the caller makes to it before sending show up in the message.
 */
namespace ZenreTix.Services87.Wcf.WcfUserService
{
    using System.ServiceModel;
    using ZenreTix;

    [MessageContract(WrapperName = "GetUserGroupList",
        WrapperNamespace = 
        "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetUserGroupListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null from the shorter constructors; an empty array is stored as is.
        /// </summary>
        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int[] UserGroupIds;

        public GetUserGroupListRequest()
        {
        }

        public GetUserGroupListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetUserGroupListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] userGroupIds) : 
                base(soCredentials, timeZone)
        {
            this.UserGroupIds = userGroupIds;
        }
    }
}
