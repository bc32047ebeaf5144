/*
 * Forwards every IDashboardAgent call for dashboards, tiles and tile data to the Services86 WCF
 * dashboard service. Each method goes through the inherited Execute call. Its first lambda copies
 * the arguments onto a typed request, converting domain objects with the Services86 converters
 * where needed. Its second lambda invokes the matching operation on the IWcfDashboardService
 * channel. The Response property of the returned message is then turned back into domain types by
 * DashboardConverter, DashboardTileConverter or TileDataConverter. The class keeps no state of its
 * own, so its methods can be called in any order.
 */
#pragma warning disable 1591, 1593

using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services86.Converters;
using ZenreTix.Services86.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    [AgentRemote(typeof (IDashboardAgent), ServiceAgentVersion.Services86)]
    public partial class DashboardAgentWcfProxy : SoWcfClient<IWcfDashboardService>, IDashboardAgent
    {
        /// <summary>
        /// The request carries no fields, so the fill lambda is empty and only the response is
        /// converted.
        /// </summary>
        public Dashboard CreateDefaultDashboard()
        {
            return DashboardConverter.FromServices86(Execute<WcfDashboardService.CreateDefaultDashboardRequest, WcfDashboardService.CreateDefaultDashboardResponse>(request =>
            {
                
            }, (service, request) => service.CreateDefaultDashboard(request)).Response);
        }
        
        public Dashboard SaveDashboard(Dashboard dashboard)
        {
            // The dashboard is converted to its Services86 form before sending, and callers get
            // back the converted response rather than their argument, so any values the service
            // fills in appear only in the return value.
            return DashboardConverter.FromServices86(Execute<WcfDashboardService.SaveDashboardRequest, WcfDashboardService.SaveDashboardResponse>(request =>
            {
                request.Dashboard = DashboardConverter.ToServices86(dashboard);
                
            }, (service, request) => service.SaveDashboard(request)).Response);
        }
        
        public void DeleteDashboard(int dashboardId)
        {
            // Only the id is sent; the response is discarded and nothing is returned.
            Execute<WcfDashboardService.DeleteDashboardRequest, WcfDashboardService.DeleteDashboardResponse>(request =>
            {
                request.DashboardId = dashboardId;
                
            }, (service, request) => service.DeleteDashboard(request));
        }
        
        public DashboardTile CreateDefaultDashboardTile()
        {
            // Same pattern as CreateDefaultDashboard, but the response goes through
            // DashboardTileConverter instead.
            return DashboardTileConverter.FromServices86(Execute<WcfDashboardService.CreateDefaultDashboardTileRequest, WcfDashboardService.CreateDefaultDashboardTileResponse>(request =>
            {
                
            }, (service, request) => service.CreateDefaultDashboardTile(request)).Response);
        }
        
        public DashboardTile SaveDashboardTile(DashboardTile dashboardTile)
        {
            // The tile is converted on the way out and the service's tile is converted on the way
            // back, as in SaveDashboard.
            return DashboardTileConverter.FromServices86(Execute<WcfDashboardService.SaveDashboardTileRequest, WcfDashboardService.SaveDashboardTileResponse>(request =>
            {
                request.DashboardTile = DashboardTileConverter.ToServices86(dashboardTile);
                
            }, (service, request) => service.SaveDashboardTile(request)).Response);
        }
        
        public void DeleteDashboardTile(int dashboardTileId)
        {
            // The response is ignored, as in DeleteDashboard.
            Execute<WcfDashboardService.DeleteDashboardTileRequest, WcfDashboardService.DeleteDashboardTileResponse>(request =>
            {
                request.DashboardTileId = dashboardTileId;
                
            }, (service, request) => service.DeleteDashboardTile(request));
        }
        
        public Dashboard GetDashboard(int dashboardId)
        {
            return DashboardConverter.FromServices86(Execute<WcfDashboardService.GetDashboardRequest, WcfDashboardService.GetDashboardResponse>(request =>
            {
                request.DashboardId = dashboardId;
                
            }, (service, request) => service.GetDashboard(request)).Response);
        }
        
        public Dashboard[] GetDashboards(int associateId)
        {
            // The id sent here is an associate id, not a dashboard id, and the response array is
            // converted by the array form of DashboardConverter.
            return DashboardConverter.FromServices86(Execute<WcfDashboardService.GetDashboardsRequest, WcfDashboardService.GetDashboardsResponse>(request =>
            {
                request.AssociateId = associateId;
                
            }, (service, request) => service.GetDashboards(request)).Response);
        }
        
        public Dashboard SetTile(int dashboardId, int tileId, int position)
        {
            // All three ints are copied unchanged, and the caller receives the dashboard from the
            // response rather than a separate status.
            return DashboardConverter.FromServices86(Execute<WcfDashboardService.SetTileRequest, WcfDashboardService.SetTileResponse>(request =>
            {
                request.DashboardId = dashboardId;
                request.TileId = tileId;
                request.Position = position;
                
            }, (service, request) => service.SetTile(request)).Response);
        }
        
        public DashboardTile GetDashboardTile(int dashboardTileId)
        {
            return DashboardTileConverter.FromServices86(Execute<WcfDashboardService.GetDashboardTileRequest, WcfDashboardService.GetDashboardTileResponse>(request =>
            {
                request.DashboardTileId = dashboardTileId;
                
            }, (service, request) => service.GetDashboardTile(request)).Response);
        }
        
        public DashboardTile[] GetDashboardTiles(int[] dashboardTileIds)
        {
            // The int array is assigned as is, with no converter, while the returned tiles pass
            // through the array form of DashboardTileConverter.
            return DashboardTileConverter.FromServices86(Execute<WcfDashboardService.GetDashboardTilesRequest, WcfDashboardService.GetDashboardTilesResponse>(request =>
            {
                request.DashboardTileIds = dashboardTileIds;
                
            }, (service, request) => service.GetDashboardTiles(request)).Response);
        }
        
        public TileData[] GetData(int dashboardTileId, string restrictions)
        {
            // The restrictions string is passed through unchanged, and the tile data in the
            // response is converted by TileDataConverter.
            return TileDataConverter.FromServices86(Execute<WcfDashboardService.GetDataRequest, WcfDashboardService.GetDataResponse>(request =>
            {
                request.DashboardTileId = dashboardTileId;
                request.Restrictions = restrictions;
                
            }, (service, request) => service.GetData(request)).Response);
        }
        
        public DashboardTile CreateNewFromTemplate(int dashboardTileId, string caption, string description, int selectionId, VisibleFor[] visibleFor)
        {
            // Only visibleFor needs a converter; the id, caption, description and selection id are
            // plain values copied straight onto the request.
            return DashboardTileConverter.FromServices86(Execute<WcfDashboardService.CreateNewFromTemplateRequest, WcfDashboardService.CreateNewFromTemplateResponse>(request =>
            {
                request.DashboardTileId = dashboardTileId;
                request.Caption = caption;
                request.Description = description;
                request.SelectionId = selectionId;
                request.VisibleFor = VisibleForConverter.ToServices86(visibleFor);
                
            }, (service, request) => service.CreateNewFromTemplate(request)).Response);
        }
        
        public TileData[] GetDataWithSelection(int dashboardTileId, int selectionId, string restrictions)
        {
            // This builds the same request as GetData with an added selection id, and its response
            // is converted the same way.
            return TileDataConverter.FromServices86(Execute<WcfDashboardService.GetDataWithSelectionRequest, WcfDashboardService.GetDataWithSelectionResponse>(request =>
            {
                request.DashboardTileId = dashboardTileId;
                request.SelectionId = selectionId;
                request.Restrictions = restrictions;
                
            }, (service, request) => service.GetDataWithSelection(request)).Response);
        }
    }
}
