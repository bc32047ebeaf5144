using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfLicenseService
{
    /// <Summary>
    /// Class GetModuleLicenseHistoryFromLicenseServerRequest.
    /// </Summary>
    [MessageContract(WrapperName = "GetModuleLicenseHistoryFromLicenseServer", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetModuleLicenseHistoryFromLicenseServerRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// LicenseInfo and ModuleLicense both stay null here and in the two-argument constructor.
        /// </summary>
        public GetModuleLicenseHistoryFromLicenseServerRequest()
        {
        }

        /// <Summary>
        /// Initializes a new instance of the <see cref="GetModuleLicenseHistoryFromLicenseServerRequest"/> class.
        /// </Summary>
        /// <param name="soCredentials">The so credentials.</param>
        /// <param name="timeZone">The time zone.</param>
        public GetModuleLicenseHistoryFromLicenseServerRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            )
            : base(
            soCredentials
            , timeZone
            )
        {
        }

        /// <Summary>
        /// Initializes a new instance of the <see cref="GetModuleLicenseHistoryFromLicenseServerRequest"/> class.
        /// </Summary>
        /// <param name="soCredentials">The so credentials.</param>
        /// <param name="timeZone">The time zone.</param>
        /// <param name="licenseInfo">The license info.</param>
        /// <param name="moduleLicense">The module license.</param>
        public GetModuleLicenseHistoryFromLicenseServerRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , ExtendedLicenseInfo licenseInfo
            , ExtendedModuleLicense moduleLicense
            )
            : base(
            soCredentials
            , timeZone
            )
        {
            // LicenseInfo is body element 0 and ModuleLicense is element 1, set by their Order
            // values rather than by their declaration below. Changing either Order changes the
            // expected element sequence.
            LicenseInfo = licenseInfo;
            // Stores the reference as given. Neither license object is copied, so later changes by
            // the caller show up in the message.
            ModuleLicense = moduleLicense;
        }

        #region Attributes
        /// <Summary>
        /// Extended licens einfo
        /// </Summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ExtendedLicenseInfo LicenseInfo;

        /// <Summary>
        /// Extended module license
        /// </Summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public ExtendedModuleLicense ModuleLicense;
        #endregion Attributes

    }
}
