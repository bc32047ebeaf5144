/*
 * Defines the wrapped WCF message for saving a chat topic entity. Its body is one ChatTopicEntity
 * object, and the credentials and time zone go to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfChatService {
    [MessageContract(WrapperName = "SaveChatTopicEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveChatTopicEntityRequest : SoWcfAuthenticatedRequest {

        /// <summary>
        /// This is the sole Order 0 body element. It stays null unless set, and the three-argument
        /// constructor keeps the same object reference the caller passed in.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ChatTopicEntity ChatTopicEntity;

        public SaveChatTopicEntityRequest() {
        }

        public SaveChatTopicEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {
        }

        public SaveChatTopicEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            ChatTopicEntity chatTopicEntity)
            : base(soCredentials, timeZone) {
            ChatTopicEntity = chatTopicEntity;
        }
    }
}
