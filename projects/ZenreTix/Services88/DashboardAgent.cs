using System;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88
{
		/// <summary>
		/// DashboardAgent represents web methods exposed from the DashboardAgent class.
		/// </summary>
		public class DashboardAgent : ZenreTix.Services88.AgentBase<ZenreTix.CRM.Services.IDashboardAgent>, IDashboardAgent, IAgent
        {		
				/// <summary>
				/// Creates a new instance of the Dashboard class with data from the database row.
				/// </summary>
				public Dashboard CreateDefaultDashboard()
				{															
							// A new public Dashboard is built from the inner agent's default on
							// every call.
							return DashboardConverter.ToServices88(
									InnerAgent.CreateDefaultDashboard()
							);
				}
				
				/// <summary>
				/// Updates a Dashboard
				/// </summary>
				/// <param name="dashboard">Dashboard instance containing new data</param>
				public Dashboard SaveDashboard(Dashboard dashboard)
				{										
							// The dashboard is converted in, saved, and the stored result is
							// converted back out.
							return DashboardConverter.ToServices88(
									InnerAgent.SaveDashboard(
												DashboardConverter.FromServices88(dashboard)
									)
							);														
				}
				
				/// <summary>
				/// Deletes a Dashboard
				/// </summary>
				/// <param name="dashboardId">Id of Dashboard instance to delete</param>
				public void DeleteDashboard(int dashboardId)
				{														
							// The id is forwarded unchanged.
							InnerAgent.DeleteDashboard(
									dashboardId
							);								
				}
				
				/// <summary>
				/// Creates a new instance of the DashboardTile class with data from the database row.
				/// </summary>
				public DashboardTile CreateDefaultDashboardTile()
				{															
							// The default tile is converted to the public type.
							return DashboardTileConverter.ToServices88(
									InnerAgent.CreateDefaultDashboardTile()
							);
				}
				
				/// <summary>
				/// Updates a DashboardTile
				/// </summary>
				/// <param name="dashboardTile">DashboardTile instance containing new data</param>
				public DashboardTile SaveDashboardTile(DashboardTile dashboardTile)
				{										
							// The tile is converted both ways around the save.
							return DashboardTileConverter.ToServices88(
									InnerAgent.SaveDashboardTile(
												DashboardTileConverter.FromServices88(dashboardTile)
									)
							);														
				}
				
				/// <summary>
				/// Deletes a DashboardTile
				/// </summary>
				/// <param name="dashboardTileId">Id of DashboardTile instance to delete</param>
				public void DeleteDashboardTile(int dashboardTileId)
				{														
							// The id is forwarded unchanged.
							InnerAgent.DeleteDashboardTile(
									dashboardTileId
							);								
				}

				/// <summary>
				/// Gets all information of a dashboard
				/// </summary>
				/// <param name="dashboardId">DashboardID to retrieve</param>
				public Dashboard GetDashboard(int dashboardId)
				{															
							// The id is forwarded unchanged.
							return DashboardConverter.ToServices88(
									InnerAgent.GetDashboard(
												dashboardId
									)
							);
				}
				
				/// <summary>
				/// Get all the dashboards accessable to this user
				/// </summary>
				/// <param name="associateId">The Associate ID that is related to the dashboards that will be returned.</param>
				public Dashboard[] GetDashboards(int associateId)
				{															
							// The associate id is forwarded unchanged.
							return DashboardConverter.ToServices88(
									InnerAgent.GetDashboards(
												associateId
									)
							);
				}
				
				/// <summary>
				/// Sets a dashboard tile at a given position
				/// </summary>
				/// <param name="dashboardId">The dashboard ID to change</param>
				/// <param name="tileId">The tile to set</param>
				/// <param name="position">The position to set it at</param>
				public Dashboard SetTile(int dashboardId, int tileId, int position)
				{															
							// All three ints pass unchanged, and the updated dashboard is
							// converted back.
							return DashboardConverter.ToServices88(
									InnerAgent.SetTile(
												dashboardId, 
												tileId, 
												position
									)
							);
				}
				
				/// <summary>
				/// Gets all information of a dashboard tile
				/// </summary>
				/// <param name="dashboardTileId">DashboardTileID to retrieve</param>
				public DashboardTile GetDashboardTile(int dashboardTileId)
				{															
							// The id is forwarded unchanged.
							return DashboardTileConverter.ToServices88(
									InnerAgent.GetDashboardTile(
												dashboardTileId
									)
							);
				}
				
				/// <summary>
				/// This fetches several tiles in one call. The id array passes through unconverted,
				/// and the results come back as a converted array.
				/// </summary>
				public DashboardTile[] GetDashboardTiles(int[] dashboardTileIds)
				{															
							return DashboardTileConverter.ToServices88(
									InnerAgent.GetDashboardTiles(
												dashboardTileIds
									)
							);
				}
				
				/// <summary>
				/// Gets DashboardTile based on known chart-Ids
				/// </summary>
				/// <param name="chartId">A known vaild chart Id</param>
				public DashboardTile GetStandardDashboardTileFromChartId(string chartId)
				{															
							// The chart id string is forwarded unchanged.
							return DashboardTileConverter.ToServices88(
									InnerAgent.GetStandardDashboardTileFromChartId(
												chartId
									)
							);
				}
				
				/// <summary>
				/// Gets all dashboard data. The DashboardTiles have to be fetch first using this method
				/// </summary>
				/// <param name="dashboardTileId">The DashboardTileID to use to fetch the data. The id is obtained from a call to GetDashboard.</param>
				/// <param name="restrictions">Are to be applied to the data. Pass null to get all data. Any other restrictions on the view are allowed too.</param>
				public TileData[] GetData(int dashboardTileId, string restrictions)
				{															
							// A null restrictions value is forwarded as null, which the inner
							// agent treats as asking for all data.
							return TileDataConverter.ToServices88(
									InnerAgent.GetData(
												dashboardTileId, 
												restrictions
									)
							);
				}
				
				/// <summary>
				/// Creates a tile in the new Version, based on a template and a filter
				/// </summary>
				/// <param name="dashboardTileId">The Id of the template-tile</param>
				/// <param name="caption">The caption for the tile</param>
				/// <param name="description">The description for the tile</param>
				/// <param name="selectionId">The selectionID of the selection</param>
				/// <param name="visibleFor">One or more visiblefor during preview</param>
				public DashboardTile CreateNewFromTemplate(int dashboardTileId, string caption, string description, int selectionId, VisibleFor[] visibleFor)
				{															
							// Only the visibleFor enum array needs conversion. The other arguments
							// pass unchanged.
							return DashboardTileConverter.ToServices88(
									InnerAgent.CreateNewFromTemplate(
												dashboardTileId, 
												caption, 
												description, 
												selectionId, 
												VisibleForConverter.FromServices88(visibleFor)
									)
							);
				}
				
				/// <summary>
				/// Gets dashboard data. The DashboardTiles have to be fetched first using GetDashboard
				/// </summary>
				/// <param name="dashboardTileId">The DashboardTileID to use to fetch the data.</param>
				/// <param name="selectionId">The SelectionId to use to create the query to fetch data. Ignored if null (0)</param>
				/// <param name="restrictions">Are to be applied to the data. Pass null to get all data. Any other restrictions on the view are allowed too.</param>
				public TileData[] GetDataWithSelection(int dashboardTileId, int selectionId, string restrictions)
				{															
							// A selectionId of 0 and a null restrictions value are forwarded as
							// is.
							return TileDataConverter.ToServices88(
									InnerAgent.GetDataWithSelection(
												dashboardTileId, 
												selectionId, 
												restrictions
									)
							);
				}

        }
}
