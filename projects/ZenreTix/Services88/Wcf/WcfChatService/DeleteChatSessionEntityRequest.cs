/*
 * Defines the wrapped WCF message for deleting a chat session entity, identified by one integer in
 * the body. The three constructors set, respectively, nothing, then the base-class credentials and
 * time zone, then those plus the id.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfChatService {
    [MessageContract(WrapperName = "DeleteChatSessionEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteChatSessionEntityRequest : SoWcfAuthenticatedRequest {

        /// <summary>
        /// This is the only body element. Built without the id argument, it is serialized as 0, so
        /// a caller that forgets to set it still sends a well-formed message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ChatSessionEntityId;

        public DeleteChatSessionEntityRequest() {
        }

        public DeleteChatSessionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {
        }

        public DeleteChatSessionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int chatSessionEntityId)
            : base(soCredentials, timeZone) {
            ChatSessionEntityId = chatSessionEntityId;
        }
    }
}
