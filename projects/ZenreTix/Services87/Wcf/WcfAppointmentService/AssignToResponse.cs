/*
 * Carries one AppointmentEntity in the body of a wrapped WCF reply message named AssignToResponse,
 * and passes the time zone value to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "AssignToResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AssignToResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public AppointmentEntity Response;

        public AssignToResponse()
        { }
        /// <summary>
        /// Keeps the given reference as is; a null entity is stored as null.
        /// </summary>
        public AssignToResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, AppointmentEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
