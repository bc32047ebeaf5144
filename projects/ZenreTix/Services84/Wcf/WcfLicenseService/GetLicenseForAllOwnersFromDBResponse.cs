/*
 * Sends an ExtendedLicenseInfo array as the single wrapped body part of a
 * GetLicenseForAllOwnersFromDBResponse WCF message.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfLicenseService
{
    /// <summary>
    /// Return wrapper for WCF service
    /// Wraps and sends valid return message
    /// </summary>
    [MessageContract(WrapperName = "GetLicenseForAllOwnersFromDBResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLicenseForAllOwnersFromDBResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ExtendedLicenseInfo[] Response;

        /// <summary>
        /// Leaves Response null until it is set.
        /// </summary>
        public GetLicenseForAllOwnersFromDBResponse(){}

        public GetLicenseForAllOwnersFromDBResponse(SoTimeZoneHeader timeZone, ExtendedLicenseInfo[] response)
            : base(timeZone)
        {
            // The array is kept by reference, not copied, so changes the caller makes to it before
            // the message is written appear in what is sent.
            Response = response;
        }
    }
}
