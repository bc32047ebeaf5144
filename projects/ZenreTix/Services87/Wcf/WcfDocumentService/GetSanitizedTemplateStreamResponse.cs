/*
 * Declares the wrapped WCF response for GetSanitizedTemplateStream, with one byte-array body part
 * at Order 0 inside the wrapper element.
 */
namespace ZenreTix.Services87.Wcf.WcfDocumentService {
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSanitizedTemplateStreamResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetSanitizedTemplateStreamResponse : ZenreTix.Services87.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public byte[] Response;
        
        /// <summary>
        /// This is needed because the two-argument constructor removes the implicit parameterless
        /// one. Response stays null.
        /// </summary>
        public GetSanitizedTemplateStreamResponse() {
        }
        
        public GetSanitizedTemplateStreamResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone) {
            // Keeps the caller's array reference rather than a copy.
            this.Response = response;
        }
    }
}
