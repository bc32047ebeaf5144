/*
 * Wraps an authenticated request whose body holds a single ExtendedLicenseInfo inside a
 * ValidateLicenseInfo element in the Services86 namespace. Every constructor except the
 * parameterless one hands the credentials and time zone headers to the base class, and only the
 * three-argument form also fills the body.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfLicenseService
{
    /// <Summary>
    /// Class ValidateLicenseInfoRequest.
    /// </Summary>
    [MessageContract(WrapperName = "ValidateLicenseInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class ValidateLicenseInfoRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Takes no arguments, so the message can be built empty and filled later; LicenseInfo
        /// starts null.
        /// </summary>
        public ValidateLicenseInfoRequest()
        {
        }

        /// <summary>
        /// Sets only the headers, leaving LicenseInfo null until it is assigned.
        /// </summary>
        public ValidateLicenseInfoRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            )
            : base(
            soCredentials
            , timeZone
            )
        {
        }

        public ValidateLicenseInfoRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , ExtendedLicenseInfo licenseInfo
            )
            : base(
            soCredentials
            , timeZone
            )
        {
            // The reference itself is stored, so changes made to that object before sending appear
            // in the body.
            LicenseInfo = licenseInfo;
        }

        #region Parameters

        /// <Summary>
        /// Extended licens einfo
        /// </Summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ExtendedLicenseInfo LicenseInfo;

        #endregion Parameters

    }

}
