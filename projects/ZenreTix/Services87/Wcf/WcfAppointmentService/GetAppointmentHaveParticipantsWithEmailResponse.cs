/*
 * Returns a single bool in the body of a wrapped WCF reply message named
 * GetAppointmentHaveParticipantsWithEmailResponse, with the time zone value passed to the
 * SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "GetAppointmentHaveParticipantsWithEmailResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAppointmentHaveParticipantsWithEmailResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        /// <summary>
        /// Response is a bool, so an instance created here reads false until WCF sets it from the
        /// body.
        /// </summary>
        public GetAppointmentHaveParticipantsWithEmailResponse()
        { }
        public GetAppointmentHaveParticipantsWithEmailResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
