/*
 * Defines the wrapped SOAP request for GetLicenseFromDB. Its body carries one owner name string,
 * and the credentials and time zone are passed to the base request type.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace ZenreTix.Services85.Wcf.WcfLicenseService
{
    [MessageContract(WrapperName = "GetLicenseFromDB", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetLicenseFromDBRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string OwnerName;

        public GetLicenseFromDBRequest() {}

        /// <summary>
        /// Leaves OwnerName null until the caller assigns it.
        /// </summary>
        public GetLicenseFromDBRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
            base(soCredentials, timeZone) {}

        /// <summary>
        /// Stores ownerName as given, with no check for null or empty text.
        /// </summary>
        public GetLicenseFromDBRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string ownerName):
            base(soCredentials, timeZone)
        {
            this.OwnerName = ownerName;
        }
    }
}
