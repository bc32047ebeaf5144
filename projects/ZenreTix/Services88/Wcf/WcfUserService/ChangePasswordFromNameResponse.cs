/*
 * Sends one boolean result back in a reply wrapped in an element named after the class. The second
 * constructor hands the time-zone header to the base response and stores the result.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using System.ServiceModel.Web;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "ChangePasswordFromNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ChangePasswordFromNameResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes this the first and only element inside the wrapper. It stays false when
        /// the empty constructor is used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;

        public ChangePasswordFromNameResponse()
        {
        }

        public ChangePasswordFromNameResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
