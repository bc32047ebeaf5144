/*
 * Defines the wrapped GetAccessToken request, which carries an application token string and a flag
 * as two ordered body members. The fully populated constructor sets both; the other constructors
 * leave AppToken null and IncludeCsSession false.
 */
namespace ZenreTix.Services87.Wcf.WcfUserService
{
    using System.ServiceModel;
    using ZenreTix;

    [MessageContract(WrapperName = "GetAccessToken",
        WrapperNamespace = 
        "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAccessTokenRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sent first inside the wrapper; the constructor stores it as given, with no check for
        /// null or empty.
        /// </summary>
        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string AppToken;

        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public bool IncludeCsSession;

        public GetAccessTokenRequest()
        {
        }

        public GetAccessTokenRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetAccessTokenRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string appToken, bool includeCsSession) : 
                base(soCredentials, timeZone)
        {
            this.AppToken = appToken;
            this.IncludeCsSession = includeCsSession;
        }
    }
}
