/*
 * Defines the wrapped SOAP request for GetConsentSource. Its body carries a single integer consent
 * source id, and the credentials and time zone are passed to the base request type.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetConsentSource", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetConsentSourceRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ConsentSourceId;

        public GetConsentSourceRequest() {}

        /// <summary>
        /// ConsentSourceId stays at its default of 0 and is sent as 0 unless it is set.
        /// </summary>
        public GetConsentSourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
            base(soCredentials, timeZone) {}

        /// <summary>
        /// Copies the id, with no range check.
        /// </summary>
        public GetConsentSourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int consentSourceId):
            base(soCredentials, timeZone)
        {
            this.ConsentSourceId = consentSourceId;
        }
    }
}
