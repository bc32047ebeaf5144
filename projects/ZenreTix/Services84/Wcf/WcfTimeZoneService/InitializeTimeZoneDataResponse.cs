/*
 * Returns an array of TimeZoneData as the single body member of a wrapped SOAP response, and the
 * second constructor passes the time zone header to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfTimeZoneService
{
    [MessageContract(WrapperName = "InitializeTimeZoneDataResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class InitializeTimeZoneDataResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public TimeZoneData[] Response;

        public InitializeTimeZoneDataResponse()
        {
        }

        /// <summary>
        /// The array reference is stored as given, with no copy or null check.
        /// </summary>
        public InitializeTimeZoneDataResponse(SoTimeZoneHeader timeZone, TimeZoneData[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
