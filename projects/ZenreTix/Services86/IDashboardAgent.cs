namespace ZenreTix.Services86
{
    [Agent("Dashboard Agent", "Interface for the Dashboard Agent. Agent lets you configure dashboard tiles and retrieve dashboard data")]
    public interface IDashboardAgent : IAgent
    {
        ZenreTix.Services86.Dashboard CreateDefaultDashboard();
        ZenreTix.Services86.Dashboard SaveDashboard(ZenreTix.Services86.Dashboard dashboard);
        void DeleteDashboard(int dashboardId);
        ZenreTix.Services86.DashboardTile CreateDefaultDashboardTile();
        ZenreTix.Services86.DashboardTile SaveDashboardTile(ZenreTix.Services86.DashboardTile dashboardTile);
        void DeleteDashboardTile(int dashboardTileId);
        ZenreTix.Services86.Dashboard GetDashboard(int dashboardId);
        ZenreTix.Services86.Dashboard[] GetDashboards(int associateId);
        ZenreTix.Services86.Dashboard SetTile(int dashboardId, int tileId, int position);
        ZenreTix.Services86.DashboardTile GetDashboardTile(int dashboardTileId);
        ZenreTix.Services86.DashboardTile[] GetDashboardTiles(int[] dashboardTileIds);
        ZenreTix.Services86.TileData[] GetData(int dashboardTileId, string restrictions);
        ZenreTix.Services86.DashboardTile CreateNewFromTemplate(int dashboardTileId, string caption, string description, int selectionId, ZenreTix.Services86.VisibleFor[] visibleFor);
        ZenreTix.Services86.TileData[] GetDataWithSelection(int dashboardTileId, int selectionId, string restrictions);
    }
}
