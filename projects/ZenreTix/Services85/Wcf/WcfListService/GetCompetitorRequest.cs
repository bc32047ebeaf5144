/*
 * Defines the wrapped GetCompetitor WCF request, which carries a single competitor id as its only
 * body member, with credentials and time zone passed to the authenticated base.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services85.Wcf.WcfListService {

    
    
    [MessageContractAttribute(WrapperName="GetCompetitor", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetCompetitorRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Stays 0 unless set, because only the three-argument constructor assigns it.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int CompetitorId;
        
        public GetCompetitorRequest() {
        }
        
        public GetCompetitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetCompetitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int competitorId) : 
                base(soCredentials, timeZone) {
            this.CompetitorId = competitorId;
        }
    }
}
