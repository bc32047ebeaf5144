/*
 * Defines the wrapped SaveCountry WCF request, which carries one Country object as its body; the
 * constructors pass credentials and time zone to the authenticated base.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services85.Wcf.WcfListService {

    
    
    [MessageContractAttribute(WrapperName="SaveCountry", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveCountryRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Serialized as the first and only element inside the SaveCountry wrapper; null unless
        /// supplied.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Country Country;
        
        public SaveCountryRequest() {
        }
        
        public SaveCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SaveCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Country country) : 
                base(soCredentials, timeZone) {
            // Keeps the caller's object reference, so edits made to it before sending are
            // included.
            this.Country = country;
        }
    }
}
