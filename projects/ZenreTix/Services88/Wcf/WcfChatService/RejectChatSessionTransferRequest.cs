/*
 * Defines the wrapped WCF message for rejecting a chat session transfer. Its body carries one
 * integer session id, and the credentials and time zone go through the base-class constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfChatService {
    [MessageContract(WrapperName = "RejectChatSessionTransfer", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RejectChatSessionTransferRequest : SoWcfAuthenticatedRequest {

        /// <summary>
        /// The only body member, at Order 0. It holds the int default of 0 until the three-argument
        /// constructor or a caller assigns it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ChatSessionId;

        public RejectChatSessionTransferRequest() {
        }

        public RejectChatSessionTransferRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {
        }

        public RejectChatSessionTransferRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int chatSessionId)
            : base(soCredentials, timeZone) {
            ChatSessionId = chatSessionId;
        }
    }
}
