/*
 * Builds the wrapped GetWindowPosSize request message, carrying one integer body member,
 * WindowPosSizeId, inside the GetWindowPosSize wrapper. The credentials and time zone headers go
 * to the SoWcfAuthenticatedRequest base, and the identifier stays 0 unless given to the
 * three-argument constructor or assigned later.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetWindowPosSize", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86")]
    public class GetWindowPosSizeRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public int WindowPosSizeId;

        public GetWindowPosSizeRequest()
        {
        }

        public GetWindowPosSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetWindowPosSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int windowPosSizeId) : base(soCredentials, timeZone)
        {
            this.WindowPosSizeId = windowPosSizeId;
        }
    }
}
