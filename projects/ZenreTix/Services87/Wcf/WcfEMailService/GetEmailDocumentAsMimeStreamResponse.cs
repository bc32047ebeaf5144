/*
 * Carries a byte array back to a WCF client inside a wrapped GetEmailDocumentAsMimeStreamResponse
 * body element, with the time zone header handed to the base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [MessageContract(
         WrapperName = "GetEmailDocumentAsMimeStreamResponse",
         WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
         IsWrapped = true
     )]
    public class GetEmailDocumentAsMimeStreamResponse : SoWcfResponse {
        /// <summary>
        /// The whole payload is held in memory as one array rather than read from a Stream.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public byte[] Response;

        public GetEmailDocumentAsMimeStreamResponse() { }

        public GetEmailDocumentAsMimeStreamResponse(SoTimeZoneHeader timeZone, byte[] response) : base(timeZone) {
            Response = response;
        }
    }
}
