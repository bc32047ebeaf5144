/*
 * Defines the wrapped WCF message for transferring a chat session. Its body holds an integer
 * session id followed by a string for the receiving associate, and the credentials and time zone
 * are handed to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfChatService {
    [MessageContract(WrapperName = "TransferChatSession", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class TransferChatSessionRequest : SoWcfAuthenticatedRequest {

        /// <summary>
        /// Order 0 serializes this first. It defaults to 0 if unset.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ChatSessionId;

        /// <summary>
        /// Order 1 places this after ChatSessionId. It is null when a shorter constructor is used
        /// and the field is not assigned afterwards.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string ToAssociate;

        public TransferChatSessionRequest() {
        }

        public TransferChatSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {
        }

        /// <summary>
        /// The parameters are assigned in the same order as the body members, so for example (id
        /// 42, "x") is sent as ChatSessionId 42 and then ToAssociate "x".
        /// </summary>
        public TransferChatSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int chatSessionId, string toAssociate)
            : base(soCredentials, timeZone) {
            ChatSessionId = chatSessionId;
            ToAssociate = toAssociate;
        }
    }
}
