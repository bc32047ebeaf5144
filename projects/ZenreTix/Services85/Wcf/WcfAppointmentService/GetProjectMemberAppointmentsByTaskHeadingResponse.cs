/*
 * Holds the reply to a WCF call as a wrapped SOAP message: an Appointment array forms the body. A
 * time-zone header goes to SoWcfResponse through the second constructor.
 */
namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetProjectMemberAppointmentsByTaskHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetProjectMemberAppointmentsByTaskHeadingResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment[] Response;

        public GetProjectMemberAppointmentsByTaskHeadingResponse() { }

        /// <summary>
        /// Both values are taken as given with no null check, so a null response array is stored as
        /// null.
        /// </summary>
        public GetProjectMemberAppointmentsByTaskHeadingResponse(SoTimeZoneHeader timeZone, Appointment[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
