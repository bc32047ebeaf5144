/*
 * Defines the wrapped GetCategory WCF request, which carries a single category id as its only body
 * member, with credentials and time zone passed to the authenticated base.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services85.Wcf.WcfListService {

    
    
    [MessageContractAttribute(WrapperName="GetCategory", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetCategoryRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Stays 0 unless set, because only the three-argument constructor assigns it.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int CategoryId;
        
        public GetCategoryRequest() {
        }
        
        public GetCategoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetCategoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int categoryId) : 
                base(soCredentials, timeZone) {
            this.CategoryId = categoryId;
        }
    }
}
