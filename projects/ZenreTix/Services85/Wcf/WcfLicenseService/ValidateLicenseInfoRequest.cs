/*
 * Defines the wrapped SOAP request for ValidateLicenseInfo. Its body carries one license object,
 * and the credentials and time zone are passed to the base request type.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace ZenreTix.Services85.Wcf.WcfLicenseService
{
    [MessageContract(WrapperName = "ValidateLicenseInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ValidateLicenseInfoRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first and only element inside the ValidateLicenseInfo wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ExtendedLicenseInfo LicenseInfo;

        public ValidateLicenseInfoRequest() {}

        /// <summary>
        /// Leaves LicenseInfo null until it is assigned.
        /// </summary>
        public ValidateLicenseInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
            base(soCredentials, timeZone) {}

        public ValidateLicenseInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ExtendedLicenseInfo licenseInfo):
            base(soCredentials, timeZone)
        {
            this.LicenseInfo = licenseInfo;
        }
    }
}
