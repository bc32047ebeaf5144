/*
 * Defines the wrapped SOAP request for GetModuleLicenseHistoryFromLicenseServer. Its body carries
 * a license object and a module license object, and the credentials and time zone are passed to
 * the base request type.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace ZenreTix.Services85.Wcf.WcfLicenseService
{
    [MessageContract(WrapperName = "GetModuleLicenseHistoryFromLicenseServer", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetModuleLicenseHistoryFromLicenseServerRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ExtendedLicenseInfo LicenseInfo;

        /// <summary>
        /// Order 1 places the module license after LicenseInfo inside the wrapper, whatever order
        /// the fields are declared in.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public ExtendedModuleLicense ModuleLicense;

        public GetModuleLicenseHistoryFromLicenseServerRequest() {}

        /// <summary>
        /// Leaves both body members null until they are assigned.
        /// </summary>
        public GetModuleLicenseHistoryFromLicenseServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
            base(soCredentials, timeZone) {}

        /// <summary>
        /// Both objects are stored by reference, so later changes the caller makes to them show up
        /// in this request.
        /// </summary>
        public GetModuleLicenseHistoryFromLicenseServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ExtendedLicenseInfo licenseInfo, ExtendedModuleLicense moduleLicense):
            base(soCredentials, timeZone)
        {
            this.LicenseInfo = licenseInfo;
            this.ModuleLicense = moduleLicense;
        }
    }
}
