/*
 * Request message for SaveEMailAccount that carries a single EMailAccount as the only body element
 * inside the SaveEMailAccount wrapper, alongside the inherited authenticated request.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveEMailAccount", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveEMailAccountRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public EMailAccount EMailAccount;
        
        public SaveEMailAccountRequest() {
        }
        
        public SaveEMailAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Only this overload sets EMailAccount; the other two leave it null, so such a request
        /// sends no account unless the field is assigned afterwards.
        /// </summary>
        public SaveEMailAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailAccount eMailAccount) : base(soCredentials, timeZone) {
            this.EMailAccount = eMailAccount;
        }
    }
}
