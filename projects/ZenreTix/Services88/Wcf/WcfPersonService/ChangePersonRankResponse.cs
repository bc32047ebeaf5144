/*
 * Carries one integer as the sole ordered body member of the wrapped ChangePersonRankResponse
 * reply, beside the time zone header given to the base class.
 */
namespace ZenreTix.Services88.Wcf.WcfPersonService {
    
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangePersonRankResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class ChangePersonRankResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Response;
        
        public ChangePersonRankResponse() {
        }
        
        /// <summary>
        /// Built through the parameterless constructor instead, Response stays 0, and that cannot
        /// be told apart on the wire from a real 0 result.
        /// </summary>
        public ChangePersonRankResponse(SoTimeZoneHeader timeZone, int response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
