/*
 * Returns one Person as the sole ordered body member of the wrapped GetOwnerOnPersonIdResponse
 * reply and forwards the time zone header to the base class.
 */
namespace ZenreTix.Services88.Wcf.WcfPersonService {
    
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOwnerOnPersonIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetOwnerOnPersonIdResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Person Response;
        
        public GetOwnerOnPersonIdResponse() {
        }
        
        /// <summary>
        /// Assigns the caller's Person reference without copying, so later changes to that object
        /// before sending show up in the reply.
        /// </summary>
        public GetOwnerOnPersonIdResponse(SoTimeZoneHeader timeZone, Person response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
