/*
 * Response message carrying one DashboardTile in its wrapped body; the constructor with arguments
 * sets the tile and, through the SoWcfResponse base, the time zone.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services84.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "CreateDefaultDashboardTileResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class CreateDefaultDashboardTileResponse : SoWcfResponse
    {
        /// <summary>
        /// Because of IsNullable, XmlSerializer writes a null tile as an xsi:nil element instead of
        /// dropping it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public DashboardTile Response;

        public CreateDefaultDashboardTileResponse()
        {
        }

        public CreateDefaultDashboardTileResponse(SoTimeZoneHeader timeZone, DashboardTile response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
