/*
 * Returns one boolean as the only ordered body member of the wrapped SetPersonRankResponse WCF
 * reply, beside the time zone header given to the base class.
 */
namespace ZenreTix.Services88.Wcf.WcfPersonService {
    
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPersonRankResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetPersonRankResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool Response;
        
        public SetPersonRankResponse() {
        }
        
        /// <summary>
        /// When the parameterless constructor is used, Response keeps its default of false,
        /// indistinguishable from an explicit false.
        /// </summary>
        public SetPersonRankResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
