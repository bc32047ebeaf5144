/*
 * Defines a wrapped response message whose body is an Appointment array in the Services85
 * namespace. It is built either empty or from a time-zone header and the array.
 */
namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetPublishedProjectAppointmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPublishedProjectAppointmentsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment[] Response;

        /// <summary>
        /// Leaves Response null and calls the base class's parameterless constructor implicitly, so
        /// no time-zone header is passed.
        /// </summary>
        public GetPublishedProjectAppointmentsResponse()
        { }

        public GetPublishedProjectAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
