/*
 * Defines the CreateDefaultExtAppEntity WCF request; with IsWrapped set, any body content sits
 * inside an element named after the operation.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services85.Wcf.WcfListService {

    
    
    [MessageContractAttribute(WrapperName="CreateDefaultExtAppEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultExtAppEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Creates the message without calling the two-argument base constructor.
        /// </summary>
        public CreateDefaultExtAppEntityRequest() {
        }
        
        public CreateDefaultExtAppEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
}
