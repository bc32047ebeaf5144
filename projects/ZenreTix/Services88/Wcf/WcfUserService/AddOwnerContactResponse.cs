/*
 * Defines the reply message for this call as a wrapped element in the service's namespace. It has
 * no body members, so the reply is the wrapper plus whatever the base response adds.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using System.ServiceModel.Web;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "AddOwnerContactResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AddOwnerContactResponse : SoWcfResponse
    {
        public AddOwnerContactResponse()
        {
        }
        /// <summary>
        /// Only forwards the time-zone header to the base response.
        /// </summary>
        public AddOwnerContactResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
