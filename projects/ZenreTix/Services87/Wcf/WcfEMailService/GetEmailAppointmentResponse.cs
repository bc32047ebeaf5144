/*
 * Wraps one EMailAppointment in a GetEmailAppointmentResponse body element for a WCF reply and
 * passes the time zone header to the base response type.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [MessageContract(
         WrapperName = "GetEmailAppointmentResponse",
         WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
         IsWrapped = true
     )]
    public class GetEmailAppointmentResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public EMailAppointment Response;

        /// <summary>
        /// Leaves Response null, so the reply can be built empty and filled in later.
        /// </summary>
        public GetEmailAppointmentResponse() { }

        public GetEmailAppointmentResponse(SoTimeZoneHeader timeZone, EMailAppointment response) : base(timeZone) {
            Response = response;
        }
    }
}
