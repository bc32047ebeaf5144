/*
 * Builds the wrapped DeleteWindowPosSize request message, whose single integer body element
 * WindowPosSizeId sits inside the DeleteWindowPosSize wrapper. The credentials and time zone
 * headers are handed to the SoWcfAuthenticatedRequest base constructor. WindowPosSizeId stays 0
 * unless the three-argument constructor is used or the field is assigned afterwards.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService
{
    [MessageContract(IsWrapped = true, WrapperName = "DeleteWindowPosSize", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86")]
    public class DeleteWindowPosSizeRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public int WindowPosSizeId;

        public DeleteWindowPosSizeRequest()
        {
        }

        public DeleteWindowPosSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public DeleteWindowPosSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int windowPosSizeId) : base(soCredentials, timeZone)
        {
            this.WindowPosSizeId = windowPosSizeId;
        }
    }
}
