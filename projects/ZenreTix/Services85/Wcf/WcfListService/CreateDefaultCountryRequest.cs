/*
 * Defines the wrapped CreateDefaultCountry WCF request message, which declares no body members of
 * its own and only carries what its authenticated base request holds.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services85.Wcf.WcfListService {

    
    
    [MessageContractAttribute(WrapperName="CreateDefaultCountry", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultCountryRequest : SoWcfAuthenticatedRequest {
        
        public CreateDefaultCountryRequest() {
        }
        
        /// <summary>
        /// Hands both headers straight to the base constructor.
        /// </summary>
        public CreateDefaultCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
}
