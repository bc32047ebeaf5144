/*
 * Returns one ExtendedLicenseInfo as the only body part of a wrapped GetLicenseFromDBResponse WCF
 * message in the service namespace.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfLicenseService
{
    /// <summary>
    /// Return wrapper for WCF service
    /// Wraps and sends valid return message
    /// </summary>
    [MessageContract(WrapperName = "GetLicenseFromDBResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLicenseFromDBResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ExtendedLicenseInfo Response;

        /// <summary>
        /// The default constructor leaves Response unset.
        /// </summary>
        public GetLicenseFromDBResponse(){}

        /// <summary>
        /// Passes timeZone up to SoWcfResponse, then stores the license info as given.
        /// </summary>
        public GetLicenseFromDBResponse(SoTimeZoneHeader timeZone, ExtendedLicenseInfo response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
