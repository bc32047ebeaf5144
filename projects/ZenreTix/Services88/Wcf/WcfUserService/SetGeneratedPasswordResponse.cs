/*
 * Sends a single string back in a wrapped reply message. The time-zone header goes to the base
 * response through the second constructor.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using System.ServiceModel.Web;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "SetGeneratedPasswordResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetGeneratedPasswordResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the sole element inside the wrapper, at position 0. It stays null until it is
        /// set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        public SetGeneratedPasswordResponse()
        {
        }

        public SetGeneratedPasswordResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
