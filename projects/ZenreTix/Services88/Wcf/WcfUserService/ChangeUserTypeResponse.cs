/*
 * Carries one User object back to the caller inside a wrapped reply element. The time-zone header
 * is passed to the base response.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using System.ServiceModel.Web;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "ChangeUserTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ChangeUserTypeResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the only body element, at position 0. It stays null after the empty constructor
        /// until it is assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public User Response;

        public ChangeUserTypeResponse()
        {
        }

        public ChangeUserTypeResponse(SoTimeZoneHeader timeZone, User response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
