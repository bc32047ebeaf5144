/*
 * Returns one Appointment, not an array, in a wrapped UpdateAppointmentResponse message, with the
 * time-zone header passed to the base.
 */
namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "UpdateAppointmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class UpdateAppointmentResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Appointment Response;

        public UpdateAppointmentResponse() { }
        /// <summary>
        /// The base constructor receives timeZone and runs before the body field is set, and the
        /// Appointment is stored by reference.
        /// </summary>
        public UpdateAppointmentResponse(SoTimeZoneHeader timeZone, Appointment response) : base(timeZone)
        {
            Response = response;
        }
    }
}
