/*
 * Wraps one AppointmentEntity as the single body member of a WCF reply message named MoveResponse,
 * and gives the time zone value to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "MoveResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class MoveResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes this the first body element within the MoveResponse wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public AppointmentEntity Response;

        public MoveResponse()
        { }
        public MoveResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, AppointmentEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
