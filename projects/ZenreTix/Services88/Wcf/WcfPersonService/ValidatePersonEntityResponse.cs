/*
 * Wraps one StringDictionary as the sole ordered body member of the ValidatePersonEntityResponse
 * WCF reply and forwards the time zone header to the base class.
 */
namespace ZenreTix.Services88.Wcf.WcfPersonService {
    
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidatePersonEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class ValidatePersonEntityResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public StringDictionary Response;
        
        public ValidatePersonEntityResponse() {
        }
        
        /// <summary>
        /// The dictionary reference is stored as given, without copying or a null check, so later
        /// changes by the caller appear in the reply.
        /// </summary>
        public ValidatePersonEntityResponse(SoTimeZoneHeader timeZone, StringDictionary response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
