/*
 * Defines the wrapped SOAP request for GetLicenseStatusFromLicenseServer. Its body carries one
 * owner name string, and the credentials and time zone are passed to the base request type.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace ZenreTix.Services85.Wcf.WcfLicenseService
{
    [MessageContract(WrapperName = "GetLicenseStatusFromLicenseServer", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetLicenseStatusFromLicenseServerRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first and only element inside the
        /// GetLicenseStatusFromLicenseServer wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string OwnerName;

        public GetLicenseStatusFromLicenseServerRequest() {}

        public GetLicenseStatusFromLicenseServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
            base(soCredentials, timeZone) {}

        /// <summary>
        /// Stores ownerName as given, with no validation of the text.
        /// </summary>
        public GetLicenseStatusFromLicenseServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string ownerName):
            base(soCredentials, timeZone)
        {
            this.OwnerName = ownerName;
        }
    }
}
