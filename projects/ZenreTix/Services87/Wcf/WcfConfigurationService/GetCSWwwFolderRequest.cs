/*
 * Defines a GetCSWwwFolder message whose wrapper body is empty, so the credentials and time zone
 * headers given to the base request are its only data.
 */
using System.ServiceModel;
using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
    [MessageContract(WrapperName = "GetCSWwwFolder", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCSWwwFolderRequest : SoWcfAuthenticatedRequest
    {
        
        public GetCSWwwFolderRequest() { }
        
        public GetCSWwwFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
}
