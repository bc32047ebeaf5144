/*
 * Declares the wrapped WCF request message for the CreateDefaultEMailAccount operation; it adds no
 * body members, so its content is only whatever the authenticated base request carries.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultEMailAccount", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultEMailAccountRequest : SoWcfAuthenticatedRequest {
        
        public CreateDefaultEMailAccountRequest() {
        }
        
        public CreateDefaultEMailAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
    }
}
