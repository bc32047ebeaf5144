/*
 * Wraps an array of Person as the only body member of a WCF reply, and forwards the time zone
 * header to the base class constructor.
 */
namespace ZenreTix.Services88.Wcf.WcfPersonService {
    
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetColleaguesByDepartmentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetColleaguesByDepartmentResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Person[] Response;
        
        public GetColleaguesByDepartmentResponse() {
        }
        
        /// <summary>
        /// Only the array reference is stored, so edits the caller makes to that array before
        /// serialization appear in the message; null is accepted.
        /// </summary>
        public GetColleaguesByDepartmentResponse(SoTimeZoneHeader timeZone, Person[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
