/*
 * Defines the wrapped request message for SaveAppointmentEntity, pairing the inherited credentials
 * and time zone with one AppointmentEntity body member that the third constructor fills.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    [MessageContract(IsWrapped = true, WrapperName = "SaveAppointmentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class SaveAppointmentEntityRequest : SoWcfAuthenticatedRequest
    {
        public SaveAppointmentEntityRequest()
        {
        }

        /// <summary>
        /// Leaves AppointmentEntity null until the field is set directly.
        /// </summary>
        public SaveAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public SaveAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, AppointmentEntity appointmentEntity) : base(soCredentials, timeZone)
        {
            AppointmentEntity = appointmentEntity;
        }

        /// <summary>
        /// Serialized inside the SaveAppointmentEntity wrapper under the Services87 namespace.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public AppointmentEntity AppointmentEntity;
    }
}
