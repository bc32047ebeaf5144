/*
 * Defines a wrapped WCF request with no body members. The wrapper element carries no fields of its
 * own, so only what the base class builds from the credentials and time zone goes with it.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfChatService {
    [MessageContract(WrapperName = "ChatSessionsForUser", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ChatSessionsForUserRequest : SoWcfAuthenticatedRequest {

        public ChatSessionsForUserRequest() {
        }

        public ChatSessionsForUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {
        }
    }
}
