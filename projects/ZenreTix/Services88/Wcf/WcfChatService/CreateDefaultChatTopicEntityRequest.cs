/*
 * Defines a wrapped WCF request whose CreateDefaultChatTopicEntity wrapper has no child elements.
 * Credentials and time zone go to the base class, and nothing else is set here.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfChatService {
    [MessageContract(WrapperName = "CreateDefaultChatTopicEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultChatTopicEntityRequest : SoWcfAuthenticatedRequest {

        public CreateDefaultChatTopicEntityRequest() {
        }

        public CreateDefaultChatTopicEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {
        }
    }
}
