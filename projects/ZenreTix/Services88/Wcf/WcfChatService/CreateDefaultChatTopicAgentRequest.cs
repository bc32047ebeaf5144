/*
 * Defines a wrapped WCF request for CreateDefaultChatTopicAgent with no body members. The caller's
 * credentials and time zone, handed to the base class, are the only data this message type
 * supplies.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfChatService {
    [MessageContract(WrapperName = "CreateDefaultChatTopicAgent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultChatTopicAgentRequest : SoWcfAuthenticatedRequest {

        public CreateDefaultChatTopicAgentRequest() {
        }

        public CreateDefaultChatTopicAgentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {
        }
    }
}
