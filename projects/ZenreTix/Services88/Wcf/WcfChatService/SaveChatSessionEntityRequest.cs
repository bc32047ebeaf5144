/*
 * Defines the wrapped WCF message for saving one chat session entity. Its body is a single
 * ChatSessionEntity object, and the credentials and time zone are passed to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfChatService {
    [MessageContract(WrapperName = "SaveChatSessionEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveChatSessionEntityRequest : SoWcfAuthenticatedRequest {

        /// <summary>
        /// The only body member, at Order 0. It is null after the shorter constructors, and the
        /// three-argument constructor stores the caller's reference rather than a copy, so edits to
        /// that object before sending affect this request.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ChatSessionEntity ChatSessionEntity;

        public SaveChatSessionEntityRequest() {
        }

        public SaveChatSessionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {
        }

        public SaveChatSessionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            ChatSessionEntity chatSessionEntity)
            : base(soCredentials, timeZone) {
            ChatSessionEntity = chatSessionEntity;
        }
    }
}
