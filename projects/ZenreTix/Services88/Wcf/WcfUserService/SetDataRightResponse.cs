/*
 * Defines a wrapped WCF reply with no body member of its own, so it carries only what
 * SoWcfResponse defines, fed by the time zone header.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "SetDataRightResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetDataRightResponse : SoWcfResponse
    {
        public SetDataRightResponse() : base() { }

        public SetDataRightResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
}
