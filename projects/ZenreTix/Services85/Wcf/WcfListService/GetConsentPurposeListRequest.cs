/*
 * Defines the wrapped SOAP request for GetConsentPurposeList. Its body carries an array of consent
 * purpose ids, and the credentials and time zone are passed to the base request type.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetConsentPurposeList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetConsentPurposeListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] ConsentPurposeIds;

        public GetConsentPurposeListRequest() {}

        /// <summary>
        /// Leaves ConsentPurposeIds null until it is assigned.
        /// </summary>
        public GetConsentPurposeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
            base(soCredentials, timeZone) {}

        /// <summary>
        /// The array is stored by reference and not copied, so later edits the caller makes to it
        /// change what this request sends.
        /// </summary>
        public GetConsentPurposeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] consentPurposeIds):
            base(soCredentials, timeZone)
        {
            this.ConsentPurposeIds = consentPurposeIds;
        }
    }
}
