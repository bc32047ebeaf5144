/*
 * Defines the request message for CreateDefaultEMailAddress, wrapped in an element of that name
 * and namespace; it has no body fields and only forwards headers to its base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultEMailAddress", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultEMailAddressRequest : SoWcfAuthenticatedRequest {
        
        public CreateDefaultEMailAddressRequest() {
        }
        
        public CreateDefaultEMailAddressRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
    }
}
