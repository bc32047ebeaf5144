/*
 * The wrapped body has no members, so the reply is an empty wrapper element plus the time zone
 * passed to the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services84.Wcf.WcfCustomerServiceService
{
    [MessageContract(WrapperName = "RemoveSessionResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class RemoveSessionResponse : SoWcfResponse
    {
        public RemoveSessionResponse()
        {
        }

        public RemoveSessionResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
