/*
 * Wrapped request message for CreateDefaultEMailSOInfo with no operation arguments of its own; its
 * data, if any, lives in the inherited authenticated request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultEMailSOInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultEMailSOInfoRequest : SoWcfAuthenticatedRequest {
        
        public CreateDefaultEMailSOInfoRequest() {
        }
        
        public CreateDefaultEMailSOInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
    }
}
