/*
 * Request type for CreateDefaultEMailFolder whose wrapper element has no declared children; both
 * constructors do nothing here beyond optionally passing credentials and time zone to the base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultEMailFolder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultEMailFolderRequest : SoWcfAuthenticatedRequest {
        
        public CreateDefaultEMailFolderRequest() {
        }
        
        public CreateDefaultEMailFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
    }
}
