/*
 * Message contract that sends an Appointment array back to the client in one wrapper element
 * qualified by the Services85 namespace.
 */
namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetMyPublishedAppointmentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetMyPublishedAppointmentsResponse : SoWcfResponse
    {
        /// <summary>
        /// Because IsWrapped is true, this field becomes a child of the wrapper element rather than
        /// a direct child of the SOAP body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment[] Response;
        public GetMyPublishedAppointmentsResponse() { }
        public GetMyPublishedAppointmentsResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
        {
            Response = response;
        }
    }
}
