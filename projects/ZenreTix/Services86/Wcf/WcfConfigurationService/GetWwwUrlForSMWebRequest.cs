/*
 * Builds the GetWwwUrlForSMWeb request message, which declares no body members, so its
 * constructors only forward the credentials and time zone headers to the SoWcfAuthenticatedRequest
 * base.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetWwwUrlForSMWeb", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86")]
    public class GetWwwUrlForSMWebRequest : SoWcfAuthenticatedRequest
    {
        public GetWwwUrlForSMWebRequest()
        {
        }

        public GetWwwUrlForSMWebRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }
}
