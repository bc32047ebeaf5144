/*
 * Carries a User value as the single body member of a wrapped WCF reply, with the time zone header
 * passed to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "SaveUserFromNameResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveUserFromNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public User Response;

        public SaveUserFromNameResponse() : base() { }

        /// <summary>
        /// Passes the header to the base constructor before assigning Response.
        /// </summary>
        public SaveUserFromNameResponse(SoTimeZoneHeader timeZone, User response) : base(timeZone)
        {
            Response = response;
        }
    }
}
