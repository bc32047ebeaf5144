/*
 * Wraps one User value in a WCF reply message, passing the time zone header to the SoWcfResponse
 * base constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "GetUserFromNameResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUserFromNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public User Response;

        public GetUserFromNameResponse() : base() { }

        /// <summary>
        /// Runs the base constructor with the header before storing the user in Response.
        /// </summary>
        public GetUserFromNameResponse(SoTimeZoneHeader timeZone, User response) : base(timeZone)
        {
            Response = response;
        }
    }
}
