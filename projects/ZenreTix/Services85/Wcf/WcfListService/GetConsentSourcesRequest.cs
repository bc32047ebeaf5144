/*
 * Defines the wrapped SOAP request for GetConsentSources. The class declares no body members and
 * only forwards the credentials and time zone to the base request type.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetConsentSources", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetConsentSourcesRequest : SoWcfAuthenticatedRequest
    {
        public GetConsentSourcesRequest() {}

        public GetConsentSourcesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
            base(soCredentials, timeZone) {}
    }
}
