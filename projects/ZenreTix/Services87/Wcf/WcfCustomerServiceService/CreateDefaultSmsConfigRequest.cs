/*
 * Body-less authenticated request for CreateDefaultSmsConfig; the wrapper element stays empty, and
 * only the credentials and time zone given to the base constructor go with it.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfCustomerServiceService
{
    [MessageContractAttribute(WrapperName = "CreateDefaultSmsConfig",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class CreateDefaultSmsConfigRequest : ZenreTix.Services87.Wcf
        .SoWcfAuthenticatedRequest
    {
        public CreateDefaultSmsConfigRequest()
        {
        }

        public CreateDefaultSmsConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
