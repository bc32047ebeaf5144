/*
 * Defines the wrapped GetAllCountries WCF request, which carries one boolean body member,
 * IncludeDeleted. The constructors pass the credentials and time zone headers to the authenticated
 * base.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services85.Wcf.WcfListService {

    
    
    [MessageContractAttribute(WrapperName="GetAllCountries", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetAllCountriesRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order 0 puts this flag first inside the GetAllCountries wrapper; when left unset it is
        /// sent as false.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool IncludeDeleted;
        
        public GetAllCountriesRequest() {
        }
        
        /// <summary>
        /// Leaves IncludeDeleted at false; only the three-argument constructor sets it.
        /// </summary>
        public GetAllCountriesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetAllCountriesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted) : 
                base(soCredentials, timeZone) {
            this.IncludeDeleted = includeDeleted;
        }
    }
}
