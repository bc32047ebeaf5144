/*
 * Defines the wrapped WCF message contract for CreateDefaultServiceAuth; it has no body members,
 * so both constructors differ only in what they pass to the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "CreateDefaultServiceAuth",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultServiceAuthRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultServiceAuthRequest()
        {
        }

        public CreateDefaultServiceAuthRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
          : base(soCredentials, timeZone)
        {
        }
    }
}
