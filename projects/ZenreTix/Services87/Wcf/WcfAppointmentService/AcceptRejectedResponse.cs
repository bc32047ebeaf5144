/*
 * Wraps one AppointmentEntity as the only body member of a WCF reply message named
 * AcceptRejectedResponse, and hands the time zone value to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "AcceptRejectedResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AcceptRejectedResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public AppointmentEntity Response;

        /// <summary>
        /// WCF creates the message through this constructor when deserializing; Response stays null
        /// until the body is read.
        /// </summary>
        public AcceptRejectedResponse()
        { }
        public AcceptRejectedResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, AppointmentEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
