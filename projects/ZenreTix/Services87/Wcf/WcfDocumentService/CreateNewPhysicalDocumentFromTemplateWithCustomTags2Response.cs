/*
 * Declares the wrapped WCF response for CreateNewPhysicalDocumentFromTemplateWithCustomTags2,
 * whose only body part is a DocumentEntity. Its wrapper name is the one thing that sets it apart
 * from the same-shaped CustomTags response.
 */
namespace ZenreTix.Services87.Wcf.WcfDocumentService {
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response : ZenreTix.Services87.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.DocumentEntity Response;
        
        public CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response() {
        }
        
        /// <summary>
        /// The time-zone header is handed to the base type, and the entity is stored as given, null
        /// included.
        /// </summary>
        public CreateNewPhysicalDocumentFromTemplateWithCustomTags2Response(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.DocumentEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
