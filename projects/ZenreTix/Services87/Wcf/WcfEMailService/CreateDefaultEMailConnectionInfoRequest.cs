/*
 * Represents the CreateDefaultEMailConnectionInfo request as a wrapped message contract with no
 * body members; the second constructor only forwards the credentials and time-zone headers to the
 * base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultEMailConnectionInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultEMailConnectionInfoRequest : SoWcfAuthenticatedRequest {
        
        public CreateDefaultEMailConnectionInfoRequest() {
        }
        
        public CreateDefaultEMailConnectionInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
    }
}
