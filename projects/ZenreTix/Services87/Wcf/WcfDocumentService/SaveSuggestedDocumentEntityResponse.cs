/*
 * Declares the wrapped WCF response for SaveSuggestedDocumentEntity. Its only body part is a
 * SuggestedDocumentEntity, sent inside a SaveSuggestedDocumentEntityResponse element in the
 * Services87 namespace.
 */
namespace ZenreTix.Services87.Wcf.WcfDocumentService {
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSuggestedDocumentEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveSuggestedDocumentEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.SuggestedDocumentEntity Response;
        
        /// <summary>
        /// This lets the message be built without arguments. Response is then null until it is
        /// assigned.
        /// </summary>
        public SaveSuggestedDocumentEntityResponse() {
        }
        
        public SaveSuggestedDocumentEntityResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.SuggestedDocumentEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
