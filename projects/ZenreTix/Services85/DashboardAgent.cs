using ZenreTix.CRM.Services;
using ZenreTix.Services85.Converters;


namespace ZenreTix.Services85
{
    ///<summary/>
    public class DashboardAgent: AgentBase<ZenreTix.CRM.Services.IDashboardAgent>, IDashboardAgent, IAgent
    {
        #region Dashboard
        /// <summary>
        /// Creates the default Dashboard.
        /// </summary>
        /// <returns>Dashboard</returns>
        public Dashboard CreateDefaultDashboard()
        {
            // Each dashboard call converts results to the older shape. Dashboards and tiles use
            // separate converters.
            return DashboardConverter.ToServices85(InnerAgent.CreateDefaultDashboard());
        }


        /// <summary>
        /// Saves the provided Dashboard.  If the item has an ID, that 
        /// instance of the Dashboard will be updated.
        /// </summary>
        /// <param name="dashboard">Dashboard entity</param>
        /// <returns>Saved Dashboard item.  
        /// if A new object was created, the ID field is set.</returns>
        public Dashboard SaveDashboard(Dashboard dashboard)
        {
            // When the dashboard has no ID, a new one is created. The ID is set only on the
            // returned object, so clients must use the return value.
            return DashboardConverter.ToServices85(InnerAgent.SaveDashboard(DashboardConverter.FromServices85(dashboard)));
        }


        /// <summary>
        /// Deletes the Dashboard.
        /// </summary>
        /// <param name="dashboardId">Dashboard id</param>
        public void DeleteDashboard(int dashboardId)
        {
            // Only the id is forwarded, so there is no conversion.
            InnerAgent.DeleteDashboard(dashboardId);
        }
        #endregion Dashboard

        #region DashboardTile
        /// <summary>
        /// Creates the default Dashboard Tile.
        /// </summary>
        /// <returns>Default Dashboard Tile</returns>
        public DashboardTile CreateDefaultDashboardTile()
        {
            return DashboardTileConverter.ToServices85(InnerAgent.CreateDefaultDashboardTile());
        }

        /// <summary>
        /// Saves the provided Dashboard Tile.
        /// </summary>
        /// <param name="dashboardTile">Dashboard Tile entity</param>
        /// <returns>Saved Dashboard Tile.</returns>
        public DashboardTile SaveDashboardTile(DashboardTile dashboardTile)
        {
            // The tile is converted in both directions. Use the returned tile for any generated
            // fields.
            return DashboardTileConverter.ToServices85(InnerAgent.SaveDashboardTile(DashboardTileConverter.FromServices85(dashboardTile)));
        }


        /// <summary>
        /// Deletes the Dashboard tile.
        /// </summary>
        /// <param name="dashboardTileId">Dashboard tile id</param>
        public void DeleteDashboardTile(int dashboardTileId)
        {
            InnerAgent.DeleteDashboardTile(dashboardTileId);
        }
        #endregion DashboardTile

        #region get data from backend
        /// <summary>
        /// Gets a Dashboard entity with data for the Dashboard with the 
        /// supplied DashboardId
        /// </summary>
        /// <param name="dashboardId">Dashboard Id</param>
        /// <returns>Dashboard</returns>
        public Dashboard GetDashboard(int dashboardId)
        {
            return DashboardConverter.ToServices85(InnerAgent.GetDashboard(dashboardId));
        }

        /// <summary>
        /// Gets a Dashboard entity array with data for the Dashboard with the 
        /// supplied associateId
        /// </summary>
        /// <param name="associateId">Associate Id</param>
        /// <returns>Dashboard</returns>
        public Dashboard[] GetDashboards(int associateId)
        {
            return DashboardConverter.ToServices85(InnerAgent.GetDashboards(associateId));
        }

        /// <summary>
        /// Sets the tile on a dashboard position.  Only one position per dashboard is
        /// allowed, and only one dashboard can hold a specific tile.
        /// </summary>
        /// <param name="dashboardId">The dashboard id.</param>
        /// <param name="tileId">The tile id.</param>
        /// <param name="position">The position.</param>
        /// <returns>Returns the updated Dashboard object.</returns>
        public Dashboard SetTile(int dashboardId, int tileId, int position)
        {
            // The rule of one tile per position and one dashboard per tile is enforced by the
            // inner agent. The full updated dashboard is converted and returned.
            return DashboardConverter.ToServices85(InnerAgent.SetTile(dashboardId, tileId, position));
        }
        /// <summary>
        /// Gets a DashboardTile entity with data for the Dashboard with the 
        /// supplied DashboardTileId
        /// </summary>
        /// <param name="dashboardTileId">Dashboard Tile Id</param>
        /// <returns>DashboardTile</returns>
        public DashboardTile GetDashboardTile(int dashboardTileId)
        {
            return DashboardTileConverter.ToServices85(InnerAgent.GetDashboardTile(dashboardTileId));
        }

        /// <summary>
        /// Gets a DashboardTile entity with data for the Dashboard with the 
        /// supplied DashboardTileId
        /// </summary>
        /// <param name="dashboardTileIds">DashboardTileId array</param>
        /// <returns>DashboardTile array</returns>
        public DashboardTile[] GetDashboardTiles(int[] dashboardTileIds)
        {
            // The tiles are converted as an array. How the result lines up with the order of the
            // ids depends on the inner agent.
            return DashboardTileConverter.ToServices85(InnerAgent.GetDashboardTiles(dashboardTileIds));
        }

        /// <summary>
        /// Gets the data for a tile. The restrictions must apply to all
        /// PRIMARY tables present in the QueryDefinition.
        /// </summary>
        /// <param name="dashboardTileId">Dashboard tile id</param>
        /// <param name="restrictions">Restriction list, or null</param>
        /// <returns>array of tile data</returns>
        public TileData[] GetData(int dashboardTileId, string restrictions)
        {
            // A null restrictions string is allowed and is passed through unchanged.
            return TileDataConverter.ToServices85(InnerAgent.GetData(dashboardTileId, restrictions));
        }

        /// <summary>
        /// Creates a new from template.
        /// </summary>
        /// <param name="dashboardTileId"></param>
        /// <param name="caption"></param>
        /// <param name="description"></param>
        /// <param name="selectionId"></param>
        /// <param name="visibleFor"></param>
        /// <returns></returns>
        public DashboardTile CreateNewFromTemplate(int dashboardTileId, string caption, string description, int selectionId,
                                                   VisibleFor[] visibleFor)
        {
            // The visibility entries are converted as an array, while the other arguments are
            // passed as primitives.
            return DashboardTileConverter.ToServices85(InnerAgent.CreateNewFromTemplate(dashboardTileId, caption, description, selectionId, VisibleForConverter.FromServices85(visibleFor)));
        }

        /// <summary>
        /// Gets the data with selection.
        /// </summary>
        /// <param name="dashboardTileId">Dashboard tile id</param>
        /// <param name="selectionId">The selection id</param>
        /// <param name="restrictions">Restriction list, or null</param>
        /// <returns></returns>
        public TileData[] GetDataWithSelection(int dashboardTileId, int selectionId, string restrictions)
        {
            // Restrictions may be null, in the same way as for GetData.
            return TileDataConverter.ToServices85(InnerAgent.GetDataWithSelection(dashboardTileId, selectionId, restrictions));
        }
        #endregion get data from backend
    }
}
