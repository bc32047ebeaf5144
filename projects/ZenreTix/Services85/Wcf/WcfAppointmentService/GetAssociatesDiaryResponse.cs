/*
 * Response message contract whose body holds one Appointment array inside a
 * GetAssociatesDiaryResponse wrapper element.
 */
namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetAssociatesDiaryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAssociatesDiaryResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment[] Response;

        public GetAssociatesDiaryResponse() { }

        /// <summary>
        /// Both arguments are taken by reference: timeZone goes to the base constructor and
        /// response to the body field, with no copy made.
        /// </summary>
        public GetAssociatesDiaryResponse(SoTimeZoneHeader timeZone, Appointment[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
