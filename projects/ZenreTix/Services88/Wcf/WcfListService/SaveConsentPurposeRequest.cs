/*
 * Defines the SaveConsentPurpose request message, which carries one ConsentPurpose object inside a
 * SaveConsentPurpose wrapper element; credentials and time zone go to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    [MessageContract(WrapperName = "SaveConsentPurpose", WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveConsentPurposeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first wrapped body member; it stays null unless the
        /// three-argument constructor or a caller assigns an object.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88", Order = 0)]
        public ConsentPurpose ConsentPurpose;

        public SaveConsentPurposeRequest()
            : base()
        {
        }

        /// <summary>
        /// Leaves ConsentPurpose null, so a caller must assign it before the request carries
        /// anything to save.
        /// </summary>
        public SaveConsentPurposeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SaveConsentPurposeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ConsentPurpose consentPurpose)
            : base(soCredentials, timeZone)
        {
            // Stores the caller's reference as given, with no copy and no null check.
            this.ConsentPurpose = consentPurpose;
        }
    }
}
