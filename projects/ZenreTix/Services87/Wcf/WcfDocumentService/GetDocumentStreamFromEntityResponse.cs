/*
 * Declares the wrapped WCF response for GetDocumentStreamFromEntity. It carries document content
 * as one byte-array body part, which XML serialization writes as base64 text.
 */
namespace ZenreTix.Services87.Wcf.WcfDocumentService {
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentStreamFromEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDocumentStreamFromEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public byte[] Response;
        
        public GetDocumentStreamFromEntityResponse() {
        }
        
        /// <summary>
        /// Hands the time-zone header to the base type first, then keeps the caller's array without
        /// copying it.
        /// </summary>
        public GetDocumentStreamFromEntityResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
