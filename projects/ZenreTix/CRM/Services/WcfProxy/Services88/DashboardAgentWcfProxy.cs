/*
 * Implements IDashboardAgent by forwarding each call to the Services88 WCF dashboard service
 * through the inherited Execute helper. Every method has the same shape. The first lambda copies
 * the caller's arguments into the typed request, and the second lambda invokes the matching
 * service operation. The Response member of the typed reply is then turned back into the agent's
 * own types by DashboardConverter, DashboardTileConverter or TileDataConverter. The class keeps no
 * fields of its own, so channel and connection handling stay with SoWcfClient, and the AgentRemote
 * attribute ties the class to IDashboardAgent under the Services88 agent version.
 */
using WcfDashboardService = ZenreTix.Services88.Wcf.WcfDashboardService;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services88.Wcf;
using ZenreTix.Services88.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    [AgentRemote(typeof(IDashboardAgent), ServiceAgentVersion.Services88)]
    public class DashboardAgentWcfProxy : SoWcfClient<IWcfDashboardService>, IDashboardAgent
    {
        #region IDashboardAgent Members
    
        /// <summary>
        /// The request lambda is left empty because this operation takes no input. The caller gets
        /// whatever dashboard the service builds, after conversion from the Services88 form.
        /// </summary>
        public Dashboard CreateDefaultDashboard()
        {
            return DashboardConverter.FromServices88(
                    Execute<WcfDashboardService.CreateDefaultDashboardRequest, WcfDashboardService.CreateDefaultDashboardResponse>(
                            request =>
                            {
                    
                            },
                            (service, request) => service.CreateDefaultDashboard(request)).Response);
        }
        public Dashboard SaveDashboard(Dashboard dashboard)
        {
            return DashboardConverter.FromServices88(
                    Execute<WcfDashboardService.SaveDashboardRequest, WcfDashboardService.SaveDashboardResponse>(
                            request =>
                            {
                                // The dashboard goes out in its Services88 form. The caller gets
                                // back the converted copy from the response, not the argument it
                                // passed in, so any values the service fills in appear only in the
                                // returned object.
                                request.Dashboard = DashboardConverter.ToServices88(dashboard);
                            },
                            (service, request) => service.SaveDashboard(request)).Response);
        }
        public void DeleteDashboard(int dashboardId)
        {
            // Neither the response nor its content is read, so this call matters only for its
            // effect on the service side. Any failure reaches the caller only through Execute
            // itself.
            Execute<WcfDashboardService.DeleteDashboardRequest, WcfDashboardService.DeleteDashboardResponse>(
                    request =>
                    {
                        request.DashboardId = dashboardId;
                    },
                    (service, request) => service.DeleteDashboard(request));
        }
        public DashboardTile CreateDefaultDashboardTile()
        {
            // Like CreateDefaultDashboard, this sends an empty request and only converts what the
            // service returns, here a tile instead of a dashboard.
            return DashboardTileConverter.FromServices88(
                    Execute<WcfDashboardService.CreateDefaultDashboardTileRequest, WcfDashboardService.CreateDefaultDashboardTileResponse>(
                            request =>
                            {
                    
                            },
                            (service, request) => service.CreateDefaultDashboardTile(request)).Response);
        }
        public DashboardTile SaveDashboardTile(DashboardTile dashboardTile)
        {
            return DashboardTileConverter.FromServices88(
                    Execute<WcfDashboardService.SaveDashboardTileRequest, WcfDashboardService.SaveDashboardTileResponse>(
                            request =>
                            {
                                // The tile is converted before sending, and the result comes from
                                // the response. As with SaveDashboard, service-assigned values
                                // show up only in the returned object.
                                request.DashboardTile = DashboardTileConverter.ToServices88(dashboardTile);
                            },
                            (service, request) => service.SaveDashboardTile(request)).Response);
        }
        public void DeleteDashboardTile(int dashboardTileId)
        {
            // The reply is discarded as in DeleteDashboard. The id is passed through without any
            // check on the client side.
            Execute<WcfDashboardService.DeleteDashboardTileRequest, WcfDashboardService.DeleteDashboardTileResponse>(
                    request =>
                    {
                        request.DashboardTileId = dashboardTileId;
                    },
                    (service, request) => service.DeleteDashboardTile(request));
        }
        public Dashboard GetDashboard(int dashboardId)
        {
            return DashboardConverter.FromServices88(
                    Execute<WcfDashboardService.GetDashboardRequest, WcfDashboardService.GetDashboardResponse>(
                            request =>
                            {
                                request.DashboardId = dashboardId;
                            },
                            (service, request) => service.GetDashboard(request)).Response);
        }
        public Dashboard[] GetDashboards(int associateId)
        {
            // The response here is an array. Overload resolution on the Response type picks the
            // array form of DashboardConverter.FromServices88, which shares its name with the
            // single-dashboard form used above.
            return DashboardConverter.FromServices88(
                    Execute<WcfDashboardService.GetDashboardsRequest, WcfDashboardService.GetDashboardsResponse>(
                            request =>
                            {
                                request.AssociateId = associateId;
                            },
                            (service, request) => service.GetDashboards(request)).Response);
        }
        public Dashboard SetTile(int dashboardId, int tileId, int position)
        {
            return DashboardConverter.FromServices88(
                    Execute<WcfDashboardService.SetTileRequest, WcfDashboardService.SetTileResponse>(
                            request =>
                            {
                                // All three integers are copied without checks on the client side.
                                // The reply is a whole dashboard, not a tile, and it is converted
                                // exactly as in GetDashboard.
                                request.DashboardId = dashboardId;
                                request.TileId = tileId;
                                request.Position = position;
                            },
                            (service, request) => service.SetTile(request)).Response);
        }
        public DashboardTile GetDashboardTile(int dashboardTileId)
        {
            return DashboardTileConverter.FromServices88(
                    Execute<WcfDashboardService.GetDashboardTileRequest, WcfDashboardService.GetDashboardTileResponse>(
                            request =>
                            {
                                // A single id yields a single tile. For several tiles in one round
                                // trip, GetDashboardTiles takes an id array instead.
                                request.DashboardTileId = dashboardTileId;
                            },
                            (service, request) => service.GetDashboardTile(request)).Response);
        }
        public DashboardTile[] GetDashboardTiles(int[] dashboardTileIds)
        {
            return DashboardTileConverter.FromServices88(
                    Execute<WcfDashboardService.GetDashboardTilesRequest, WcfDashboardService.GetDashboardTilesResponse>(
                            request =>
                            {
                                // The id array is assigned as is, with no conversion, because
                                // plain integers need none. The array overload of
                                // DashboardTileConverter handles the reply.
                                request.DashboardTileIds = dashboardTileIds;
                            },
                            (service, request) => service.GetDashboardTiles(request)).Response);
        }
        public DashboardTile GetStandardDashboardTileFromChartId(string chartId)
        {
            return DashboardTileConverter.FromServices88(
                    Execute<WcfDashboardService.GetStandardDashboardTileFromChartIdRequest, WcfDashboardService.GetStandardDashboardTileFromChartIdResponse>(
                            request =>
                            {
                                // The chart id string is passed unchanged and is not interpreted
                                // here, and the returned tile is converted like any other.
                                request.ChartId = chartId;
                            },
                            (service, request) => service.GetStandardDashboardTileFromChartId(request)).Response);
        }
        public TileData[] GetData(int dashboardTileId, string restrictions)
        {
            // Tile data comes back as an array and is mapped by TileDataConverter, the only
            // converter used for data instead of dashboards or tiles.
            return TileDataConverter.FromServices88(
                    Execute<WcfDashboardService.GetDataRequest, WcfDashboardService.GetDataResponse>(
                            request =>
                            {
                                request.DashboardTileId = dashboardTileId;
                                // The restrictions string is forwarded as given. Any parsing of it
                                // happens on the service side, not in this proxy.
                                request.Restrictions = restrictions;
                            },
                            (service, request) => service.GetData(request)).Response);
        }
        public DashboardTile CreateNewFromTemplate(int dashboardTileId, string caption, string description, int selectionId, VisibleFor[] visibleFor)
        {
            return DashboardTileConverter.FromServices88(
                    Execute<WcfDashboardService.CreateNewFromTemplateRequest, WcfDashboardService.CreateNewFromTemplateResponse>(
                            request =>
                            {
                                request.DashboardTileId = dashboardTileId;
                                request.Caption = caption;
                                request.Description = description;
                                request.SelectionId = selectionId;
                                // Of the five arguments, only visibleFor needs conversion to its
                                // Services88 form. The integers and strings are copied directly.
                                request.VisibleFor = VisibleForConverter.ToServices88(visibleFor);
                            },
                            (service, request) => service.CreateNewFromTemplate(request)).Response);
        }
        public TileData[] GetDataWithSelection(int dashboardTileId, int selectionId, string restrictions)
        {
            return TileDataConverter.FromServices88(
                    Execute<WcfDashboardService.GetDataWithSelectionRequest, WcfDashboardService.GetDataWithSelectionResponse>(
                            request =>
                            {
                                // This call differs from GetData only by the extra selection id.
                                // The reply is converted through the same TileDataConverter array
                                // path.
                                request.DashboardTileId = dashboardTileId;
                                request.SelectionId = selectionId;
                                request.Restrictions = restrictions;
                            },
                            (service, request) => service.GetDataWithSelection(request)).Response);
        }
        #endregion
    }
}
