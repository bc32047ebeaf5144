/*
 * Carries one EMailAttachment back to a WCF client, wrapped in a
 * GetPreviewAttachmentFromIdResponse body element, and hands the time zone header to the base
 * response type.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [MessageContract(
         WrapperName = "GetPreviewAttachmentFromIdResponse",
         WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
         IsWrapped = true
     )]
    public class GetPreviewAttachmentFromIdResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public EMailAttachment Response;

        /// <summary>
        /// Creates an empty reply whose Response stays null until assigned.
        /// </summary>
        public GetPreviewAttachmentFromIdResponse() { }

        public GetPreviewAttachmentFromIdResponse(SoTimeZoneHeader timeZone, EMailAttachment response) :
            base(timeZone) {
            Response = response;
        }
    }
}
