/*
 * Puts a Person array into the wrapped GetColleaguesResponse body as its single member and
 * forwards the time zone header to the base class.
 */
namespace ZenreTix.Services88.Wcf.WcfPersonService {
    
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetColleaguesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetColleaguesResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Person[] Response;
        
        public GetColleaguesResponse() {
        }
        
        /// <summary>
        /// Stores the given array reference directly, so an empty array and a null one reach
        /// serialization as two different values.
        /// </summary>
        public GetColleaguesResponse(SoTimeZoneHeader timeZone, Person[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
