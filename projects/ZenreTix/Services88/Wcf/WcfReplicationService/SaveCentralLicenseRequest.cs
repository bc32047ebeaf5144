/*
 * Defines the wrapped WCF message contract for SaveCentralLicense, carrying an array of
 * LicenseOwner values in the body; only the three-argument constructor fills it, and the other
 * constructors leave it null.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfReplicationService
{
    [MessageContract(WrapperName = "SaveCentralLicense",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveCentralLicenseRequest : SoWcfAuthenticatedRequest
    {
        public SaveCentralLicenseRequest()
        {
        }

        public SaveCentralLicenseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
          : base(soCredentials, timeZone)
        {
        }

        public SaveCentralLicenseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            LicenseOwner[] license)
          : base(soCredentials, timeZone)
        {
            License = license;
        }

        /// <summary>
        /// The constructor keeps the caller's array reference, so edits to that array or its
        /// elements before the call is sent are reflected in the request; null is stored as given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public LicenseOwner[] License;
    }
}
