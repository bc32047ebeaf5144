/*
 * Declares the dashboard service contract. It covers default, save and delete calls for dashboards
 * and their tiles, lookups by dashboard, associate, tile ids or chart id, placing a tile at a
 * position, and tile data retrieval with a restrictions string and an optional selection id.
 */
namespace ZenreTix.CRM.Services
{
    [Reflection.Agent("Dashboard Agent",
                       "Interface for the Dashboard Agent. Agent lets you configure dashboard tiles and retrieve dashboard data")]
    public interface IDashboardAgent: IAgent
    {
        #region Dashboard methods
        /// <summary>
        /// Returns a Dashboard without taking any input; it pairs with SaveDashboard, which takes
        /// and returns a Dashboard.
        /// </summary>
        Dashboard CreateDefaultDashboard();

        Dashboard SaveDashboard(Dashboard dashboard);

        void DeleteDashboard(int dashboardId);
        #endregion

        #region Dashboard tile methods
        DashboardTile CreateDefaultDashboardTile();

        DashboardTile SaveDashboardTile(DashboardTile dashboardTile);

        void DeleteDashboardTile(int dashboardTileId);
        #endregion

        #region queries

        Dashboard GetDashboard(int dashboardId);

        Dashboard[] GetDashboards(int associateId);
        
        /// <summary>
        /// Takes the dashboard id, the tile id and a position, and returns a Dashboard rather than
        /// void.
        /// </summary>
        Dashboard SetTile(int dashboardId, int tileId, int position);

        DashboardTile GetDashboardTile(int dashboardTileId);
        
        DashboardTile[] GetDashboardTiles(int[] dashboardTileIds);

        /// <summary>
        /// Looks a tile up by a string chart id instead of the integer tile id that the other
        /// lookups use.
        /// </summary>
        DashboardTile GetStandardDashboardTileFromChartId(string chartId);
        #endregion

        #region get tile data
        TileData[] GetData(int dashboardTileId, string restrictions);


        /// <summary>
        /// Same inputs as GetData, plus a selection id.
        /// </summary>
        TileData[] GetDataWithSelection(int dashboardTileId, int selectionId, string restrictions);
        #endregion

        /// <summary>
        /// Takes an existing tile id, then caption, description, selection id and visibility for
        /// the new DashboardTile it returns.
        /// </summary>
        DashboardTile CreateNewFromTemplate(int dashboardTileId, string caption, string description, int selectionId, VisibleFor[] visibleFor);
    }

}
