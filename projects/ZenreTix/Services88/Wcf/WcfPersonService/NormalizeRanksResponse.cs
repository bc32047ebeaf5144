/*
 * Carries a single boolean in the wrapped NormalizeRanksResponse body, with the time zone header
 * passed to the base class constructor.
 */
namespace ZenreTix.Services88.Wcf.WcfPersonService {
    
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="NormalizeRanksResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class NormalizeRanksResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool Response;
        
        public NormalizeRanksResponse() {
        }
        
        /// <summary>
        /// Built through the parameterless constructor instead, Response stays false, which looks
        /// the same on the wire as a real false result.
        /// </summary>
        public NormalizeRanksResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
