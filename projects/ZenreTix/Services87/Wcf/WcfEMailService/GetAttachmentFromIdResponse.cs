/*
 * Carries one EMailAttachment back to a WCF client inside a wrapped GetAttachmentFromIdResponse
 * body element, with the time zone header passed on to the base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [MessageContract(
         WrapperName = "GetAttachmentFromIdResponse",
         WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
         IsWrapped = true
     )]
    public class GetAttachmentFromIdResponse : SoWcfResponse {
        /// <summary>
        /// Written as a Response element in the same namespace as the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public EMailAttachment Response;

        public GetAttachmentFromIdResponse() { }

        public GetAttachmentFromIdResponse(SoTimeZoneHeader timeZone, EMailAttachment response) : base(timeZone) {
            Response = response;
        }
    }
}
