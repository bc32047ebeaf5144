/*
 * Declares the wrapped WCF response for CreateNewPhysicalMailMergeDocumentFromTemplate. Its single
 * DocumentEntity body part sits inside a wrapper element of the same name in the Services87
 * namespace.
 */
namespace ZenreTix.Services87.Wcf.WcfDocumentService {
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewPhysicalMailMergeDocumentFromTemplateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateNewPhysicalMailMergeDocumentFromTemplateResponse : ZenreTix.Services87.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.DocumentEntity Response;
        
        public CreateNewPhysicalMailMergeDocumentFromTemplateResponse() {
        }
        
        /// <summary>
        /// Passes the time-zone header to the SoWcfResponse constructor, then stores the entity
        /// reference unchanged. No check rejects a null entity.
        /// </summary>
        public CreateNewPhysicalMailMergeDocumentFromTemplateResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.DocumentEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
