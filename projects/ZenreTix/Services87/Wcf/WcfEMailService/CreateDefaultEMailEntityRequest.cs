/*
 * Message contract for the argument-free CreateDefaultEMailEntity operation; the wrapper element
 * has no children of its own, and any data comes from the base authenticated request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultEMailEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultEMailEntityRequest : SoWcfAuthenticatedRequest {
        
        public CreateDefaultEMailEntityRequest() {
        }
        
        public CreateDefaultEMailEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
    }
}
