/*
 * Defines the wrapped WCF message for deleting a chat topic entity by integer id. Credentials and
 * time zone pass to the base class, and the id is copied into the single body field.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfChatService {
    [MessageContract(WrapperName = "DeleteChatTopicEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteChatTopicEntityRequest : SoWcfAuthenticatedRequest {

        /// <summary>
        /// The sole body member, at Order 0. It keeps the int default of 0 unless the
        /// three-argument constructor or the caller assigns it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ChatTopicEntityId;

        public DeleteChatTopicEntityRequest() {
        }

        public DeleteChatTopicEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {
        }

        public DeleteChatTopicEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int chatTopicEntityId)
            : base(soCredentials, timeZone) {
            ChatTopicEntityId = chatTopicEntityId;
        }
    }
}
