/*
 * Wraps a LicenseResult in a ChangeSerialNumberResponse element so WCF sends it as one wrapped
 * message body.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfLicenseService
{
    /// <summary>
    /// Return wrapper for WCF service
    /// Wraps and sends valid return message
    /// </summary>
    [MessageContract(WrapperName = "ChangeSerialNumberResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ChangeSerialNumberResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts this only body part first within the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public LicenseResult Response;

        public ChangeSerialNumberResponse(){}

        public ChangeSerialNumberResponse(SoTimeZoneHeader timeZone, LicenseResult response)
            : base(timeZone)
        {
            // Stored as given, with no check on the result.
            Response = response;
        }
    }
}
