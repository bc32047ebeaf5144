/*
 * Defines the wrapped request message for DeleteAppointmentEntity, carrying the inherited
 * credentials and time zone plus one integer id as its only own body member.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    [MessageContract(IsWrapped = true, WrapperName = "DeleteAppointmentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class DeleteAppointmentEntityRequest : SoWcfAuthenticatedRequest
    {
        public DeleteAppointmentEntityRequest()
        {
        }

        /// <summary>
        /// Leaves AppointmentEntityId at its default of 0 until it is assigned.
        /// </summary>
        public DeleteAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public DeleteAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentEntityId) : base(soCredentials, timeZone)
        {
            AppointmentEntityId = appointmentEntityId;
        }

        /// <summary>
        /// Order 0 places the id first among this class's body elements inside the
        /// DeleteAppointmentEntity wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int AppointmentEntityId;
    }
}
