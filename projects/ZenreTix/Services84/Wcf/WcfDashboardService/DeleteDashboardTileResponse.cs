/*
 * Declares no body members, so the reply is just the DeleteDashboardTileResponse wrapper plus the
 * time zone passed to the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services84.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "DeleteDashboardTileResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class DeleteDashboardTileResponse : SoWcfResponse
    {
        public DeleteDashboardTileResponse()
        {
        }

        public DeleteDashboardTileResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
