/*
 * Defines the wrapped SOAP request for GetConsentSourceList. Its body carries an array of consent
 * source ids, and the credentials and time zone are passed to the base request type.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetConsentSourceList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetConsentSourceListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] ConsentSourceIds;

        public GetConsentSourceListRequest() {}

        /// <summary>
        /// Leaves ConsentSourceIds null until it is assigned.
        /// </summary>
        public GetConsentSourceListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
            base(soCredentials, timeZone) {}

        /// <summary>
        /// The array is stored by reference and not copied, so later edits by the caller change
        /// what this request sends.
        /// </summary>
        public GetConsentSourceListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] consentSourceIds):
            base(soCredentials, timeZone)
        {
            this.ConsentSourceIds = consentSourceIds;
        }
    }
}
