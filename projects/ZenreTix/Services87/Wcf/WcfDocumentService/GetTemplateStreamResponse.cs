/*
 * Declares the wrapped WCF response for GetTemplateStream. Its single body part is a byte array,
 * sent with the time-zone header inherited from SoWcfResponse.
 */
namespace ZenreTix.Services87.Wcf.WcfDocumentService {
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTemplateStreamResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetTemplateStreamResponse : ZenreTix.Services87.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public byte[] Response;
        
        public GetTemplateStreamResponse() {
        }
        
        /// <summary>
        /// Passes the header to the base constructor, then keeps the array as given, null included.
        /// </summary>
        public GetTemplateStreamResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
