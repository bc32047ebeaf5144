/*
 * Returns a single boolean as the body of a wrapped SOAP response named
 * CheckNewTimeZoneDataAvailableResponse, and the second constructor passes the time zone header to
 * the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfTimeZoneService
{
    [MessageContract(WrapperName = "CheckNewTimeZoneDataAvailableResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CheckNewTimeZoneDataAvailableResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;

        /// <summary>
        /// Response stays false until WCF fills the field while it reads an incoming message.
        /// </summary>
        public CheckNewTimeZoneDataAvailableResponse()
        {
        }

        public CheckNewTimeZoneDataAvailableResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
