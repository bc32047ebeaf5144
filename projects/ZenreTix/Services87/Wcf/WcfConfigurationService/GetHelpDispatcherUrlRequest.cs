/*
 * Defines the GetHelpDispatcherUrl message with an empty wrapper body; the credentials and time
 * zone headers given to the base request are its only content.
 */
using System.ServiceModel;
using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
    [MessageContract(WrapperName = "GetHelpDispatcherUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetHelpDispatcherUrlRequest : SoWcfAuthenticatedRequest
    {
        
        public GetHelpDispatcherUrlRequest() { }
        
        public GetHelpDispatcherUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
}
