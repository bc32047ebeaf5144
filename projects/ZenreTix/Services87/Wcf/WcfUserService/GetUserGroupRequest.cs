/*
 * Defines the wrapped GetUserGroup request, which names one user group by integer id as its body
 * member and forwards credentials and time zone to SoWcfAuthenticatedRequest.
 */
namespace ZenreTix.Services87.Wcf.WcfUserService
{
    using System.ServiceModel;
    using ZenreTix;

    [MessageContract(WrapperName = "GetUserGroup",
        WrapperNamespace = 
        "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetUserGroupRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 is the only position in the body; the value is 0 if never set.
        /// </summary>
        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int UserGroupId;

        public GetUserGroupRequest()
        {
        }

        public GetUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns the id after the base constructor has run.
        /// </summary>
        public GetUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userGroupId) : 
                base(soCredentials, timeZone)
        {
            this.UserGroupId = userGroupId;
        }
    }
}
