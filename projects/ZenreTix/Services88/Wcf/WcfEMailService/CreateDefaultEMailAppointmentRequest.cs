/*
 * Request message for CreateDefaultEMailAppointment; it declares no body members, so the wrapper
 * element is empty apart from anything the base class contributes.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "CreateDefaultEMailAppointment", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultEMailAppointmentRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultEMailAppointmentRequest()
        {
        }

        /// <summary>
        /// Forwards both arguments to the base class without checking or changing them.
        /// </summary>
        public CreateDefaultEMailAppointmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
