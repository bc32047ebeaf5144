/*
 * Delivers an ExtendedLicenseInfo result inside a GetLicenseFromLicenseServerResponse wrapper,
 * using the same service namespace for both the wrapper and the body part.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfLicenseService
{
    /// <summary>
    /// Return wrapper for WCF service
    /// Wraps and sends valid return message
    /// </summary>
    [MessageContract(WrapperName = "GetLicenseFromLicenseServerResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLicenseFromLicenseServerResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ExtendedLicenseInfo Response;

        /// <summary>
        /// The parameterless form leaves Response unset.
        /// </summary>
        public GetLicenseFromLicenseServerResponse(){}

        /// <summary>
        /// The time zone goes to the base class and the result goes to Response.
        /// </summary>
        public GetLicenseFromLicenseServerResponse(SoTimeZoneHeader timeZone, ExtendedLicenseInfo response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
