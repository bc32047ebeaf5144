/*
 * Wraps one int result in a SOAP response named GetDefaultTimeZonePreferenceResponse, and the
 * second constructor passes the time zone header to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfTimeZoneService
{
    [MessageContract(WrapperName = "GetDefaultTimeZonePreferenceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDefaultTimeZonePreferenceResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int Response;

        /// <summary>
        /// Response stays 0 until WCF fills it while reading a message; the other constructor sets
        /// it directly.
        /// </summary>
        public GetDefaultTimeZonePreferenceResponse()
        {
        }

        public GetDefaultTimeZonePreferenceResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
