/*
 * Carries a CreateDefaultEMailEnvelope call as a wrapped WCF message; no body members are
 * declared, so only members inherited from the base request can carry data.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultEMailEnvelope", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultEMailEnvelopeRequest : SoWcfAuthenticatedRequest {
        
        public CreateDefaultEMailEnvelopeRequest() {
        }
        
        public CreateDefaultEMailEnvelopeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
    }
}
