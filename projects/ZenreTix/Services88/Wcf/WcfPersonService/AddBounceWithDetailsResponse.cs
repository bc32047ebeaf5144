/*
 * WCF reply with an empty wrapped body; the parameterless constructor lets the message be created
 * during deserialization, and the other forwards only the time zone header.
 */
namespace ZenreTix.Services88.Wcf.WcfPersonService {
    
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddBounceWithDetailsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class AddBounceWithDetailsResponse : SoWcfResponse {
        
        public AddBounceWithDetailsResponse() {
        }
        
        public AddBounceWithDetailsResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
}
