/*
 * Declares the GetWwwUrlForSMWeb message with an empty wrapper body; only the credentials and time
 * zone headers given to the base request carry data.
 */
using System.ServiceModel;
using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
    [MessageContract(WrapperName = "GetWwwUrlForSMWeb", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetWwwUrlForSMWebRequest : SoWcfAuthenticatedRequest
    {
        
        public GetWwwUrlForSMWebRequest() { }
        
        public GetWwwUrlForSMWebRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
}
