/*
 * Defines the request message for the CreateDefaultAppointmentEntity operation, which carries only
 * the credentials and time zone passed to its base class and has no body fields of its own.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    [MessageContract(IsWrapped = true, WrapperName = "CreateDefaultAppointmentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class CreateDefaultAppointmentEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultAppointmentEntityRequest()
        {
        }

        public CreateDefaultAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }
}
