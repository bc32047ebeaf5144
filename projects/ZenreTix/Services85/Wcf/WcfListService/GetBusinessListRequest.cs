/*
 * Defines the wrapped GetBusinessList WCF request, whose only body member is an array of business
 * ids; the constructors hand credentials and time zone to the base.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services85.Wcf.WcfListService {

    
    
    [MessageContractAttribute(WrapperName="GetBusinessList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetBusinessListRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Null unless the three-argument constructor or the caller sets it.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int[] BusinessIds;
        
        public GetBusinessListRequest() {
        }
        
        public GetBusinessListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetBusinessListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] businessIds) : 
                base(soCredentials, timeZone) {
            // Stores the caller's array itself, not a copy, so later changes to it show up in the
            // message.
            this.BusinessIds = businessIds;
        }
    }
}
