/*
 * Defines the GetConsentPurpose request message, which carries one integer id inside a
 * GetConsentPurpose wrapper element; credentials and time zone go to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetConsentPurpose", WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetConsentPurposeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first wrapped body member; it stays 0 unless the three-argument
        /// constructor or a caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88", Order = 0)]
        public int ConsentPurposeId;

        public GetConsentPurposeRequest()
            : base()
        {
        }

        /// <summary>
        /// Leaves ConsentPurposeId at its default of 0.
        /// </summary>
        public GetConsentPurposeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetConsentPurposeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int consentPurposeId)
            : base(soCredentials, timeZone)
        {
            this.ConsentPurposeId = consentPurposeId;
        }
    }
}
