/*
 * Request for GetAccessToken, sending an app token string and an IncludeCsSession flag, in that
 * order, inside a GetAccessToken wrapper on the authenticated request base.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService {
    [MessageContract(WrapperName="GetAccessToken", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAccessTokenRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string AppToken;
        
        /// <summary>
        /// A bool has no null state, so unless it is assigned it goes out as false.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public bool IncludeCsSession;
        
        public GetAccessTokenRequest() {
        }
        
        public GetAccessTokenRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Assigns both members directly; the token is not checked for null or empty.
        /// </summary>
        public GetAccessTokenRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string appToken, bool includeCsSession) : 
                base(soCredentials, timeZone) {
            AppToken = appToken;
            IncludeCsSession = includeCsSession;
        }
    }
}
