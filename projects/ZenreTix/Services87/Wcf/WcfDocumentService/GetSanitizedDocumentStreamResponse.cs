/*
 * Declares the wrapped WCF response for GetSanitizedDocumentStream. It has the same shape as the
 * GetDocumentStream response, one byte-array body part, and differs only in its wrapper name.
 */
namespace ZenreTix.Services87.Wcf.WcfDocumentService {
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSanitizedDocumentStreamResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetSanitizedDocumentStreamResponse : ZenreTix.Services87.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public byte[] Response;
        
        public GetSanitizedDocumentStreamResponse() {
        }
        
        public GetSanitizedDocumentStreamResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone) {
            // The array is shared with the caller, not copied, so later edits to it change what is
            // sent.
            this.Response = response;
        }
    }
}
