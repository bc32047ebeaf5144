/*
 * Defines a wrapped WCF request whose body is just an empty CreateDefaultChatSessionEntity wrapper
 * element. It declares no fields, so both constructors differ only in whether credentials and time
 * zone reach the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfChatService {
    [MessageContract(WrapperName = "CreateDefaultChatSessionEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultChatSessionEntityRequest : SoWcfAuthenticatedRequest {

        public CreateDefaultChatSessionEntityRequest() {
        }

        public CreateDefaultChatSessionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) {
        }
    }
}
