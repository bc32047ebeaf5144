/*
 * Response message whose wrapped body holds a Dashboard rather than a tile, with the time zone
 * sent to the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services84.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "SetTileResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class SetTileResponse : SoWcfResponse
    {
        /// <summary>
        /// The field type is Dashboard, so this reply returns a dashboard object here, not a
        /// DashboardTile.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Dashboard Response;

        public SetTileResponse()
        {
        }

        public SetTileResponse(SoTimeZoneHeader timeZone, Dashboard response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
