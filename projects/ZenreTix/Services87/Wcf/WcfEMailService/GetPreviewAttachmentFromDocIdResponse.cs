/*
 * Returns one EMailAttachment to a WCF client inside a wrapped
 * GetPreviewAttachmentFromDocIdResponse body element, with the time zone header passed to the base
 * response type.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [MessageContract(
         WrapperName = "GetPreviewAttachmentFromDocIdResponse",
         WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
         IsWrapped = true
     )]
    public class GetPreviewAttachmentFromDocIdResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public EMailAttachment Response;

        public GetPreviewAttachmentFromDocIdResponse() { }

        /// <summary>
        /// Forwards the time zone header to the base constructor, then stores the attachment
        /// reference in Response.
        /// </summary>
        public GetPreviewAttachmentFromDocIdResponse(SoTimeZoneHeader timeZone, EMailAttachment response) :
            base(timeZone) {
            Response = response;
        }
    }
}
