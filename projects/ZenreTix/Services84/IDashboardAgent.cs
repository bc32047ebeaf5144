namespace ZenreTix.Services84
{
    [Agent("Dashboard Agent", "Interface for the Dashboard Agent. Agent lets you configure dashboard tiles and retrieve dashboard data")]
    public interface IDashboardAgent : IAgent
    {
        ZenreTix.Services84.Dashboard CreateDefaultDashboard();
        ZenreTix.Services84.Dashboard SaveDashboard(ZenreTix.Services84.Dashboard dashboard);
        void DeleteDashboard(int dashboardId);
        ZenreTix.Services84.DashboardTile CreateDefaultDashboardTile();
        ZenreTix.Services84.DashboardTile SaveDashboardTile(ZenreTix.Services84.DashboardTile dashboardTile);
        void DeleteDashboardTile(int dashboardTileId);
        ZenreTix.Services84.Dashboard GetDashboard(int dashboardId);
        ZenreTix.Services84.Dashboard[] GetDashboards(int associateId);
        ZenreTix.Services84.Dashboard SetTile(int dashboardId, int tileId, int position);
        ZenreTix.Services84.DashboardTile GetDashboardTile(int dashboardTileId);
        ZenreTix.Services84.DashboardTile[] GetDashboardTiles(int[] dashboardTileIds);
        ZenreTix.Services84.TileData[] GetData(int dashboardTileId, string restrictions);
        ZenreTix.Services84.DashboardTile CreateNewFromTemplate(int dashboardTileId, string caption, string description, int selectionId, ZenreTix.Services84.VisibleFor[] visibleFor);
        ZenreTix.Services84.TileData[] GetDataWithSelection(int dashboardTileId, int selectionId, string restrictions);
    }
}
