/*
 * Defines the GetConsentSource request message, which carries one integer id inside a
 * GetConsentSource wrapper element; credentials and time zone go to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetConsentSource", WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetConsentSourceRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first wrapped body member; it stays 0 unless the three-argument
        /// constructor or a caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88", Order = 0)]
        public int ConsentSourceId;

        public GetConsentSourceRequest()
            : base()
        {
        }

        /// <summary>
        /// Leaves ConsentSourceId at its default of 0.
        /// </summary>
        public GetConsentSourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetConsentSourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int consentSourceId)
            : base(soCredentials, timeZone)
        {
            this.ConsentSourceId = consentSourceId;
        }
    }
}
