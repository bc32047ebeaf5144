/*
 * Declares the wrapped WCF response for SetDocumentStream. This reply carries a DocumentEntity,
 * not bytes, as its single body part, with the time-zone header handled by SoWcfResponse.
 */
namespace ZenreTix.Services87.Wcf.WcfDocumentService {
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDocumentStreamResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SetDocumentStreamResponse : ZenreTix.Services87.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.DocumentEntity Response;
        
        public SetDocumentStreamResponse() {
        }
        
        /// <summary>
        /// Hands the time-zone header to SoWcfResponse and stores the entity reference unchanged. A
        /// null entity is not rejected.
        /// </summary>
        public SetDocumentStreamResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.DocumentEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
