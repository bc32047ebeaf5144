/*
 * Defines the wrapped SOAP response message that returns an Appointment array, with its body
 * element named by WrapperName in the Services85 namespace.
 */
namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetAppointmentsByTaskHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAppointmentsByTaskHeadingResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment[] Response;
        /// <summary>
        /// Leaves Response null, so an instance built this way carries no appointments until the
        /// field is assigned.
        /// </summary>
        public GetAppointmentsByTaskHeadingResponse() { }
        public GetAppointmentsByTaskHeadingResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
        {
            Response = response;
        }
    }
}
