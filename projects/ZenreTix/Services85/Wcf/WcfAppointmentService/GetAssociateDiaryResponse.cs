/*
 * Wraps an Appointment array in a SOAP response element named GetAssociateDiaryResponse, and
 * passes the time-zone header up to SoWcfResponse.
 */
namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetAssociateDiaryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAssociateDiaryResponse : SoWcfResponse
    {
        /// <summary>
        /// With Order 0, this is the first and only body member inside the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment[] Response;
        public GetAssociateDiaryResponse() { }
        public GetAssociateDiaryResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
        {
            Response = response;
        }
    }
}
