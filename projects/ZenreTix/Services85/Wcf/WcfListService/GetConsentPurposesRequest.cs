/*
 * Defines the wrapped SOAP request for GetConsentPurposes. The class declares no body members and
 * only forwards the credentials and time zone to the base request type.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetConsentPurposes", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetConsentPurposesRequest : SoWcfAuthenticatedRequest
    {
        public GetConsentPurposesRequest() {}

        public GetConsentPurposesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
            base(soCredentials, timeZone) {}
    }
}
