/*
 * Response message that returns an array of DashboardTile in one wrapped body member, with the
 * time zone set through the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services84.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "GetDashboardTilesResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class GetDashboardTilesResponse : SoWcfResponse
    {
        /// <summary>
        /// An empty array and a null array differ: with XmlSerializer, an empty array gives an
        /// empty element, while a null array leaves the element out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public DashboardTile[] Response;

        public GetDashboardTilesResponse()
        {
        }

        public GetDashboardTilesResponse(SoTimeZoneHeader timeZone,
                                         DashboardTile[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
