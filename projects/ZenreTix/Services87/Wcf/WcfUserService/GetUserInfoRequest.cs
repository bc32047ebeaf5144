/*
 * Defines the wrapped GetUserInfo request, which carries one user info id as its body.
 * Construction either leaves the id at 0 or sets it from the third argument.
 */
namespace ZenreTix.Services87.Wcf.WcfUserService
{
    using System.ServiceModel;
    using ZenreTix;

    [MessageContract(WrapperName = "GetUserInfo",
        WrapperNamespace = 
        "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetUserInfoRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Serialized at Order 0, the only body position in this message.
        /// </summary>
        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int UserInfoId;

        public GetUserInfoRequest()
        {
        }

        public GetUserInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetUserInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userInfoId) : 
                base(soCredentials, timeZone)
        {
            this.UserInfoId = userInfoId;
        }
    }
}
