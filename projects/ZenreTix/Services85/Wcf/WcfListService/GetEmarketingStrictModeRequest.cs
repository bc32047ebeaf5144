/*
 * Defines the wrapped SOAP request for GetEmarketingStrictMode. The class adds no body members, so
 * the message content beyond the wrapper comes only from the base request type's credentials and
 * time zone.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetEmarketingStrictMode", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetEmarketingStrictModeRequest : SoWcfAuthenticatedRequest
    {
        public GetEmarketingStrictModeRequest() {}

        public GetEmarketingStrictModeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
            base(soCredentials, timeZone) {}
    }
}
