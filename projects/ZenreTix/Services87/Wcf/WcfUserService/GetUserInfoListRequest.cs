/*
 * Defines the wrapped GetUserInfoList request, carrying an array of user info ids as its single
 * ordered body member.
 */
namespace ZenreTix.Services87.Wcf.WcfUserService
{
    using System.ServiceModel;
    using ZenreTix;

    [MessageContract(WrapperName = "GetUserInfoList",
        WrapperNamespace = 
        "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetUserInfoListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null unless set; the three-argument constructor keeps the caller's array reference, so
        /// edits to that array before sending change the request.
        /// </summary>
        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int[] UserInfoIds;

        public GetUserInfoListRequest()
        {
        }

        public GetUserInfoListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetUserInfoListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] userInfoIds) : 
                base(soCredentials, timeZone)
        {
            this.UserInfoIds = userInfoIds;
        }
    }
}
