/*
 * Builds the GetCSWwwFolder request message, which declares no body members of its own and only
 * passes credentials and time zone on to the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetCSWwwFolder", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86")]
    public class GetCSWwwFolderRequest : SoWcfAuthenticatedRequest
    {
        public GetCSWwwFolderRequest()
        {
        }

        public GetCSWwwFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }
}
