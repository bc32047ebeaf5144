/*
 * Returns a single Appointment rather than an array, wrapped in a GetPublishedAppointmentResponse
 * element, with a time-zone header passed to the base response.
 */
namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetPublishedAppointmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPublishedAppointmentResponse : SoWcfResponse
    {
        /// <summary>
        /// Holds one object, not an array; a null passed to the constructor is stored as is.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment Response;
        public GetPublishedAppointmentResponse() { }
        public GetPublishedAppointmentResponse(SoTimeZoneHeader timeZone, Appointment response) : base(timeZone)
        {
            Response = response;
        }
    }
}
