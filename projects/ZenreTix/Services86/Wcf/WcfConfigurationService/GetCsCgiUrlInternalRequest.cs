/*
 * Builds the GetCsCgiUrlInternal request message, which has no body fields of its own, so its
 * constructors only forward the credentials and time zone to the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetCsCgiUrlInternal", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86")]
    public class GetCsCgiUrlInternalRequest : SoWcfAuthenticatedRequest
    {
        public GetCsCgiUrlInternalRequest()
        {
        }

        public GetCsCgiUrlInternalRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }
}
