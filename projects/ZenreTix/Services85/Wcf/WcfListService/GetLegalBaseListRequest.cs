/*
 * Defines the wrapped SOAP request for GetLegalBaseList. Its body carries an array of legal base
 * ids, and the credentials and time zone are passed to the base request type.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetLegalBaseList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetLegalBaseListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] LegalBaseIds;

        public GetLegalBaseListRequest() {}

        /// <summary>
        /// Leaves LegalBaseIds null until it is assigned.
        /// </summary>
        public GetLegalBaseListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
            base(soCredentials, timeZone) {}

        /// <summary>
        /// The array is stored by reference, so changes the caller makes to it afterwards are seen
        /// by this request.
        /// </summary>
        public GetLegalBaseListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] legalBaseIds):
            base(soCredentials, timeZone)
        {
            this.LegalBaseIds = legalBaseIds;
        }
    }
}
