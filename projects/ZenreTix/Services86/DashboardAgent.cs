/*
 * Forwards dashboard and tile calls to InnerAgent from AgentBase, converting Dashboard,
 * DashboardTile, TileData and VisibleFor values between Services86 and inner types. Ids,
 * positions, captions and restriction strings pass unchanged. Create, save, get and delete exist
 * for both dashboards and tiles, and SetTile links the two by id.
 */
using System;

namespace ZenreTix.Services86
{
    using ZenreTix.CRM.Services;
    using ZenreTix.Services86.Converters;

    /// <summary>
    /// The base type argument is written in full because unqualified names here resolve to
    /// ZenreTix.Services86 types first.
    /// </summary>
    public class DashboardAgent : AgentBase<ZenreTix.CRM.Services.IDashboardAgent>, IDashboardAgent
    {
        #region IDashboardAgent Members

        public Dashboard CreateDefaultDashboard()
        {
            return DashboardConverter.ToServices86(InnerAgent.CreateDefaultDashboard());
        }

        public Dashboard SaveDashboard(Dashboard dashboard)
        {
            // The dashboard is converted in and saved, and the inner agent's returned dashboard is
            // converted back. SaveDashboardTile follows the same shape.
            return DashboardConverter.ToServices86(InnerAgent.SaveDashboard(DashboardConverter.FromServices86(dashboard)));
        }

        public void DeleteDashboard(System.Int32 dashboardId)
        {
            InnerAgent.DeleteDashboard(dashboardId);
        }

        public DashboardTile CreateDefaultDashboardTile()
        {
            return DashboardTileConverter.ToServices86(InnerAgent.CreateDefaultDashboardTile());
        }

        public DashboardTile SaveDashboardTile(DashboardTile dashboardTile)
        {
            return DashboardTileConverter.ToServices86(InnerAgent.SaveDashboardTile(DashboardTileConverter.FromServices86(dashboardTile)));
        }

        public void DeleteDashboardTile(System.Int32 dashboardTileId)
        {
            InnerAgent.DeleteDashboardTile(dashboardTileId);
        }

        public Dashboard GetDashboard(System.Int32 dashboardId)
        {
            return DashboardConverter.ToServices86(InnerAgent.GetDashboard(dashboardId));
        }

        public Dashboard[] GetDashboards(System.Int32 associateId)
        {
            return DashboardConverter.ToServices86(InnerAgent.GetDashboards(associateId));
        }

        public Dashboard SetTile(System.Int32 dashboardId, System.Int32 tileId, System.Int32 position)
        {
            // Only ints are sent, so nothing is converted on the way in; the returned dashboard is
            // converted back.
            return DashboardConverter.ToServices86(InnerAgent.SetTile(dashboardId, tileId, position));
        }

        public DashboardTile GetDashboardTile(System.Int32 dashboardTileId)
        {
            return DashboardTileConverter.ToServices86(InnerAgent.GetDashboardTile(dashboardTileId));
        }

        public DashboardTile[] GetDashboardTiles(System.Int32[] dashboardTileIds)
        {
            return DashboardTileConverter.ToServices86(InnerAgent.GetDashboardTiles(dashboardTileIds));
        }

        public TileData[] GetData(System.Int32 dashboardTileId, System.String restrictions)
        {
            // The restrictions string is forwarded as is, with no parsing in this layer.
            return TileDataConverter.ToServices86(InnerAgent.GetData(dashboardTileId, restrictions));
        }

        public DashboardTile CreateNewFromTemplate(System.Int32 dashboardTileId, System.String caption, System.String description, System.Int32 selectionId, VisibleFor[] visibleFor)
        {
            // Of the five arguments, only visibleFor needs conversion. The tile returned by the
            // inner agent is converted back.
            return DashboardTileConverter.ToServices86(InnerAgent.CreateNewFromTemplate(dashboardTileId, caption, description, selectionId, VisibleForConverter.FromServices86(visibleFor)));
        }

        public TileData[] GetDataWithSelection(System.Int32 dashboardTileId, System.Int32 selectionId, System.String restrictions)
        {
            // This works like GetData, with a selection id added before the restrictions string.
            return TileDataConverter.ToServices86(InnerAgent.GetDataWithSelection(dashboardTileId, selectionId, restrictions));
        }
        #endregion
    }
}
