/*
 * Builds the GetHelpDispatcherUrl request message, which has no body fields of its own, so its
 * constructors only forward the credentials and time zone headers to the SoWcfAuthenticatedRequest
 * base.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetHelpDispatcherUrl", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86")]
    public class GetHelpDispatcherUrlRequest : SoWcfAuthenticatedRequest
    {
        public GetHelpDispatcherUrlRequest()
        {
        }

        public GetHelpDispatcherUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }
}
