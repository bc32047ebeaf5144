/*
 * Defines the wrapped SOAP request for SaveConsentSource. Its body carries one ConsentSource
 * object, and the credentials and time zone are passed to the base request type.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(WrapperName = "SaveConsentSource", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveConsentSourceRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ConsentSource ConsentSource;

        public SaveConsentSourceRequest() {}

        /// <summary>
        /// Leaves ConsentSource null until it is assigned.
        /// </summary>
        public SaveConsentSourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
            base(soCredentials, timeZone) {}

        /// <summary>
        /// Stores the object by reference, so later changes made by the caller show up in this
        /// request.
        /// </summary>
        public SaveConsentSourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ConsentSource consentSource):
            base(soCredentials, timeZone)
        {
            this.ConsentSource = consentSource;
        }
    }
}
