/*
 * Authenticated request for CreateDefaultCustomerCenterConfig with no body members, so its wrapper
 * element is empty and the call carries only the credentials and time zone handed to the base
 * constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfCustomerServiceService
{
    [MessageContractAttribute(WrapperName = "CreateDefaultCustomerCenterConfig",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class CreateDefaultCustomerCenterConfigRequest : ZenreTix.Services87.Wcf
        .SoWcfAuthenticatedRequest
    {
        public CreateDefaultCustomerCenterConfigRequest()
        {
        }

        public CreateDefaultCustomerCenterConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
