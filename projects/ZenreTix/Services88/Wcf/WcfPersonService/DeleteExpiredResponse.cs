/*
 * Empty wrapped WCF reply for DeleteExpired; apart from the wrapper element, only the time zone
 * header, given to the base constructor, accompanies it.
 */
namespace ZenreTix.Services88.Wcf.WcfPersonService {
    
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteExpiredResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteExpiredResponse : SoWcfResponse {
        
        public DeleteExpiredResponse() {
        }
        
        public DeleteExpiredResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
}
