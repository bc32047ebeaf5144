/*
 * Wraps an Appointment array as the only body member of a SOAP reply and forwards a time-zone
 * header to the SoWcfResponse base constructor.
 */
namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetPublishedAppointmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPublishedAppointmentsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment[] Response;

        public GetPublishedAppointmentsResponse()
        { }

        /// <summary>
        /// Assigns the array reference directly, so a caller that reuses the array after building
        /// this message shares it with the message.
        /// </summary>
        public GetPublishedAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
        {
            Response = response;
        }
    }
}
