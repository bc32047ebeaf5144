/*
 * Defines the wrapped GetCategoryList WCF request, whose only body member is an array of category
 * ids; the constructors hand credentials and time zone to the base.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services85.Wcf.WcfListService {

    
    
    [MessageContractAttribute(WrapperName="GetCategoryList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetCategoryListRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Null unless the three-argument constructor or the caller sets it.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int[] CategoryIds;
        
        public GetCategoryListRequest() {
        }
        
        public GetCategoryListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetCategoryListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] categoryIds) : 
                base(soCredentials, timeZone) {
            // Keeps a reference to the caller's array rather than a copy, so later edits to it
            // reach the message.
            this.CategoryIds = categoryIds;
        }
    }
}
