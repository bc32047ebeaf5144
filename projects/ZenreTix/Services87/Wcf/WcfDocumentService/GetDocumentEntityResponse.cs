/*
 * Declares the wrapped WCF response for GetDocumentEntity. It returns one DocumentEntity as its
 * only body part, together with the time-zone header that SoWcfResponse holds.
 */
namespace ZenreTix.Services87.Wcf.WcfDocumentService {
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDocumentEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.DocumentEntity Response;
        
        /// <summary>
        /// Leaves Response null. The explicit declaration keeps a parameterless constructor
        /// alongside the two-argument one.
        /// </summary>
        public GetDocumentEntityResponse() {
        }
        
        public GetDocumentEntityResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.DocumentEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
