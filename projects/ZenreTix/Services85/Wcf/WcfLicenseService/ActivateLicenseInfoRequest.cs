/*
 * Defines the wrapped SOAP request message for the ActivateLicenseInfo operation. Its body carries
 * a single license object, and the credentials and time zone headers are passed to the base
 * request type.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace ZenreTix.Services85.Wcf.WcfLicenseService
{
    [MessageContract(WrapperName = "ActivateLicenseInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ActivateLicenseInfoRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ExtendedLicenseInfo NewLicense;

        /// <summary>
        /// Leaves NewLicense null until it is assigned.
        /// </summary>
        public ActivateLicenseInfoRequest() {}

        public ActivateLicenseInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
            base(soCredentials, timeZone) {}

        /// <summary>
        /// Stores the given license object as is, so the reference is not copied.
        /// </summary>
        public ActivateLicenseInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ExtendedLicenseInfo newLicense):
            base(soCredentials, timeZone)
        {
            this.NewLicense = newLicense;
        }
    }
}
