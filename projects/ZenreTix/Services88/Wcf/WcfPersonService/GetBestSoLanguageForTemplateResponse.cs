/*
 * Sends a single string as the ordered body of the wrapped GetBestSoLanguageForTemplateResponse
 * reply, with the time zone header forwarded to the base class constructor.
 */
namespace ZenreTix.Services88.Wcf.WcfPersonService {
    
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBestSoLanguageForTemplateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetBestSoLanguageForTemplateResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Response;
        
        public GetBestSoLanguageForTemplateResponse() {
        }
        
        /// <summary>
        /// No check is made here, so a null or empty string passes unchanged into the message and
        /// on to serialization.
        /// </summary>
        public GetBestSoLanguageForTemplateResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
