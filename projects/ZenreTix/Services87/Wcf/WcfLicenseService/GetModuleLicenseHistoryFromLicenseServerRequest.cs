/*
 * Defines the wrapped GetModuleLicenseHistoryFromLicenseServer request, which carries an
 * ExtendedLicenseInfo and an ExtendedModuleLicense as ordered body members beneath the wrapper
 * element. Callers either set both through the four-argument constructor or assign the public
 * fields after using a shorter one.
 */
namespace ZenreTix.Services87.Wcf.WcfLicenseService
{
    using System.ServiceModel;
    using ZenreTix;

    [MessageContract(WrapperName = "GetModuleLicenseHistoryFromLicenseServer",
        WrapperNamespace = 
        "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetModuleLicenseHistoryFromLicenseServerRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 places this element before ModuleLicense inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ExtendedLicenseInfo LicenseInfo;

        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public ExtendedModuleLicense ModuleLicense;

        public GetModuleLicenseHistoryFromLicenseServerRequest()
        {
        }

        public GetModuleLicenseHistoryFromLicenseServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores both references as given, without copying them or checking them for null.
        /// </summary>
        public GetModuleLicenseHistoryFromLicenseServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ExtendedLicenseInfo licenseInfo, ExtendedModuleLicense moduleLicense) : 
                base(soCredentials, timeZone)
        {
            this.LicenseInfo = licenseInfo;
            this.ModuleLicense = moduleLicense;
        }
    }
}
