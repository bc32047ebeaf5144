/*
 * Response message that returns one DashboardTile as its wrapped body, with the time zone passed
 * to the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services84.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "SaveDashboardTileResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class SaveDashboardTileResponse : SoWcfResponse
    {
        /// <summary>
        /// The member is named Response in each sibling reply, so the wrapper element name, not
        /// this field name, tells the replies apart.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public DashboardTile Response;

        public SaveDashboardTileResponse()
        {
        }

        public SaveDashboardTileResponse(SoTimeZoneHeader timeZone, DashboardTile response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
