/*
 * Carries one AppointmentEntity in the body of a wrapped WCF reply message named SaveResponse,
 * with the time zone value passed to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "SaveResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public AppointmentEntity Response;

        /// <summary>
        /// Lets WCF create the message while deserializing; Response is null until the body is
        /// read.
        /// </summary>
        public SaveResponse()
        { }
        public SaveResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, AppointmentEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
