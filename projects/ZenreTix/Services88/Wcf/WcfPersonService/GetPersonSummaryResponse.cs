/*
 * Sends one PersonSummary as the single ordered body member of a wrapped WCF reply, alongside the
 * time zone header the base class receives.
 */
namespace ZenreTix.Services88.Wcf.WcfPersonService {
    
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonSummaryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPersonSummaryResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public PersonSummary Response;
        
        public GetPersonSummaryResponse() {
        }
        
        /// <summary>
        /// The summary reference is stored as passed, with no null check, so a null argument yields
        /// a reply whose Response is null.
        /// </summary>
        public GetPersonSummaryResponse(SoTimeZoneHeader timeZone, PersonSummary response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
