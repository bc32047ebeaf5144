namespace ZenreTix.Services85
{
    [Agent("Dashboard Agent", "Interface for the Dashboard Agent. Agent lets you configure dashboard tiles and retrieve dashboard data")]
    public interface IDashboardAgent : IAgent
    {
        ZenreTix.Services85.Dashboard CreateDefaultDashboard();
        ZenreTix.Services85.Dashboard SaveDashboard(ZenreTix.Services85.Dashboard dashboard);
        void DeleteDashboard(int dashboardId);
        ZenreTix.Services85.DashboardTile CreateDefaultDashboardTile();
        ZenreTix.Services85.DashboardTile SaveDashboardTile(ZenreTix.Services85.DashboardTile dashboardTile);
        void DeleteDashboardTile(int dashboardTileId);
        ZenreTix.Services85.Dashboard GetDashboard(int dashboardId);
        ZenreTix.Services85.Dashboard[] GetDashboards(int associateId);
        ZenreTix.Services85.Dashboard SetTile(int dashboardId, int tileId, int position);
        ZenreTix.Services85.DashboardTile GetDashboardTile(int dashboardTileId);
        ZenreTix.Services85.DashboardTile[] GetDashboardTiles(int[] dashboardTileIds);
        ZenreTix.Services85.TileData[] GetData(int dashboardTileId, string restrictions);
        ZenreTix.Services85.DashboardTile CreateNewFromTemplate(int dashboardTileId, string caption, string description, int selectionId, ZenreTix.Services85.VisibleFor[] visibleFor);
        ZenreTix.Services85.TileData[] GetDataWithSelection(int dashboardTileId, int selectionId, string restrictions);
    }
}
