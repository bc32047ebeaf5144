/*
 * Returns an array of Person as the one ordered body member of the wrapped
 * GetColleaguesBySourceResponse reply, with the time zone header passed to the base class.
 */
namespace ZenreTix.Services88.Wcf.WcfPersonService {
    
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetColleaguesBySourceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetColleaguesBySourceResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Person[] Response;
        
        public GetColleaguesBySourceResponse() {
        }
        
        /// <summary>
        /// The array is not copied: the field points at the caller's array, and a null argument is
        /// kept as null.
        /// </summary>
        public GetColleaguesBySourceResponse(SoTimeZoneHeader timeZone, Person[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
