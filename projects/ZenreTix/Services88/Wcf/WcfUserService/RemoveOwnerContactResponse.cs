/*
 * Defines the reply for this call as a wrapped element with no body members. The only state set
 * here is what the base response receives.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using System.ServiceModel.Web;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "RemoveOwnerContactResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RemoveOwnerContactResponse : SoWcfResponse
    {
        public RemoveOwnerContactResponse()
        {
        }
        /// <summary>
        /// Does nothing beyond handing the time-zone header to the base constructor.
        /// </summary>
        public RemoveOwnerContactResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
