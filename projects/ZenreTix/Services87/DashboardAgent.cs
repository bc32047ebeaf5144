/*
 * Maps dashboard and dashboard tile operations of the version 87 contract onto InnerAgent,
 * converting Dashboard, DashboardTile, TileData and VisibleFor values between the two type sets.
 * Reads, saves, tile placement and template copies each make one InnerAgent call, with arguments
 * converted on the way in and results on the way out; deletes only forward the id. The class holds
 * no fields, so it adds no caching or ordering rules.
 */
namespace ZenreTix.Services87
{
    public class DashboardAgent : AgentBase<ZenreTix.CRM.Services.IDashboardAgent>, IDashboardAgent
    {
        public ZenreTix.Services87.Dashboard CreateDefaultDashboard()
        {
        return ZenreTix.Services87.Converters.DashboardConverter.ToServices87(
            InnerAgent.CreateDefaultDashboard());
        }
        
        /// <summary>
        /// The converted dashboard is cast to ZenreTix.CRM.Services.Dashboard, so a converter
        /// result of another runtime type throws before the save.
        /// </summary>
        public ZenreTix.Services87.Dashboard SaveDashboard(Dashboard dashboard)
        {
            return ZenreTix.Services87.Converters.DashboardConverter.ToServices87(
                InnerAgent.SaveDashboard(
                    (ZenreTix.CRM.Services.Dashboard) ZenreTix.Services87.Converters.DashboardConverter.FromServices87(dashboard)));
        }
        
        public void DeleteDashboard(int dashboardId)
        {
            InnerAgent.DeleteDashboard(dashboardId);
        }
        
        public ZenreTix.Services87.DashboardTile CreateDefaultDashboardTile()
        {
            return ZenreTix.Services87.Converters.DashboardTileConverter.ToServices87(
                InnerAgent.CreateDefaultDashboardTile());
        }
        
        public ZenreTix.Services87.DashboardTile SaveDashboardTile(DashboardTile dashboardTile)
        {
            return ZenreTix.Services87.Converters.DashboardTileConverter.ToServices87(
                InnerAgent.SaveDashboardTile(
                    (ZenreTix.CRM.Services.DashboardTile) Converters.DashboardTileConverter .FromServices87(dashboardTile)));
        }
        
        public void DeleteDashboardTile(int dashboardTileId)
        {
            InnerAgent.DeleteDashboardTile(dashboardTileId);
        }  
        
        public ZenreTix.Services87.Dashboard GetDashboard(int dashboardId)
        {
        return ZenreTix.Services87.Converters.DashboardConverter.ToServices87(
            InnerAgent.GetDashboard(dashboardId));
        }
        
        public ZenreTix.Services87.Dashboard[] GetDashboards(int associateId)
        {
        return ZenreTix.Services87.Converters.DashboardConverter.ToServices87(
            InnerAgent.GetDashboards(associateId));
        }
        
        /// <summary>
        /// dashboardId, tileId and position are forwarded with no range check here. The result is a
        /// Dashboard converted from InnerAgent.SetTile's return value.
        /// </summary>
        public ZenreTix.Services87.Dashboard SetTile(int dashboardId, int tileId, int position)
        {
        return ZenreTix.Services87.Converters.DashboardConverter.ToServices87(
            InnerAgent.SetTile(dashboardId, tileId, position));
        }
        
        public ZenreTix.Services87.DashboardTile GetDashboardTile(int dashboardTileId)
        {
            return ZenreTix.Services87.Converters.DashboardTileConverter.ToServices87(
                InnerAgent.GetDashboardTile(dashboardTileId));
        }
        
        public ZenreTix.Services87.DashboardTile[] GetDashboardTiles(int[] dashboardTileIds)
        {
        return ZenreTix.Services87.Converters.DashboardTileConverter.ToServices87(
            InnerAgent.GetDashboardTiles(dashboardTileIds));
        }
        
        /// <summary>
        /// restrictions is opaque to this adapter; it goes to InnerAgent untouched and the TileData
        /// array is converted back.
        /// </summary>
        public ZenreTix.Services87.TileData[] GetData(int dashboardTileId, string restrictions)
        {
        return ZenreTix.Services87.Converters.TileDataConverter.ToServices87(
            InnerAgent.GetData(dashboardTileId, restrictions));
        }
        
        /// <summary>
        /// Only visibleFor is converted, via the VisibleForConverter array overload. The template
        /// tile id, caption, description and selectionId go through as given, and the returned tile
        /// is converted back.
        /// </summary>
        public ZenreTix.Services87.DashboardTile CreateNewFromTemplate(int dashboardTileId, string caption, string description, int selectionId, 
            ZenreTix.Services87.VisibleFor[] visibleFor)
        {
            return ZenreTix.Services87.Converters.DashboardTileConverter.ToServices87(
                InnerAgent.CreateNewFromTemplate(dashboardTileId, caption, description, selectionId,
                    Services87.Converters.VisibleForConverter.FromServices87(visibleFor)));
        }
        
        /// <summary>
        /// This works like GetData but also forwards selectionId unchanged.
        /// </summary>
        public ZenreTix.Services87.TileData[] GetDataWithSelection(int dashboardTileId, int selectionId, string restrictions)
        {
        return ZenreTix.Services87.Converters.TileDataConverter.ToServices87(
            InnerAgent.GetDataWithSelection(dashboardTileId, selectionId, restrictions));
        }
    }
}
