/*
 * Defines the wrapped WCF reply for InitializeTimeZoneData. It carries a TimeZoneData array as its
 * single body member and passes the time zone header to the SoWcfResponse base through the second
 * constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfTimeZoneService
{
    [MessageContract(WrapperName = "InitializeTimeZoneDataResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class InitializeTimeZoneDataResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.TimeZoneData[] Response;

        public InitializeTimeZoneDataResponse()
        {
        }

        public InitializeTimeZoneDataResponse(SoTimeZoneHeader timeZone, ZenreTix.Services86.TimeZoneData[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
