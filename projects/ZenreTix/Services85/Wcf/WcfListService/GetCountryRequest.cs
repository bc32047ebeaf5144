/*
 * Defines the wrapped GetCountry WCF request, which carries a single country id as its only body
 * member, with credentials and time zone passed to the authenticated base.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services85.Wcf.WcfListService {

    
    
    [MessageContractAttribute(WrapperName="GetCountry", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetCountryRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Stays 0 unless set, since only the three-argument constructor assigns it.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int CountryId;
        
        public GetCountryRequest() {
        }
        
        public GetCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int countryId) : 
                base(soCredentials, timeZone) {
            this.CountryId = countryId;
        }
    }
}
