/*
 * Returns one ResolvedUser object inside a wrapped reply message. The second constructor forwards
 * the time-zone header to the base response.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "ResolveUserFromInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ResolveUserFromInfoResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the only body element, at order 0. It is null after the empty constructor until
        /// it is assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ResolvedUser Response;

        public ResolveUserFromInfoResponse()
        {
        }
        public ResolveUserFromInfoResponse(SoTimeZoneHeader timeZone, ResolvedUser response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
