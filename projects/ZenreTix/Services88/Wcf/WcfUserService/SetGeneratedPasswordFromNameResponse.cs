/*
 * Wraps one string result in a reply element named after the class. The full constructor passes
 * the time-zone header to the base response and stores the string unchanged.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using System.ServiceModel.Web;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "SetGeneratedPasswordFromNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetGeneratedPasswordFromNameResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes this the first and only body element. It is null when the empty
        /// constructor is used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        public SetGeneratedPasswordFromNameResponse()
        {
        }

        public SetGeneratedPasswordFromNameResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
