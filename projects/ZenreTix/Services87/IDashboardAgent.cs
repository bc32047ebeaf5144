namespace ZenreTix.Services87
{
    [Agent("Dashboard Agent", "Interface for the Dashboard Agent. Agent lets you configure dashboard tiles and retrieve dashboard data")]
    public interface IDashboardAgent : IAgent
    {
        ZenreTix.Services87.Dashboard CreateDefaultDashboard();
        ZenreTix.Services87.Dashboard SaveDashboard(ZenreTix.Services87.Dashboard dashboard);
        void DeleteDashboard(int dashboardId);
        ZenreTix.Services87.DashboardTile CreateDefaultDashboardTile();
        ZenreTix.Services87.DashboardTile SaveDashboardTile(ZenreTix.Services87.DashboardTile dashboardTile);
        void DeleteDashboardTile(int dashboardTileId);
        ZenreTix.Services87.Dashboard GetDashboard(int dashboardId);
        ZenreTix.Services87.Dashboard[] GetDashboards(int associateId);
        ZenreTix.Services87.Dashboard SetTile(int dashboardId, int tileId, int position);
        ZenreTix.Services87.DashboardTile GetDashboardTile(int dashboardTileId);
        ZenreTix.Services87.DashboardTile[] GetDashboardTiles(int[] dashboardTileIds);
        ZenreTix.Services87.TileData[] GetData(int dashboardTileId, string restrictions);
        ZenreTix.Services87.DashboardTile CreateNewFromTemplate(int dashboardTileId, string caption, string description, int selectionId, ZenreTix.Services87.VisibleFor[] visibleFor);
        ZenreTix.Services87.TileData[] GetDataWithSelection(int dashboardTileId, int selectionId, string restrictions);
    }
}
