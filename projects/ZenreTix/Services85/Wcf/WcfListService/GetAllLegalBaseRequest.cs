/*
 * Defines the wrapped SOAP request for GetAllLegalBase. The class declares no body members and
 * only forwards the credentials and time zone to the base request type.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetAllLegalBase", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAllLegalBaseRequest : SoWcfAuthenticatedRequest
    {
        public GetAllLegalBaseRequest() {}

        public GetAllLegalBaseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
            base(soCredentials, timeZone) {}
    }
}
