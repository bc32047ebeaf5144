/*
 * Defines the wrapped WCF message contract for GetCentralLicense with no body members, so its
 * wrapper element carries nothing of its own beyond the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfReplicationService
{
    [MessageContract(WrapperName = "GetCentralLicense",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCentralLicenseRequest : SoWcfAuthenticatedRequest
    {
        public GetCentralLicenseRequest()
        {
        }

        public GetCentralLicenseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
          : base(soCredentials, timeZone)
        {
        }
    }
}
