/*
 * Returns a TemporaryKeyInfo value as the single ordered body member of a wrapped WCF reply, with
 * the time zone header passed on to the base class.
 */
namespace ZenreTix.Services88.Wcf.WcfPersonService {
    
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckTemporaryKeyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CheckTemporaryKeyResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public TemporaryKeyInfo Response;
        
        public CheckTemporaryKeyResponse() {
        }
        
        /// <summary>
        /// The argument is stored as given, with no null check here, so whatever reference the
        /// caller passes is what gets serialized.
        /// </summary>
        public CheckTemporaryKeyResponse(SoTimeZoneHeader timeZone, TemporaryKeyInfo response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
