/*
 * Declares no body members, so the CreateDefaultEMailAccount wrapper element goes out empty. The
 * request is only the credentials and time zone passed to the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "CreateDefaultEMailAccount", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultEMailAccountRequest: SoWcfAuthenticatedRequest
    {
        public CreateDefaultEMailAccountRequest()
        {
        }

        public CreateDefaultEMailAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }
}
