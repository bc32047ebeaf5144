/*
 * Returns a DateTime as the body of a wrapped SOAP response, and the second constructor passes the
 * time zone header to the SoWcfResponse base.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfTimeZoneService
{
    [MessageContract(WrapperName = "TimeOfLastTimeZoneUpdateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class TimeOfLastTimeZoneUpdateResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public System.DateTime Response;

        /// <summary>
        /// Response stays at DateTime.MinValue when this constructor is used and nothing else fills
        /// the field.
        /// </summary>
        public TimeOfLastTimeZoneUpdateResponse()
        {
        }

        public TimeOfLastTimeZoneUpdateResponse(SoTimeZoneHeader timeZone, System.DateTime response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
