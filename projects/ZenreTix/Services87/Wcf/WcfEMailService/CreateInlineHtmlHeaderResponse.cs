/*
 * Wraps one string result in a CreateInlineHtmlHeaderResponse body element for a WCF reply, and
 * hands the caller's time zone header to the base response type.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [MessageContract(
         WrapperName = "CreateInlineHtmlHeaderResponse",
         WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
         IsWrapped = true
     )]
    public class CreateInlineHtmlHeaderResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public string Response;

        /// <summary>
        /// Leaves Response null, so the object can be built empty and its field set afterwards.
        /// </summary>
        public CreateInlineHtmlHeaderResponse() { }

        public CreateInlineHtmlHeaderResponse(
            SoTimeZoneHeader timeZone,
            string response
        ) : base(
            timeZone
        ) {
            Response = response;
        }
    }
}
