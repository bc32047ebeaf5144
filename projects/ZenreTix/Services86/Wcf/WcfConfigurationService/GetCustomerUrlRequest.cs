/*
 * Builds the GetCustomerUrl request message, which adds no body members and whose constructors
 * only forward the credentials and time zone headers to the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetCustomerUrl", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86")]
    public class GetCustomerUrlRequest : SoWcfAuthenticatedRequest
    {
        public GetCustomerUrlRequest()
        {
        }

        public GetCustomerUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }
}
