/*
 * Declares the wrapped WCF response for GetTemplateStreamFromId. It returns template content as
 * one byte-array body part, which XML serialization carries as base64 text.
 */
namespace ZenreTix.Services87.Wcf.WcfDocumentService {
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTemplateStreamFromIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetTemplateStreamFromIdResponse : ZenreTix.Services87.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public byte[] Response;
        
        public GetTemplateStreamFromIdResponse() {
        }
        
        public GetTemplateStreamFromIdResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone) {
            // Stores the array reference as given, so the caller and this message share the same
            // bytes.
            this.Response = response;
        }
    }
}
