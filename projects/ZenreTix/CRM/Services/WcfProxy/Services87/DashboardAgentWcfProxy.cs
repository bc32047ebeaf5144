/*
 * Implements the dashboard agent by forwarding each call to a Services87 WCF dashboard service
 * through the inherited Execute helper. Every method passes two lambdas: the first copies its
 * arguments onto the request, and the second picks the matching service operation to call with
 * that request. Dashboard, tile and visibility arguments are turned into their Services87 forms on
 * the way out. Results are read from the response's Response property and converted back to local
 * Dashboard, DashboardTile or TileData objects, while the delete calls ignore the response. The
 * class has no fields of its own, and GetStandardDashboardTileFromChartId throws
 * NotSupportedException instead of calling the service.
 */
using System;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services87.Converters;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    /// <summary>
    /// Pairs the proxy with IDashboardAgent and the Services87 version, and the generic argument to
    /// SoWcfClient fixes which WCF contract Execute calls.
    /// </summary>
    [AgentRemote(typeof(IDashboardAgent), ServiceAgentVersion.Services87)]
    public class DashboardAgentWcfProxy : SoWcfClient<IWcfDashboardService>, IDashboardAgent
    {
        public Dashboard CreateDefaultDashboard()
        {
            // Nothing is copied onto the request, so whatever default dashboard the service
            // returns is converted and handed back.
            var response = this.Execute(
                request => { },
                (service, request) => service.CreateDefaultDashboard(request));
            return DashboardConverter.FromServices87(response.Response);
        }

        public Dashboard SaveDashboard(Dashboard dashboard)
        {
            // The caller gets back the dashboard converted from the response, not the argument it
            // passed in, so any values the service sets reach the caller only through the return
            // value.
            var response = this.Execute(
                request => { request.Dashboard = DashboardConverter.ToServices87(dashboard); },
                (service, request) => service.SaveDashboard(request));
            return DashboardConverter.FromServices87(response.Response);
        }

        public void DeleteDashboard(int dashboardId)
        {
            // Only the id is sent and the response is ignored, which is why the method returns
            // nothing.
            this.Execute(
                request => { request.DashboardId = dashboardId; },
                (service, request) => service.DeleteDashboard(request));
        }

        public DashboardTile CreateDefaultDashboardTile()
        {
            // Same empty-request pattern as CreateDefaultDashboard, but the tile converter handles
            // the reply.
            var response = this.Execute(
                request => { },
                (service, request) => service.CreateDefaultDashboardTile(request));
            return DashboardTileConverter.FromServices87(response.Response);
        }

        public DashboardTile SaveDashboardTile(DashboardTile dashboardTile)
        {
            var response = this.Execute(
                request => { request.DashboardTile = DashboardTileConverter.ToServices87(dashboardTile); },
                (service, request) => service.SaveDashboardTile(request));
            return DashboardTileConverter.FromServices87(response.Response);
        }

        public void DeleteDashboardTile(int dashboardTileId)
        {
            // Mirrors DeleteDashboard: only the tile id goes out and the response is dropped.
            this.Execute(
                request => { request.DashboardTileId = dashboardTileId; },
                (service, request) => service.DeleteDashboardTile(request));
        }

        public Dashboard GetDashboard(int dashboardId)
        {
            var response = this.Execute(
                request => { request.DashboardId = dashboardId; },
                (service, request) => service.GetDashboard(request));
            return DashboardConverter.FromServices87(response.Response);
        }

        public Dashboard[] GetDashboards(int associateId)
        {
            // The array overload of FromServices87 converts every dashboard returned for the one
            // associate id.
            var response = this.Execute(
                request => { request.AssociateId = associateId; },
                (service, request) => service.GetDashboards(request));
            return DashboardConverter.FromServices87(response.Response);
        }

        public Dashboard SetTile(int dashboardId, int tileId, int position)
        {
            // All three values travel in a single request, and the method returns the dashboard
            // from the response rather than changing any copy the caller holds.
            var response = this.Execute(
                request =>
                {
                    request.DashboardId = dashboardId;
                    request.TileId = tileId;
                    request.Position = position;
                },
                (service, request) => service.SetTile(request));
            return DashboardConverter.FromServices87(response.Response);
        }

        public DashboardTile GetDashboardTile(int dashboardTileId)
        {

            var response = this.Execute(
                request => { request.DashboardTileId = dashboardTileId; },
                (service, request) => service.GetDashboardTile(request));
            return DashboardTileConverter.FromServices87(response.Response);
        }

        public DashboardTile[] GetDashboardTiles(int[] dashboardTileIds)
        {
            // The id array goes onto the request unchanged, and the array overload converts
            // whatever tiles come back.
            var response = this.Execute(
                request => { request.DashboardTileIds = dashboardTileIds; },
                (service, request) => service.GetDashboardTiles(request));
            return DashboardTileConverter.FromServices87(response.Response);
        }

        public TileData[] GetData(int dashboardTileId, string restrictions)
        {
            // The restrictions string is passed through unchanged alongside the tile id.
            var response = this.Execute(
                request =>
                {
                    request.DashboardTileId = dashboardTileId;
                    request.Restrictions = restrictions;
                },
                (service, request) => service.GetData(request));
            return TileDataConverter.FromServices87(response.Response);
        }

        public DashboardTile CreateNewFromTemplate(int dashboardTileId, string caption, string description, int selectionId, VisibleFor[] visibleFor)
        {
            // VisibleFor entries are the only argument that needs converting; the ids and text go
            // straight onto the request.
            var response = this.Execute(
                request =>
                {
                    request.DashboardTileId = dashboardTileId;
                    request.Caption = caption;
                    request.Description = description;
                    request.SelectionId = selectionId;
                    request.VisibleFor = VisibleForConverter.ToServices87(visibleFor);
                },
                (service, request) => service.CreateNewFromTemplate(request));
            return DashboardTileConverter.FromServices87(response.Response);
        }

        public TileData[] GetDataWithSelection(int dashboardTileId, int selectionId, string restrictions)
        {

            // Like GetData, with a selection id added to the request.
            var response = this.Execute(
                request =>
                {
                    request.DashboardTileId = dashboardTileId;
                    request.SelectionId = selectionId;
                    request.Restrictions = restrictions;
                },
                (service, request) => service.GetDataWithSelection(request));
            return TileDataConverter.FromServices87(response.Response);
        }

        public DashboardTile GetStandardDashboardTileFromChartId(string chartId)
        {
            // No service operation is called for chart ids here; callers get
            // NotSupportedException.
            throw new NotSupportedException();
        }
    }
}
