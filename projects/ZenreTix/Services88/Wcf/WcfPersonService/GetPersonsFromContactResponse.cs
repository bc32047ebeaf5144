/*
 * Returns a Person array as the one body member of the wrapped GetPersonsFromContactResponse
 * reply, with the time zone header handed to the base class.
 */
namespace ZenreTix.Services88.Wcf.WcfPersonService {
    
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonsFromContactResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPersonsFromContactResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Person[] Response;
        
        public GetPersonsFromContactResponse() {
        }
        
        /// <summary>
        /// Only the reference is stored, so the caller's array, including any later changes to it,
        /// is what gets serialized; null is allowed.
        /// </summary>
        public GetPersonsFromContactResponse(SoTimeZoneHeader timeZone, Person[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
