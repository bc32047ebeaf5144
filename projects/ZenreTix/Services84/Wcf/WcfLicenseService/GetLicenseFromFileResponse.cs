/*
 * Packs a single ExtendedLicenseInfo into a GetLicenseFromFileResponse wrapper element so WCF
 * serializes it as the response body.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfLicenseService
{
    /// <summary>
    /// Return wrapper for WCF service
    /// Wraps and sends valid return message
    /// </summary>
    [MessageContract(WrapperName = "GetLicenseFromFileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLicenseFromFileResponse : SoWcfResponse
    {
        /// <summary>
        /// Because IsWrapped is true, this member is written as a child of the wrapper, first by
        /// its Order of 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ExtendedLicenseInfo Response;

        public GetLicenseFromFileResponse(){}

        public GetLicenseFromFileResponse(SoTimeZoneHeader timeZone, ExtendedLicenseInfo response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
