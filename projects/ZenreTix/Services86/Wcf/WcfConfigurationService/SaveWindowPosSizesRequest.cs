/*
 * Builds the wrapped SaveWindowPosSizes request message, whose only body member is an array of
 * WindowPosSize values. The credentials and time zone headers are passed to the
 * SoWcfAuthenticatedRequest base constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService
{
    [MessageContract(IsWrapped = true, WrapperName = "SaveWindowPosSizes", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86")]
    public class SaveWindowPosSizesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public WindowPosSize[] WindowPosSizes;

        public SaveWindowPosSizesRequest()
        {
        }

        public SaveWindowPosSizesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Keeps the caller's array reference rather than a copy, so elements changed before
        /// sending are what get serialized, and the shorter constructors leave the field null.
        /// </summary>
        public SaveWindowPosSizesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, WindowPosSize[] windowPosSizes) : base(soCredentials, timeZone)
        {
            this.WindowPosSizes = windowPosSizes;
        }
    }
}
