/*
 * Defines the GetCompetitors WCF request, a wrapped message with no body members; everything it
 * carries comes from the authenticated base.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services85.Wcf.WcfListService {

    
    [MessageContractAttribute(WrapperName="GetCompetitors", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetCompetitorsRequest : SoWcfAuthenticatedRequest {
        
        public GetCompetitorsRequest() {
        }
        
        /// <summary>
        /// Forwards both headers to the base constructor.
        /// </summary>
        public GetCompetitorsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
}
