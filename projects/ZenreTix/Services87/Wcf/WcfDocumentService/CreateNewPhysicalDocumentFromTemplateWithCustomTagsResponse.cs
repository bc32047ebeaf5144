/*
 * Declares the wrapped WCF response for CreateNewPhysicalDocumentFromTemplateWithCustomTags. It
 * returns one DocumentEntity body part in the Services87 namespace, beside the time-zone header
 * from SoWcfResponse.
 */
namespace ZenreTix.Services87.Wcf.WcfDocumentService {
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse : ZenreTix.Services87.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.DocumentEntity Response;
        
        /// <summary>
        /// This is kept because declaring the two-argument constructor removes the implicit one.
        /// Response starts null.
        /// </summary>
        public CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse() {
        }
        
        public CreateNewPhysicalDocumentFromTemplateWithCustomTagsResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.DocumentEntity response) : 
                base(timeZone) {
            // Response is the only body member, so Order=0 places it first inside the wrapper
            // element.
            this.Response = response;
        }
    }
}
