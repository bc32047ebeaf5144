/*
 * Bodyless WCF reply in which the named wrapper element is the whole payload; the second
 * constructor forwards only the time zone header to the base class.
 */
namespace ZenreTix.Services88.Wcf.WcfPersonService {
    
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddBounceWithCountResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class AddBounceWithCountResponse : SoWcfResponse {
        
        public AddBounceWithCountResponse() {
        }
        
        public AddBounceWithCountResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
}
