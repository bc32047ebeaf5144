/*
 * Sends back a single boolean inside a wrapped reply element. The full constructor forwards the
 * time-zone header to the base response before storing the value.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using System.ServiceModel.Web;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "IsUserNameValidResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class IsUserNameValidResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes this the first body element. It is false whenever the parameterless
        /// constructor built the object.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;

        public IsUserNameValidResponse()
        {
        }

        public IsUserNameValidResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
