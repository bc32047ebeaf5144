/*
 * Contract, derived from IAgent, for dashboards and dashboard tiles. It places a tile at an int
 * position and reads tile data filtered by a restrictions string, with or without a selection id.
 */
namespace ZenreTix.Services88
{
  [Agent("Dashboard Agent", "Interface for the Dashboard Agent. Agent lets you configure dashboard tiles and retrieve dashboard data")]
  public interface IDashboardAgent : IAgent
  {
    Dashboard CreateDefaultDashboard();

    Dashboard SaveDashboard(Dashboard dashboard);

    void DeleteDashboard(int dashboardId);

    DashboardTile CreateDefaultDashboardTile();

    DashboardTile SaveDashboardTile(DashboardTile dashboardTile);

    void DeleteDashboardTile(int dashboardTileId);

    Dashboard GetDashboard(int dashboardId);

    Dashboard[] GetDashboards(int associateId);

    Dashboard SetTile(int dashboardId, int tileId, int position);

    DashboardTile GetDashboardTile(int dashboardTileId);

    DashboardTile[] GetDashboardTiles(int[] dashboardTileIds);

    DashboardTile GetStandardDashboardTileFromChartId(string chartId);

    TileData[] GetData(int dashboardTileId, string restrictions);

    /// <summary>
    /// Takes an existing tile id plus a caption, description, selection id and VisibleFor array,
    /// and returns the resulting DashboardTile.
    /// </summary>
    DashboardTile CreateNewFromTemplate(int dashboardTileId, string caption, string description, int selectionId, VisibleFor[] visibleFor);

    TileData[] GetDataWithSelection(int dashboardTileId, int selectionId, string restrictions);
  }
}
