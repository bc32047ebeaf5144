/*
 * Builds the GetMyWindowPosSizes request message, which carries no body members, so apart from its
 * wrapper name it only hands credentials and time zone to the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;


namespace ZenreTix.Services86.Wcf.WcfConfigurationService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetMyWindowPosSizes", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86")]
    public class GetMyWindowPosSizesRequest : SoWcfAuthenticatedRequest
    {
        public GetMyWindowPosSizesRequest()
        {
        }

        public GetMyWindowPosSizesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }
}
