/*
 * Wraps a single string result in a reply element named after the class. The full constructor
 * passes the time-zone header to the base and stores the string without change.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using System.ServiceModel.Web;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "GetValidUserNameForNewUserResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetValidUserNameForNewUserResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 places this first in the body. It remains null until it is set, and a null
        /// argument is kept as null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        public GetValidUserNameForNewUserResponse()
        {
        }

        public GetValidUserNameForNewUserResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            Response = response;
        }

    }
}
