/*
 * Carries one EMailEntity back to a WCF client, wrapped in a
 * GetEMailFromDocumentIdWithoutAttachmentStreamResponse body element, and hands the time zone
 * header to the base response type.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [MessageContract(
         WrapperName = "GetEMailFromDocumentIdWithoutAttachmentStreamResponse",
         WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
         IsWrapped = true
     )]
    public class GetEMailFromDocumentIdWithoutAttachmentStreamResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public EMailEntity Response;

        public GetEMailFromDocumentIdWithoutAttachmentStreamResponse() { }

        /// <summary>
        /// Takes the time zone header and the entity, forwards the header to the base constructor
        /// first, then stores the entity in Response.
        /// </summary>
        public GetEMailFromDocumentIdWithoutAttachmentStreamResponse(
            SoTimeZoneHeader timeZone,
            EMailEntity response
        ) : base(
            timeZone
        ) {
            Response = response;
        }
    }
}
