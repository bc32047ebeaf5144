/*
 * Declares the wrapped WCF response for GetDocument. Unlike the entity responses, it carries a
 * Document object as its single body part, with the time-zone header passed to SoWcfResponse.
 */
namespace ZenreTix.Services87.Wcf.WcfDocumentService {
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDocumentResponse : ZenreTix.Services87.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.Document Response;
        
        public GetDocumentResponse() {
        }
        
        public GetDocumentResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.Document response) : 
                base(timeZone) {
            // Stores the given Document reference as is, so null is accepted.
            this.Response = response;
        }
    }
}
