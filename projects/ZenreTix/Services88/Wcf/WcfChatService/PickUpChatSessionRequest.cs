/*
 * Defines the wrapped WCF message for picking up a specific chat session by integer id. The id is
 * the only body field, and the credentials and time zone are passed to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfChatService {
    [MessageContract(WrapperName = "PickUpChatSession", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class PickUpChatSessionRequest : SoWcfAuthenticatedRequest {

        /// <summary>
        /// The single Order 0 body element. It is sent as 0 if neither the three-argument
        /// constructor nor the caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ChatSessionId;

        public PickUpChatSessionRequest() {
        }

        public PickUpChatSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {
        }

        public PickUpChatSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int chatSessionId)
            : base(soCredentials, timeZone) {
            ChatSessionId = chatSessionId;
        }
    }
}
