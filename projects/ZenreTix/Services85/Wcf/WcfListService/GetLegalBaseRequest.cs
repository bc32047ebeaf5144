/*
 * Defines the wrapped SOAP request for GetLegalBase. Its body carries a single integer legal base
 * id, and the credentials and time zone are passed to the base request type.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetLegalBase", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetLegalBaseRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int LegalBaseId;

        public GetLegalBaseRequest() {}

        /// <summary>
        /// LegalBaseId keeps its default of 0 here, and that value is sent unless it is set.
        /// </summary>
        public GetLegalBaseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
            base(soCredentials, timeZone) {}

        /// <summary>
        /// Copies the id, with no range check.
        /// </summary>
        public GetLegalBaseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int legalBaseId):
            base(soCredentials, timeZone)
        {
            this.LegalBaseId = legalBaseId;
        }
    }
}
