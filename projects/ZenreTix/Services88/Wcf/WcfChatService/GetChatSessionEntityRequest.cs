/*
 * Defines the wrapped WCF message for fetching one chat session entity by integer id. The longest
 * constructor is the one that fills in the id after handing credentials and time zone to the base
 * class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfChatService {
    [MessageContract(WrapperName = "GetChatSessionEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetChatSessionEntityRequest : SoWcfAuthenticatedRequest {

        /// <summary>
        /// This is the only element inside the GetChatSessionEntity wrapper. It is left at 0 when
        /// the shorter constructors are used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ChatSessionEntityId;

        public GetChatSessionEntityRequest() {
        }

        public GetChatSessionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {
        }

        public GetChatSessionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int chatSessionEntityId)
            : base(soCredentials, timeZone) {
            ChatSessionEntityId = chatSessionEntityId;
        }
    }
}
