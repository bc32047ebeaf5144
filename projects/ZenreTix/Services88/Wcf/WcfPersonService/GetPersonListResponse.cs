/*
 * Wraps a Person array as the only body member of the GetPersonListResponse WCF reply, with the
 * time zone header forwarded to the base class.
 */
namespace ZenreTix.Services88.Wcf.WcfPersonService {
    
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPersonListResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Person[] Response;
        
        public GetPersonListResponse() {
        }
        
        /// <summary>
        /// The caller's array reference is kept, not copied; a null or empty array passes through
        /// unchanged.
        /// </summary>
        public GetPersonListResponse(SoTimeZoneHeader timeZone, Person[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
