/*
 * Manages dashboards and dashboard tiles. It covers create, save, get and delete for both, placing
 * a tile on a dashboard, creating tiles from templates, and fetching tile data with or without a
 * selection. Every method forwards to InnerAgent from AgentBase<IDashboardAgent> and returns that
 * result unchanged, keeping no state here.
 */
namespace ZenreTix.CRM.Services
{
    using ZenreTix.Data;
    using ZenreTix.Services;
    
    public class DashboardAgent : AgentBase<IDashboardAgent>, IDashboardAgent
    {
        public Dashboard CreateDefaultDashboard()
        {
            return InnerAgent.CreateDefaultDashboard();
        }
        public Dashboard SaveDashboard(Dashboard dashboard)
        {
            return InnerAgent.SaveDashboard(dashboard);
        }
        public void DeleteDashboard(int dashboardId)
        {
            InnerAgent.DeleteDashboard(dashboardId);
        }
        public DashboardTile CreateDefaultDashboardTile()
        {
            return InnerAgent.CreateDefaultDashboardTile();
        }
        public DashboardTile SaveDashboardTile(DashboardTile dashboardTile)
        {
            return InnerAgent.SaveDashboardTile(dashboardTile);
        }
        public void DeleteDashboardTile(int dashboardTileId)
        {
            InnerAgent.DeleteDashboardTile(dashboardTileId);
        }
        public Dashboard GetDashboard(int dashboardId)
        {
            return InnerAgent.GetDashboard(dashboardId);
        }
        /// <summary>
        /// Dashboards are listed by associate id. No filtering beyond that happens in this class.
        /// </summary>
        public Dashboard[] GetDashboards(int associateId)
        {
            return InnerAgent.GetDashboards(associateId);
        }
        /// <summary>
        /// Places a tile at the given position and returns the updated dashboard from the inner
        /// agent. The position value is not range-checked here.
        /// </summary>
        public Dashboard SetTile(int dashboardId, int tileId, int position)
        {
            return InnerAgent.SetTile(dashboardId, tileId, position);
        }
        public DashboardTile GetDashboardTile(int dashboardTileId)
        {
            return InnerAgent.GetDashboardTile(dashboardTileId);
        }
        public DashboardTile[] GetDashboardTiles(int[] dashboardTileIds)
        {
            return InnerAgent.GetDashboardTiles(dashboardTileIds);
        }
        /// <summary>
        /// Looks a tile up by a chart id string instead of a numeric tile id.
        /// </summary>
        public DashboardTile GetStandardDashboardTileFromChartId(string chartId)
        {
            return InnerAgent.GetStandardDashboardTileFromChartId(chartId);
        }
        /// <summary>
        /// The restrictions string is passed through without parsing.
        /// </summary>
        public TileData[] GetData(int dashboardTileId, string restrictions)
        {
            return InnerAgent.GetData(dashboardTileId, restrictions);
        }
        /// <summary>
        /// The caption, description, selection id and visibleFor array are forwarded together for
        /// the template tile. The new tile is returned as the inner agent builds it.
        /// </summary>
        public DashboardTile CreateNewFromTemplate(int dashboardTileId, string caption, string description, int selectionId, VisibleFor[] visibleFor)
        {
            return InnerAgent.CreateNewFromTemplate(dashboardTileId, caption, description, selectionId, visibleFor);
        }
        /// <summary>
        /// Like GetData, but with a selection id added to the forwarded arguments.
        /// </summary>
        public TileData[] GetDataWithSelection(int dashboardTileId, int selectionId, string restrictions)
        {
            return InnerAgent.GetDataWithSelection(dashboardTileId, selectionId, restrictions);
        }
    }
}
