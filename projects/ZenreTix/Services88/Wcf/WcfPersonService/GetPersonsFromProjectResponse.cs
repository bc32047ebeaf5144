/*
 * Carries a Person array as the sole ordered body member of the GetPersonsFromProjectResponse WCF
 * reply and forwards the time zone header to the base class.
 */
namespace ZenreTix.Services88.Wcf.WcfPersonService {
    
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonsFromProjectResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPersonsFromProjectResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Person[] Response;
        
        public GetPersonsFromProjectResponse() {
        }
        
        /// <summary>
        /// The array is kept by reference without a copy or null check, so an empty array and null
        /// stay distinct.
        /// </summary>
        public GetPersonsFromProjectResponse(SoTimeZoneHeader timeZone, Person[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
