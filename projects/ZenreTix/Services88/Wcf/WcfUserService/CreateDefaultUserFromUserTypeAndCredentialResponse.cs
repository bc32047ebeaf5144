/*
 * Returns a single User inside a reply wrapped in an element that carries the class name. One
 * constructor leaves the result null; the other sets it together with the time-zone header.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using System.ServiceModel.Web;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "CreateDefaultUserFromUserTypeAndCredentialResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultUserFromUserTypeAndCredentialResponse : SoWcfResponse
    {
        /// <summary>
        /// Serialized as the first element within the wrapper because of Order 0. A null value
        /// passed to the constructor is stored as is.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public User Response;

        public CreateDefaultUserFromUserTypeAndCredentialResponse()
        {
        }

        public CreateDefaultUserFromUserTypeAndCredentialResponse(SoTimeZoneHeader timeZone, User response)
            : base(timeZone)
        {
            Response = response;
        }

    }
}
