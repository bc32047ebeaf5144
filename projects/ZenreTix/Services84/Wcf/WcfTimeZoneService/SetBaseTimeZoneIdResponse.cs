/*
 * Returns a boolean as the only body member of a wrapped SOAP response named
 * SetBaseTimeZoneIdResponse, and the second constructor passes the time zone header to the
 * SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfTimeZoneService
{
    [MessageContract(WrapperName = "SetBaseTimeZoneIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetBaseTimeZoneIdResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;

        /// <summary>
        /// Response stays false until it is set.
        /// </summary>
        public SetBaseTimeZoneIdResponse()
        {
        }

        public SetBaseTimeZoneIdResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
