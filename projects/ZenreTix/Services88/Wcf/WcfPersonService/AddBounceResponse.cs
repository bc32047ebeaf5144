/*
 * Reply message with an empty wrapped body, so only the wrapper element is sent; the constructor
 * hands just the time zone header to the base class.
 */
namespace ZenreTix.Services88.Wcf.WcfPersonService {
    
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddBounceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class AddBounceResponse : SoWcfResponse {
        
        public AddBounceResponse() {
        }
        
        public AddBounceResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
}
