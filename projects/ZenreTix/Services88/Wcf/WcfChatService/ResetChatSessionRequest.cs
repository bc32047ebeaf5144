/*
 * Defines the wrapped WCF message for resetting a chat session named by one integer id. The
 * constructors layer credentials, time zone and then the id onto an otherwise default instance.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfChatService {
    [MessageContract(WrapperName = "ResetChatSession", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ResetChatSessionRequest : SoWcfAuthenticatedRequest {

        /// <summary>
        /// Order 0 makes this the sole child of the ResetChatSession wrapper. It stays 0 if left
        /// unset.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ChatSessionId;

        public ResetChatSessionRequest() {
        }

        public ResetChatSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {
        }

        public ResetChatSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int chatSessionId)
            : base(soCredentials, timeZone) {
            ChatSessionId = chatSessionId;
        }
    }
}
