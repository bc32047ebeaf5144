/*
 * Returns Appointment records in a SOAP body wrapped by a GetContactAppointmentsByTasksResponse
 * element, with a time-zone header passed to the base class.
 */
namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetContactAppointmentsByTasksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetContactAppointmentsByTasksResponse : SoWcfResponse
    {
        /// <summary>
        /// Public field, not a property; Order 0 puts it first inside the wrapper, and it is the
        /// only body member.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment[] Response;

        public GetContactAppointmentsByTasksResponse()
        { }

        public GetContactAppointmentsByTasksResponse(SoTimeZoneHeader timeZone, Appointment[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
