/*
 * Returns a LicenseResult as the single body part of a wrapped RemoveLicenseFromDBResponse WCF
 * message in the service namespace.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfLicenseService
{
    /// <summary>
    /// Return wrapper for WCF service
    /// Wraps and sends valid return message
    /// </summary>
    [MessageContract(WrapperName = "RemoveLicenseFromDBResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RemoveLicenseFromDBResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 marks this as the first and only member inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public LicenseResult Response;

        public RemoveLicenseFromDBResponse(){}

        /// <summary>
        /// timeZone goes to SoWcfResponse, and response is stored unchanged.
        /// </summary>
        public RemoveLicenseFromDBResponse(SoTimeZoneHeader timeZone, LicenseResult response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
