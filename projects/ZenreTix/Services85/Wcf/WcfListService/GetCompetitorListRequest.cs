/*
 * Defines the wrapped GetCompetitorList WCF request, whose only body member is an array of
 * competitor ids; the constructors hand credentials and time zone to the base.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services85.Wcf.WcfListService {

    
    
    [MessageContractAttribute(WrapperName="GetCompetitorList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetCompetitorListRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Null unless the three-argument constructor or the caller sets it.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int[] CompetitorIds;
        
        public GetCompetitorListRequest() {
        }
        
        public GetCompetitorListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetCompetitorListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] competitorIds) : 
                base(soCredentials, timeZone) {
            // Stores the caller's array itself, not a copy, so later changes to it show up in the
            // message.
            this.CompetitorIds = competitorIds;
        }
    }
}
