/*
 * Returns one RecurrenceInfo to a WCF client inside a wrapped
 * GetEmailAppointmentRecurrenceResponse body element, with the time zone header given to the base
 * response type.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [MessageContract(
         WrapperName = "GetEmailAppointmentRecurrenceResponse",
         WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
         IsWrapped = true
     )]
    public class GetEmailAppointmentRecurrenceResponse : SoWcfResponse {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public RecurrenceInfo Response;

        public GetEmailAppointmentRecurrenceResponse() { }

        /// <summary>
        /// The base constructor receives the time zone header before Response is assigned.
        /// </summary>
        public GetEmailAppointmentRecurrenceResponse(SoTimeZoneHeader timeZone, RecurrenceInfo response) : base(
            timeZone
        ) {
            Response = response;
        }
    }
}
