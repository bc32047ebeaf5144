/*
 * Defines the wrapped SOAP request for GetLicenseFromLicenseServer. Its body carries one owner
 * name string, and the credentials and time zone are passed to the base request type.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace ZenreTix.Services85.Wcf.WcfLicenseService
{
    [MessageContract(WrapperName = "GetLicenseFromLicenseServer", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetLicenseFromLicenseServerRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first and only element inside the GetLicenseFromLicenseServer
        /// wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string OwnerName;

        public GetLicenseFromLicenseServerRequest() {}

        /// <summary>
        /// Leaves OwnerName null until it is assigned.
        /// </summary>
        public GetLicenseFromLicenseServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
            base(soCredentials, timeZone) {}

        public GetLicenseFromLicenseServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string ownerName):
            base(soCredentials, timeZone)
        {
            this.OwnerName = ownerName;
        }
    }
}
