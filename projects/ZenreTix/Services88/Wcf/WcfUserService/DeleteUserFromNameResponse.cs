/*
 * Defines a wrapped WCF reply that adds no body member of its own, so it carries only what the
 * SoWcfResponse base defines; the second constructor passes the time zone header there.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "DeleteUserFromNameResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteUserFromNameResponse : SoWcfResponse
    {
        public DeleteUserFromNameResponse() : base() { }

        public DeleteUserFromNameResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
}
