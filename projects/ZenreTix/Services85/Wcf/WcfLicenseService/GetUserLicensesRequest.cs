/*
 * Defines the wrapped SOAP request for GetUserLicenses. Its body carries a single integer
 * associate id, and the credentials and time zone are passed to the base request type.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace ZenreTix.Services85.Wcf.WcfLicenseService
{
    [MessageContract(WrapperName = "GetUserLicenses", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetUserLicensesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int AssociateId;

        public GetUserLicensesRequest() {}

        /// <summary>
        /// AssociateId keeps its default of 0 here, and that value is sent unless it is set first.
        /// </summary>
        public GetUserLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
            base(soCredentials, timeZone) {}

        /// <summary>
        /// Copies the integer, with no range check.
        /// </summary>
        public GetUserLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId):
            base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
        }
    }
}
