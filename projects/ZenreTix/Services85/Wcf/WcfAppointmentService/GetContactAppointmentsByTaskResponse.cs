/*
 * Declares the wrapped response message for returning an Appointment array, with its body element
 * qualified by the Services85 namespace.
 */
namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetContactAppointmentsByTaskResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetContactAppointmentsByTaskResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment[] Response;
        public GetContactAppointmentsByTaskResponse() { }
        /// <summary>
        /// Hands timeZone to the base constructor, then assigns the array without copying it, so
        /// later changes to that array show in the message.
        /// </summary>
        public GetContactAppointmentsByTaskResponse(SoTimeZoneHeader timeZone, Appointment[] response) : base(timeZone)
        {
            Response = response;
        }
    }
}
