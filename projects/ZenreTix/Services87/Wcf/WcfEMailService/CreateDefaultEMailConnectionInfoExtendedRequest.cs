/*
 * Request message for CreateDefaultEMailConnectionInfoExtended, serialized as a wrapper element of
 * that name in the shared service namespace; it declares no parameters beyond the base request's
 * credential and time-zone values.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultEMailConnectionInfoExtended", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultEMailConnectionInfoExtendedRequest : SoWcfAuthenticatedRequest {
        
        public CreateDefaultEMailConnectionInfoExtendedRequest() {
        }
        
        public CreateDefaultEMailConnectionInfoExtendedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
    }
}
