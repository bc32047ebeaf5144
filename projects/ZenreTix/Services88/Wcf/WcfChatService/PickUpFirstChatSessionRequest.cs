/*
 * Defines a wrapped WCF request for PickUpFirstChatSession that has no body members. Unlike
 * PickUpChatSessionRequest, it names no session, and only base-class credentials and time zone go
 * with it.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfChatService {
    [MessageContract(WrapperName = "PickUpFirstChatSession", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class PickUpFirstChatSessionRequest : SoWcfAuthenticatedRequest {

        public PickUpFirstChatSessionRequest() {
        }

        public PickUpFirstChatSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {
        }
    }
}
