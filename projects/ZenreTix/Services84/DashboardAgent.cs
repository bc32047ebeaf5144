/*
 * Exposes dashboard and dashboard-tile operations in the Services84 types by forwarding each call
 * to the inner agent from AgentBase. Dashboard, DashboardTile, TileData and VisibleFor values are
 * mapped between the two type sets with their converters: FromServices84 on arguments and
 * ToServices84 on results. Ids, positions, selection ids and restriction strings are forwarded
 * unchanged. Tiles and dashboards are saved and deleted through separate methods, and SetTile
 * links the two by id.
 */
using System.Data;

using ZenreTix.CRM.Services;
using ZenreTix.Util;

namespace ZenreTix.Services84
{
    public class DashboardAgent : AgentBase<ZenreTix.CRM.Services.IDashboardAgent>, IDashboardAgent
    {
        public Dashboard CreateDefaultDashboard()
        {
            return Converters.DashboardConverter.ToServices84(InnerAgent.CreateDefaultDashboard());
        }

        /// <summary>
        /// Converts the dashboard in, saves it, and converts the inner agent's returned dashboard
        /// back; callers should keep the returned object.
        /// </summary>
        public Dashboard SaveDashboard(Dashboard dashboard)
        {
            return Converters.DashboardConverter.ToServices84(InnerAgent.SaveDashboard(Converters.DashboardConverter.FromServices84(dashboard)));
        }

        public void DeleteDashboard(int dashboardId)
        {
            InnerAgent.DeleteDashboard(dashboardId);
        }

        public DashboardTile CreateDefaultDashboardTile()
        {
            return Converters.DashboardTileConverter.ToServices84(InnerAgent.CreateDefaultDashboardTile());
        }

        public DashboardTile SaveDashboardTile(DashboardTile dashboardTile)
        {
            return Converters.DashboardTileConverter.ToServices84(InnerAgent.SaveDashboardTile(Converters.DashboardTileConverter.FromServices84(dashboardTile)));
        }

        public void DeleteDashboardTile(int dashboardTileId)
        {
            InnerAgent.DeleteDashboardTile(dashboardTileId);
        }

        public Dashboard GetDashboard(int dashboardId)
        {
            return Converters.DashboardConverter.ToServices84(InnerAgent.GetDashboard(dashboardId));
        }

        public Dashboard[] GetDashboards(int associateId)
        {
            return Converters.DashboardConverter.ToServices84(InnerAgent.GetDashboards(associateId));
        }

        /// <summary>
        /// Places a tile on a dashboard by id and position. It returns the whole updated dashboard,
        /// converted back, rather than the tile.
        /// </summary>
        public Dashboard SetTile(int dashboardId, int tileId, int position)
        {
            return Converters.DashboardConverter.ToServices84(InnerAgent.SetTile(dashboardId, tileId, position));
        }

        public DashboardTile GetDashboardTile(int dashboardTileId)
        {
            return Converters.DashboardTileConverter.ToServices84(InnerAgent.GetDashboardTile(dashboardTileId));
        }

        public DashboardTile[] GetDashboardTiles(int[] dashboardTileIds)
        {
            return Converters.DashboardTileConverter.ToServices84(InnerAgent.GetDashboardTiles(dashboardTileIds));
        }

        /// <summary>
        /// restrictions is passed as a raw string and is not parsed here. Only the resulting tile
        /// data is converted.
        /// </summary>
        public TileData[] GetData(int dashboardTileId, string restrictions)
        {
            return Converters.TileDataConverter.ToServices84(InnerAgent.GetData(dashboardTileId, restrictions));
        }

        /// <summary>
        /// visibleFor is the only argument that needs a converter. The template id, caption,
        /// description and selection id are forwarded as they are, and the new tile is converted on
        /// return.
        /// </summary>
        public DashboardTile CreateNewFromTemplate(int dashboardTileId, string caption, string description, int selectionId, VisibleFor[] visibleFor)
        {
            return Converters.DashboardTileConverter.ToServices84(InnerAgent.CreateNewFromTemplate(dashboardTileId, caption, description, selectionId, Converters.VisibleForConverter.FromServices84(visibleFor)));
        }

        /// <summary>
        /// Works like GetData but also forwards selectionId to the inner agent.
        /// </summary>
        public TileData[] GetDataWithSelection(int dashboardTileId, int selectionId, string restrictions)
        {
            return Converters.TileDataConverter.ToServices84(InnerAgent.GetDataWithSelection(dashboardTileId, selectionId, restrictions));
        }
    }
}
