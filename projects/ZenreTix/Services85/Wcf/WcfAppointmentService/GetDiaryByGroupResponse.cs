/*
 * Wraps an Appointment array in a GetDiaryByGroupResponse element for WCF, with a time-zone header
 * forwarded to the base class constructor.
 */
namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetDiaryByGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDiaryByGroupResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment[] Response;
        public GetDiaryByGroupResponse() { }
        public GetDiaryByGroupResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
        {
            // Stores the caller's array reference directly, so an empty array and a null both pass
            // through unchanged.
            Response = response;
        }
    }
}
