/*
 * Authenticated GetCustomerServiceStartup request with no body members; it sends an empty wrapper
 * element plus whatever the base request carries from the credentials and time zone passed in.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfCustomerServiceService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCustomerServiceStartup", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCustomerServiceStartupRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {

        public GetCustomerServiceStartupRequest()
        {
        }

        public GetCustomerServiceStartupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
