/*
 * Declares the wrapped WCF response for CreateDocumentStream. It carries the document content as
 * one byte-array body part, next to the time-zone header kept by SoWcfResponse.
 */
namespace ZenreTix.Services87.Wcf.WcfDocumentService {
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDocumentStreamResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDocumentStreamResponse : ZenreTix.Services87.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public byte[] Response;
        
        public CreateDocumentStreamResponse() {
        }
        
        public CreateDocumentStreamResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone) {
            // Stores the caller's array reference, not a copy, so later changes to that array
            // alter what gets sent.
            this.Response = response;
        }
    }
}
