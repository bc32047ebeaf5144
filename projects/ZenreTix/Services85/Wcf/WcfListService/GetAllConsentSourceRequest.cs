/*
 * Defines the wrapped SOAP request for GetAllConsentSource. The class adds no body members, so its
 * wrapper element has no content of its own beyond what the base request type supplies.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetAllConsentSource", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAllConsentSourceRequest : SoWcfAuthenticatedRequest
    {
        public GetAllConsentSourceRequest() {}

        public GetAllConsentSourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
            base(soCredentials, timeZone) {}
    }
}
