/*
 * Returns a single boolean inside a wrapped reply message. It passes the time-zone header to the
 * base response when built with the full constructor.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using System.ServiceModel.Web;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "IsPasswordValidResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class IsPasswordValidResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the only body element, at position 0. It defaults to false after the
        /// parameterless constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;

        public IsPasswordValidResponse()
        {
        }

        public IsPasswordValidResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            Response = response;
        }

    }
}
