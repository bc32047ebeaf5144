/*
 * Defines the wrapped WCF message contract for CreateDefaultUntrustedCredentials with no body
 * members, so its constructors only decide whether the SoWcfAuthenticatedRequest base receives
 * credentials and time zone values.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "CreateDefaultUntrustedCredentials",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultUntrustedCredentialsRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultUntrustedCredentialsRequest()
        {
        }

        public CreateDefaultUntrustedCredentialsRequest(SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
          : base(soCredentials, timeZone)
        {
        }
    }
}
