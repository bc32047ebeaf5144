/*
 * Exposes dashboard and dashboard-tile operations as service endpoints, forwarding each request to
 * the DashboardAgent supplied through Execute. Each method copies named request fields
 * positionally into one agent call and wraps the return value in the response's Response property.
 * Delete operations return nothing from the agent and answer with an empty response instead. The
 * create-default operations read no input. Save, get, set and template operations pass the
 * request's ids, entities and restriction data straight through. Arguments are matched to the
 * agent only by position, so their order in each call must follow the agent's parameter list.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Web service class of IWcfDashboardService: each operation runs on the versioned DashboardAgent.
    /// </summary>
    public class DashboardService : SoWcfService<ZenreTix.Services84.DashboardAgent>, IWcfDashboardService
    {
        public global::ZenreTix.Services84.Wcf.WcfDashboardService.CreateDefaultDashboardResponse CreateDefaultDashboard(global::ZenreTix.Services84.Wcf.WcfDashboardService.CreateDefaultDashboardRequest request)
        {
            // The request supplies nothing here; the agent alone decides what the default
            // dashboard contains.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfDashboardService.CreateDefaultDashboardResponse { Response = agent.CreateDefaultDashboard() });
        }

        public global::ZenreTix.Services84.Wcf.WcfDashboardService.SaveDashboardResponse SaveDashboard(global::ZenreTix.Services84.Wcf.WcfDashboardService.SaveDashboardRequest request)
        {
            // The Dashboard from the request is passed whole, and the agent's returned dashboard
            // becomes Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfDashboardService.SaveDashboardResponse { Response = agent.SaveDashboard(request.Dashboard) });
        }

        public global::ZenreTix.Services84.Wcf.WcfDashboardService.DeleteDashboardResponse DeleteDashboard(global::ZenreTix.Services84.Wcf.WcfDashboardService.DeleteDashboardRequest request)
        {
            // DeleteDashboard returns no value, so a block lambda calls it and then returns an
            // empty DeleteDashboardResponse.
            return Execute(request, agent => { agent.DeleteDashboard(request.DashboardId); return new global::ZenreTix.Services84.Wcf.WcfDashboardService.DeleteDashboardResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfDashboardService.CreateDefaultDashboardTileResponse CreateDefaultDashboardTile(global::ZenreTix.Services84.Wcf.WcfDashboardService.CreateDefaultDashboardTileRequest request)
        {
            // Like CreateDefaultDashboard, but for a tile: no request data is read and the agent's
            // default becomes Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfDashboardService.CreateDefaultDashboardTileResponse { Response = agent.CreateDefaultDashboardTile() });
        }

        public global::ZenreTix.Services84.Wcf.WcfDashboardService.SaveDashboardTileResponse SaveDashboardTile(global::ZenreTix.Services84.Wcf.WcfDashboardService.SaveDashboardTileRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfDashboardService.SaveDashboardTileResponse { Response = agent.SaveDashboardTile(request.DashboardTile) });
        }

        public global::ZenreTix.Services84.Wcf.WcfDashboardService.DeleteDashboardTileResponse DeleteDashboardTile(global::ZenreTix.Services84.Wcf.WcfDashboardService.DeleteDashboardTileRequest request)
        {
            // Tile deletion follows the same empty-response pattern as DeleteDashboard, keyed on
            // DashboardTileId.
            return Execute(request, agent => { agent.DeleteDashboardTile(request.DashboardTileId); return new global::ZenreTix.Services84.Wcf.WcfDashboardService.DeleteDashboardTileResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfDashboardService.GetDashboardResponse GetDashboard(global::ZenreTix.Services84.Wcf.WcfDashboardService.GetDashboardRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfDashboardService.GetDashboardResponse { Response = agent.GetDashboard(request.DashboardId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfDashboardService.GetDashboardsResponse GetDashboards(global::ZenreTix.Services84.Wcf.WcfDashboardService.GetDashboardsRequest request)
        {
            // Dashboards are listed by AssociateId from the request, which is the only filter
            // passed to the agent.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfDashboardService.GetDashboardsResponse { Response = agent.GetDashboards(request.AssociateId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfDashboardService.SetTileResponse SetTile(global::ZenreTix.Services84.Wcf.WcfDashboardService.SetTileRequest request)
        {
            // Three request fields go through in the order DashboardId, TileId, Position. Swapping
            // the two ids would still compile if they share a type, so keep this order in step
            // with the agent's signature.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfDashboardService.SetTileResponse { Response = agent.SetTile(request.DashboardId, request.TileId, request.Position) });
        }

        public global::ZenreTix.Services84.Wcf.WcfDashboardService.GetDashboardTileResponse GetDashboardTile(global::ZenreTix.Services84.Wcf.WcfDashboardService.GetDashboardTileRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfDashboardService.GetDashboardTileResponse { Response = agent.GetDashboardTile(request.DashboardTileId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfDashboardService.GetDashboardTilesResponse GetDashboardTiles(global::ZenreTix.Services84.Wcf.WcfDashboardService.GetDashboardTilesRequest request)
        {
            // The tile ids in DashboardTileIds are fetched in a single agent call rather than one
            // call per tile.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfDashboardService.GetDashboardTilesResponse { Response = agent.GetDashboardTiles(request.DashboardTileIds) });
        }

        public global::ZenreTix.Services84.Wcf.WcfDashboardService.GetDataResponse GetData(global::ZenreTix.Services84.Wcf.WcfDashboardService.GetDataRequest request)
        {
            // GetData and GetDataWithSelection differ only by the SelectionId inserted between the
            // tile id and Restrictions. Both return the agent result as Response without
            // conversion.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfDashboardService.GetDataResponse { Response = agent.GetData(request.DashboardTileId, request.Restrictions) });
        }

        public global::ZenreTix.Services84.Wcf.WcfDashboardService.CreateNewFromTemplateResponse CreateNewFromTemplate(global::ZenreTix.Services84.Wcf.WcfDashboardService.CreateNewFromTemplateRequest request)
        {
            // Five fields are forwarded in order: DashboardTileId, Caption, Description,
            // SelectionId, VisibleFor. The item the agent creates is returned as Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfDashboardService.CreateNewFromTemplateResponse { Response = agent.CreateNewFromTemplate(request.DashboardTileId, request.Caption, request.Description, request.SelectionId, request.VisibleFor) });
        }

        public global::ZenreTix.Services84.Wcf.WcfDashboardService.GetDataWithSelectionResponse GetDataWithSelection(global::ZenreTix.Services84.Wcf.WcfDashboardService.GetDataWithSelectionRequest request)
        {
            // SelectionId sits in the middle of the argument list, following the agent's order of
            // tile id, then selection, then Restrictions.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfDashboardService.GetDataWithSelectionResponse { Response = agent.GetDataWithSelection(request.DashboardTileId, request.SelectionId, request.Restrictions) });
        }
    }
}
