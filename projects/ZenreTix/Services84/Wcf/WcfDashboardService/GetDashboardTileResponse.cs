/*
 * Response message that returns one DashboardTile as the only member of its wrapped body, with the
 * time zone passed to the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services84.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "GetDashboardTileResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class GetDashboardTileResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 places the tile first in the wrapper; since it is the only member, it is the
        /// whole payload.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public DashboardTile Response;

        public GetDashboardTileResponse()
        {
        }

        public GetDashboardTileResponse(SoTimeZoneHeader timeZone, DashboardTile response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
