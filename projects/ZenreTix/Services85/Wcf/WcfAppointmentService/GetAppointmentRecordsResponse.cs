/*
 * Carries an array of Appointment objects back to the caller as a wrapped SOAP response message. A
 * time-zone header goes to the base response class.
 */
namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetAppointmentRecordsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAppointmentRecordsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment[] Response;
        public GetAppointmentRecordsResponse() { }
        public GetAppointmentRecordsResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
        {
            // The array reference is stored as given, so a null or empty array stays null or
            // empty.
            Response = response;
        }
    }
}
