/*
 * Carries one Person as the body of the wrapped GetMyOwnerResponse WCF reply, with the time zone
 * header passed to the base class constructor.
 */
namespace ZenreTix.Services88.Wcf.WcfPersonService {
    
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyOwnerResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetMyOwnerResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Person Response;
        
        public GetMyOwnerResponse() {
        }
        
        /// <summary>
        /// The Person reference is kept as given; a null argument leaves Response null, and no
        /// check is made here.
        /// </summary>
        public GetMyOwnerResponse(SoTimeZoneHeader timeZone, Person response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
