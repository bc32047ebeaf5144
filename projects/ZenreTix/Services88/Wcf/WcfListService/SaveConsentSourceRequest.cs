/*
 * Defines the SaveConsentSource request message, which carries one ConsentSource object inside a
 * SaveConsentSource wrapper element; credentials and time zone go to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    [MessageContract(WrapperName = "SaveConsentSource", WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveConsentSourceRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first wrapped body member; it stays null unless the
        /// three-argument constructor or a caller assigns an object.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88", Order = 0)]
        public ConsentSource ConsentSource;

        public SaveConsentSourceRequest()
            : base()
        {
        }

        /// <summary>
        /// Leaves ConsentSource null, so a caller must assign it before the request carries
        /// anything to save.
        /// </summary>
        public SaveConsentSourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SaveConsentSourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ConsentSource consentSource)
            : base(soCredentials, timeZone)
        {
            // Stores the caller's reference as given, with no copy and no null check.
            this.ConsentSource = consentSource;
        }
    }
}
