/*
 * Defines the wrapped SOAP request for GetLicenseForAllOwnersFromDB. The class adds no body
 * members of its own, so any message content comes from the base request type's credentials and
 * time zone.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace ZenreTix.Services85.Wcf.WcfLicenseService
{
    [MessageContract(WrapperName = "GetLicenseForAllOwnersFromDB", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetLicenseForAllOwnersFromDBRequest : SoWcfAuthenticatedRequest
    {
        public GetLicenseForAllOwnersFromDBRequest() {}

        public GetLicenseForAllOwnersFromDBRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
            base(soCredentials, timeZone) {}
    }
}
