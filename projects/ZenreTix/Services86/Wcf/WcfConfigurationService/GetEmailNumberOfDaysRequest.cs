/*
 * Builds the GetEmailNumberOfDays request message, which declares no body members, so apart from
 * its wrapper name it only hands credentials and time zone to the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetEmailNumberOfDays", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86")]
    public class GetEmailNumberOfDaysRequest : SoWcfAuthenticatedRequest
    {
        public GetEmailNumberOfDaysRequest()
        {
        }

        public GetEmailNumberOfDaysRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }
}
