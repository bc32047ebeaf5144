/*
 * Wraps one EMailAccount in a GetCurrentAccountResponse body element for a WCF reply, passing the
 * time zone header on to the base response type.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [MessageContract(
         WrapperName = "GetCurrentAccountResponse",
         WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
         IsWrapped = true
     )]
    public class GetCurrentAccountResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public EMailAccount Response;

        public GetCurrentAccountResponse() { }

        /// <summary>
        /// Stores the given account reference as is, so a null argument yields a null Response.
        /// </summary>
        public GetCurrentAccountResponse(SoTimeZoneHeader timeZone, EMailAccount response) : base(timeZone) {
            Response = response;
        }
    }
}
