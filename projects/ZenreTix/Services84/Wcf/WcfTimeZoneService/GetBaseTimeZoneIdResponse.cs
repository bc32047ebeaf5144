/*
 * Returns an int as the only body member of a wrapped SOAP response, and the second constructor
 * passes the time zone header to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfTimeZoneService
{
    [MessageContract(WrapperName = "GetBaseTimeZoneIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetBaseTimeZoneIdResponse : SoWcfResponse
    {

        /// <summary>
        /// Order 0 fixes this element's position inside the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int Response;

        public GetBaseTimeZoneIdResponse()
        {
        }

        public GetBaseTimeZoneIdResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
