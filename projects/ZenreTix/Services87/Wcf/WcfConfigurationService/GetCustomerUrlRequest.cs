/*
 * Declares a GetCustomerUrl message with an empty wrapper body; the credentials and time zone
 * headers handed to the base request are all it carries.
 */
using System.ServiceModel;
using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
    [MessageContract(WrapperName = "GetCustomerUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCustomerUrlRequest : SoWcfAuthenticatedRequest
    {
        
        public GetCustomerUrlRequest() { }
        
        public GetCustomerUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
}
