/*
 * Message contract for the CreateDefaultEMailAppointment call; the body is an empty wrapper
 * element, and the header-taking constructor just hands credentials and time zone to the base
 * class.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultEMailAppointment", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultEMailAppointmentRequest : SoWcfAuthenticatedRequest {
        
        public CreateDefaultEMailAppointmentRequest() {
        }
        
        public CreateDefaultEMailAppointmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
    }
}
