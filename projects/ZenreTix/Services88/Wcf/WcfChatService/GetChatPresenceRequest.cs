/*
 * Defines a wrapped WCF request named GetChatPresence that declares no body fields. Only the
 * credentials and time zone given to the base class accompany the call.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfChatService {
    [MessageContract(WrapperName = "GetChatPresence", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetChatPresenceRequest : SoWcfAuthenticatedRequest {

        public GetChatPresenceRequest() {
        }

        public GetChatPresenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {
        }
    }
}
