/*
 * Defines the GetCountries WCF request, a wrapped message with no body members; everything it
 * carries comes from the authenticated base.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services85.Wcf.WcfListService {

    
    [MessageContractAttribute(WrapperName="GetCountries", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetCountriesRequest : SoWcfAuthenticatedRequest {
        
        public GetCountriesRequest() {
        }
        
        /// <summary>
        /// Forwards both headers to the base constructor.
        /// </summary>
        public GetCountriesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
}
