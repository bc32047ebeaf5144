/*
 * Reply with an empty wrapped body: no data member is declared, so only the wrapper element and
 * the time zone given to the SoWcfResponse base are returned.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services84.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "DeleteDashboardResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class DeleteDashboardResponse : SoWcfResponse
    {
        public DeleteDashboardResponse()
        {
        }

        public DeleteDashboardResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
