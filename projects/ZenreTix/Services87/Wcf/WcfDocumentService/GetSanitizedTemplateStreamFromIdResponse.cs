/*
 * Declares the wrapped WCF response for GetSanitizedTemplateStreamFromId. It returns template
 * content as a single byte-array body part, next to the time-zone header held by SoWcfResponse.
 */
namespace ZenreTix.Services87.Wcf.WcfDocumentService {
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSanitizedTemplateStreamFromIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetSanitizedTemplateStreamFromIdResponse : ZenreTix.Services87.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public byte[] Response;
        
        public GetSanitizedTemplateStreamFromIdResponse() {
        }
        
        /// <summary>
        /// Sets the base time-zone header before storing the array. A null or empty array is stored
        /// unchanged.
        /// </summary>
        public GetSanitizedTemplateStreamFromIdResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
