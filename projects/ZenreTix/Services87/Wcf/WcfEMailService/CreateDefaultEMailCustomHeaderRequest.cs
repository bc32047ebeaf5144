/*
 * WCF request for CreateDefaultEMailCustomHeader: an empty wrapper element in the service
 * namespace, with nothing set beyond the credential and time-zone values given to the base
 * constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultEMailCustomHeader", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultEMailCustomHeaderRequest : SoWcfAuthenticatedRequest {
        
        public CreateDefaultEMailCustomHeaderRequest() {
        }
        
        public CreateDefaultEMailCustomHeaderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
    }
}
