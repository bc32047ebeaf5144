/*
 * Declares the wrapped WCF response for GetDocumentStream, whose single body part is a byte array
 * inside a GetDocumentStreamResponse element in the Services87 namespace.
 */
namespace ZenreTix.Services87.Wcf.WcfDocumentService {
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentStreamResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDocumentStreamResponse : ZenreTix.Services87.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public byte[] Response;
        
        /// <summary>
        /// This is kept so that a parameterless constructor exists next to the two-argument one.
        /// Response starts null.
        /// </summary>
        public GetDocumentStreamResponse() {
        }
        
        public GetDocumentStreamResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
