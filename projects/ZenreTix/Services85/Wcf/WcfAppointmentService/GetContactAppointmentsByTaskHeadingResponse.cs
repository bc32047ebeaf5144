/*
 * Packages an Appointment array as the single body member of a wrapped SOAP reply, and passes a
 * time-zone header through to the SoWcfResponse base.
 */
namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetContactAppointmentsByTaskHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetContactAppointmentsByTaskHeadingResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment[] Response;

        /// <summary>
        /// Leaves Response null and supplies no time-zone header, so both must be set by other
        /// means before the message is useful.
        /// </summary>
        public GetContactAppointmentsByTaskHeadingResponse()
        { }

        public GetContactAppointmentsByTaskHeadingResponse(SoTimeZoneHeader timeZone, Appointment[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
