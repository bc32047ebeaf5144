/*
 * Builds the wrapped GetWindowPosSizeList request message, whose only body member is an integer
 * array of identifiers. The credentials and time zone go to the SoWcfAuthenticatedRequest base,
 * and the array stays null unless supplied.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetWindowPosSizeList", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86")]
    public class GetWindowPosSizeListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public int[] WindowPosSizeIds;

        public GetWindowPosSizeListRequest()
        {
        }

        public GetWindowPosSizeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the caller's array reference rather than a copy, so changing its elements before
        /// the message is sent changes what goes out.
        /// </summary>
        public GetWindowPosSizeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] windowPosSizeIds) : base(soCredentials, timeZone)
        {
            this.WindowPosSizeIds = windowPosSizeIds;
        }
    }
}
