/*
 * Defines the wrapped WCF message contract for CreateDefaultUser; it adds no body members, leaving
 * all its content to the SoWcfAuthenticatedRequest base it derives from.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "CreateDefaultUser",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultUserRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultUserRequest()
        {
        }

        public CreateDefaultUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
          : base(soCredentials, timeZone)
        {
        }
    }
}
