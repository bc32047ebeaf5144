/*
 * Defines the wrapped GetBusiness WCF request, which carries a single business id as its only body
 * member, with credentials and time zone handed to the authenticated base.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services85.Wcf.WcfListService {

    
    
    [MessageContractAttribute(WrapperName="GetBusiness", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetBusinessRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Stays 0 unless set, since only the three-argument constructor assigns it.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int BusinessId;
        
        public GetBusinessRequest() {
        }
        
        public GetBusinessRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetBusinessRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int businessId) : 
                base(soCredentials, timeZone) {
            this.BusinessId = businessId;
        }
    }
}
