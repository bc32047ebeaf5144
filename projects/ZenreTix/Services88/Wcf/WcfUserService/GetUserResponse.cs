/*
 * Returns a User as the single body member of a wrapped WCF reply, with the time zone header
 * handed to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "GetUserResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUserResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public User Response;

        /// <summary>
        /// Leaves Response at its default value until it is set.
        /// </summary>
        public GetUserResponse() : base() { }

        public GetUserResponse(SoTimeZoneHeader timeZone, User response) : base(timeZone)
        {
            Response = response;
        }
    }
}
