/*
 * Defines the wrapped WCF message for accepting a chat session transfer. Its body holds one
 * integer id, and the credentials and time zone are handed to the base class by the two longer
 * constructors.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfChatService {
    [MessageContract(WrapperName = "AcceptChatSessionTransfer", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AcceptChatSessionTransferRequest : SoWcfAuthenticatedRequest {

        /// <summary>
        /// Order 0 puts this first inside the AcceptChatSessionTransfer wrapper element. When the
        /// parameterless or two-argument constructor is used, it stays at the int default of 0 and
        /// is sent that way.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ChatSessionId;

        public AcceptChatSessionTransferRequest() {
        }

        public AcceptChatSessionTransferRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {
        }

        public AcceptChatSessionTransferRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int chatSessionId)
            : base(soCredentials, timeZone) {
            ChatSessionId = chatSessionId;
        }
    }
}
