/*
 * Defines the wrapped SOAP request for SaveLegalBase. Its body carries one LegalBase object, and
 * the credentials and time zone are passed to the base request type.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "SaveLegalBase", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveLegalBaseRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public LegalBase LegalBase;

        public SaveLegalBaseRequest() {}

        /// <summary>
        /// Leaves LegalBase null until it is assigned.
        /// </summary>
        public SaveLegalBaseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
            base(soCredentials, timeZone) {}

        /// <summary>
        /// Stores the object by reference, so later changes made by the caller show up in this
        /// request.
        /// </summary>
        public SaveLegalBaseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, LegalBase legalBase):
            base(soCredentials, timeZone)
        {
            this.LegalBase = legalBase;
        }
    }
}
