/*
 * Wraps one EMailAccount in a GetEMailAccountResponse body element for a WCF reply and passes the
 * time zone header to the base response type.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [MessageContract(
         WrapperName = "GetEMailAccountResponse",
         WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
         IsWrapped = true
     )]
    public class GetEMailAccountResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public EMailAccount Response;

        /// <summary>
        /// Builds an empty reply whose Response stays null until set.
        /// </summary>
        public GetEMailAccountResponse() { }

        public GetEMailAccountResponse(SoTimeZoneHeader timeZone, EMailAccount response) : base(timeZone) {
            Response = response;
        }
    }
}
