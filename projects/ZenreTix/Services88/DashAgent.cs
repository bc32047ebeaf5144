using System;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88
{
		/// <summary>
		/// DashAgent represents web methods exposed from the DashAgent class.
		/// </summary>
		public class DashAgent : ZenreTix.Services88.AgentBase<ZenreTix.CRM.Services.IDashAgent>, IDashAgent, IAgent
        {		
				/// <summary>
				/// Creates a new instance of the Dash class with data from the database row.
				/// </summary>
				public Dash CreateDefaultDash()
				{															
							// A new public Dash is built from the inner agent's default on every
							// call.
							return DashConverter.ToServices88(
									InnerAgent.CreateDefaultDash()
							);
				}
				
				/// <summary>
				/// Updates a Dash
				/// </summary>
				/// <param name="dash">Dash instance containing new data</param>
				public Dash SaveDash(Dash dash)
				{										
							// The incoming dash is converted to the internal type and saved. The
							// returned Dash is converted from the inner agent's result, not from
							// the argument.
							return DashConverter.ToServices88(
									InnerAgent.SaveDash(
												DashConverter.FromServices88(dash)
									)
							);														
				}
				
				/// <summary>
				/// Deletes a Dash
				/// </summary>
				/// <param name="dashId">Id of Dash instance to delete</param>
				public void DeleteDash(int dashId)
				{														
							// The id is forwarded unchanged.
							InnerAgent.DeleteDash(
									dashId
							);								
				}
				
				/// <summary>
				/// Creates a new instance of the DashCollection class with data from the database row.
				/// </summary>
				public DashCollection CreateDefaultDashCollection()
				{															
							// The default collection is converted to the public type.
							return DashCollectionConverter.ToServices88(
									InnerAgent.CreateDefaultDashCollection()
							);
				}
				
				/// <summary>
				/// Creates a new instance of the DashTheme class with data from the database row.
				/// </summary>
				public DashTheme CreateDefaultDashTheme()
				{															
							// The default theme is converted to the public type.
							return DashThemeConverter.ToServices88(
									InnerAgent.CreateDefaultDashTheme()
							);
				}
				
				/// <summary>
				/// Updates a DashTheme
				/// </summary>
				/// <param name="dashTheme">DashTheme instance containing new data</param>
				public DashTheme SaveDashTheme(DashTheme dashTheme)
				{										
							// The theme is converted in, saved, and the stored result is converted
							// back.
							return DashThemeConverter.ToServices88(
									InnerAgent.SaveDashTheme(
												DashThemeConverter.FromServices88(dashTheme)
									)
							);														
				}
				
				/// <summary>
				/// Deletes a DashTheme
				/// </summary>
				/// <param name="dashThemeId">Id of DashTheme instance to delete</param>
				public void DeleteDashTheme(int dashThemeId)
				{														
							// The id is forwarded unchanged.
							InnerAgent.DeleteDashTheme(
									dashThemeId
							);								
				}
				
				/// <summary>
				/// Creates a new instance of the DashTile class with data from the database row.
				/// </summary>
				public DashTile CreateDefaultDashTile()
				{															
							// The default tile is converted to the public type.
							return DashTileConverter.ToServices88(
									InnerAgent.CreateDefaultDashTile()
							);
				}
				
				/// <summary>
				/// Updates a DashTile
				/// </summary>
				/// <param name="dashTile">DashTile instance containing new data</param>
				public DashTile SaveDashTile(DashTile dashTile)
				{										
							// The caller should use the returned tile, which reflects the stored
							// state rather than the argument.
							return DashTileConverter.ToServices88(
									InnerAgent.SaveDashTile(
												DashTileConverter.FromServices88(dashTile)
									)
							);														
				}
				
				/// <summary>
				/// Deletes a DashTile
				/// </summary>
				/// <param name="dashTileId">Id of DashTile instance to delete</param>
				public void DeleteDashTile(int dashTileId)
				{														
							// The id is forwarded unchanged.
							InnerAgent.DeleteDashTile(
									dashTileId
							);								
				}
				
				/// <summary>
				/// Creates a new instance of the DashTileDefinition class with data from the database row.
				/// </summary>
				public DashTileDefinition CreateDefaultDashTileDefinition()
				{															
							// The default definition is converted to the public type.
							return DashTileDefinitionConverter.ToServices88(
									InnerAgent.CreateDefaultDashTileDefinition()
							);
				}
				
				/// <summary>
				/// Updates a DashTileDefinition
				/// </summary>
				/// <param name="dashTileDefinition">DashTileDefinition instance containing new data</param>
				public DashTileDefinition SaveDashTileDefinition(DashTileDefinition dashTileDefinition)
				{										
							// The definition is converted both ways around the save.
							return DashTileDefinitionConverter.ToServices88(
									InnerAgent.SaveDashTileDefinition(
												DashTileDefinitionConverter.FromServices88(dashTileDefinition)
									)
							);														
				}
				
				/// <summary>
				/// Deletes a DashTileDefinition
				/// </summary>
				/// <param name="dashTileDefinitionId">Id of DashTileDefinition instance to delete</param>
				public void DeleteDashTileDefinition(int dashTileDefinitionId)
				{														
							// The id is forwarded unchanged.
							InnerAgent.DeleteDashTileDefinition(
									dashTileDefinitionId
							);								
				}

				/// <summary>
				/// Gets a dashboard by ID
				/// </summary>
				/// <param name="dashId">The Dash ID</param>
				public Dash GetDash(int dashId)
				{															
							// The id is forwarded unchanged, and the result is converted back.
							return DashConverter.ToServices88(
									InnerAgent.GetDash(
												dashId
									)
							);
				}
				
				/// <summary>
				/// Add a already existing tile to be displayed on an existing Dashboard
				/// </summary>
				/// <param name="dashboardId">The Dashboard that will get the tile added</param>
				/// <param name="dashTileDefinitionId">The tile that is to be added to the dashboard</param>
				public DashTile AddTileToDashboard(int dashboardId, int dashTileDefinitionId)
				{															
							// Both ids pass unchanged, and the tile that is created comes back
							// converted.
							return DashTileConverter.ToServices88(
									InnerAgent.AddTileToDashboard(
												dashboardId, 
												dashTileDefinitionId
									)
							);
				}
				
				/// <summary>
				/// Adds a new tile and data-definition to an existing dashboard from that dashboards
				/// </summary>
				/// <param name="dashboardId">The Dashboard that will get the tile added</param>
				/// <param name="dashTileDefinition">The tile that is to be added to the dashboard</param>
				public DashTile AddNewTileToDashboard(int dashboardId, DashTileDefinition dashTileDefinition)
				{															
							// Only the definition argument needs conversion here, while the
							// dashboard id passes as is.
							return DashTileConverter.ToServices88(
									InnerAgent.AddNewTileToDashboard(
												dashboardId, 
												DashTileDefinitionConverter.FromServices88(dashTileDefinition)
									)
							);
				}
				
				/// <summary>
				/// Copys a dashboard and saves the copy with a new name
				/// </summary>
				/// <param name="dashboardId">The Dashboard Id that is to be copied</param>
				/// <param name="name">The name of the new dashboard</param>
				public Dash DuplicateDashboard(int dashboardId, String name)
				{															
							// The name is forwarded unchanged, and the copy comes back as a
							// converted Dash.
							return DashConverter.ToServices88(
									InnerAgent.DuplicateDashboard(
												dashboardId, 
												name
									)
							);
				}
				
				/// <summary>
				/// Get a number of Extended Dashboards Objects based on a list of Dashboard Ids
				/// </summary>
				/// <param name="dashboards">Array containing Dashboard Ids to retrieve</param>
				public Dash[] GetDashList(int[] dashboards)
				{															
							// The id array is forwarded as given, and the order of the result
							// follows the inner agent.
							return DashConverter.ToServices88(
									InnerAgent.GetDashList(
												dashboards
									)
							);
				}
				
				/// <summary>
				/// Gets all the dashboards that can be accessed
				/// </summary>
				public DashCollection GetDashCollection()
				{															
							// The collection is converted to the public type.
							return DashCollectionConverter.ToServices88(
									InnerAgent.GetDashCollection()
							);
				}
				
				/// <summary>
				/// Gets all info from the DashTheme table based on DashThemeId
				/// </summary>
				/// <param name="dashThemeId">The DashThemeId to fetch up</param>
				public DashTheme GetDashTheme(int dashThemeId)
				{															
							// The id is forwarded unchanged.
							return DashThemeConverter.ToServices88(
									InnerAgent.GetDashTheme(
												dashThemeId
									)
							);
				}
				
				/// <summary>
				/// Gets all info from DashTile based on a dashTileId
				/// </summary>
				/// <param name="dashTileId">The dashTile Id of the dash to get</param>
				public DashTile GetDashTile(int dashTileId)
				{															
							// The id is forwarded unchanged.
							return DashTileConverter.ToServices88(
									InnerAgent.GetDashTile(
												dashTileId
									)
							);
				}
				
				/// <summary>
				/// Gets all the dash tiles assigned to the current user for this dashboard
				/// </summary>
				/// <param name="dashboardId">The Id of the dashboard that we want the tiles for</param>
				public DashTile[] GetDashTiles(int dashboardId)
				{															
							// Which tiles are returned for the current user is decided by the
							// inner agent.
							return DashTileConverter.ToServices88(
									InnerAgent.GetDashTiles(
												dashboardId
									)
							);
				}
				
				/// <summary>
				/// Save tile positions for current user on a dashboard
				/// </summary>
				/// <param name="dashboardId">The Id of the dashboard that we are saving tile positions for</param>
				/// <param name="dashTiles">An array of DashTiles with their new positions</param>
				public void SaveDashTiles(int dashboardId, DashTile[] dashTiles)
				{														
							// The tile array is converted before forwarding, and no updated tiles
							// are returned to the caller.
							InnerAgent.SaveDashTiles(
									dashboardId, 
									DashTileConverter.FromServices88(dashTiles)
							);								
				}
				
				/// <summary>
				/// Create a temporary selection and fill it with records from a tile that has selection criteria
				/// </summary>
				/// <param name="entityName">The DashTileEntityName to use to select records</param>
				public Int32 CreateDashTileSelectionFromEntity(string entityName)
				{															
							// The selection id is returned as a plain Int32, with no conversion.
							return InnerAgent.CreateDashTileSelectionFromEntity(
									entityName
							);
				}
				
				/// <summary>
				/// Create a new temporary selection by copying a selection
				/// </summary>
				/// <param name="selectionId">The selectionID that should be copied</param>
				public Int32 CopyTileSelection(Int32 selectionId)
				{															
							// The id passes both ways unchanged.
							return InnerAgent.CopyTileSelection(
									selectionId
							);
				}
				
				/// <summary>
				/// Fetch the current temporary selection or copies a selection into it
				/// </summary>
				/// <param name="selectionId">The selectionID that could be copied to create a temporary selection. If 0 then a temporary selection will be created if none exists.</param>
				public Int32 GetTempTileSelection(Int32 selectionId)
				{															
							// A selectionId of 0 is forwarded as is, and the inner agent handles
							// it as described above.
							return InnerAgent.GetTempTileSelection(
									selectionId
							);
				}
				
				/// <summary>
				/// Always creates a new temporary selection and copies entries from a perm selection to it
				/// </summary>
				/// <param name="selectionId">The selectionID that could be copied to create a temporary selection. If 0 an empty temporary selection will be created.</param>
				public Int32 GetSecondaryTempTileSelection(Int32 selectionId)
				{															
							// A selectionId of 0 is forwarded as is.
							return InnerAgent.GetSecondaryTempTileSelection(
									selectionId
							);
				}
				
				/// <summary>
				/// Creates a default DashTile for an entity 
				/// </summary>
				/// <param name="entityName">The entity name to create the tile for</param>
				public DashTile CreateDefaultTileForEntity(string entityName)
				{															
							// The entity name is forwarded, and the new default tile is converted
							// back.
							return DashTileConverter.ToServices88(
									InnerAgent.CreateDefaultTileForEntity(
												entityName
									)
							);
				}
				
				/// <summary>
				/// Copys a dashtile and saves the copy with a new name
				/// </summary>
				/// <param name="dashTileId">The DashTile Id that is to be copied</param>
				/// <param name="name">The name of the new DashTile</param>
				public DashTile DuplicateTile(int dashTileId, String name)
				{															
							// The name is forwarded unchanged, and the copy is converted back.
							return DashTileConverter.ToServices88(
									InnerAgent.DuplicateTile(
												dashTileId, 
												name
									)
							);
				}
				
				/// <summary>
				/// Get all the data in a dashTileDefinition
				/// </summary>
				/// <param name="dashTileDefinitionId">DashboardTileDefinitionId to get</param>
				public DashTileDefinition GetDashTileDefinition(int dashTileDefinitionId)
				{															
							// The id is forwarded unchanged.
							return DashTileDefinitionConverter.ToServices88(
									InnerAgent.GetDashTileDefinition(
												dashTileDefinitionId
									)
							);
				}
				
				/// <summary>
				/// Creates a new default DashTileDefinition for an entity 
				/// </summary>
				/// <param name="entityName">The entity name that the tile is for</param>
				public DashTileDefinition CreateDefaultTileDefinitionForEntity(string entityName)
				{															
							// The entity name is forwarded, and the new definition is converted
							// back.
							return DashTileDefinitionConverter.ToServices88(
									InnerAgent.CreateDefaultTileDefinitionForEntity(
												entityName
									)
							);
				}
				
				/// <summary>
				/// Get the Dashtail-Html for a tile, create default value if no html is found for the language
				/// </summary>
				/// <param name="dashboardTileDefinitionId">ID for the DashTileDefinition</param>
				/// <param name="languageCode">Current language code</param>
				public DashTileHtml GetDashTileHtml(int dashboardTileDefinitionId, String languageCode)
				{															
							// The language code is passed as is, and the returned HTML is
							// converted back.
							return DashTileHtmlConverter.ToServices88(
									InnerAgent.GetDashTileHtml(
												dashboardTileDefinitionId, 
												languageCode
									)
							);
				}
				
				/// <summary>
				/// Get all the Dashtail-Htmls for a tile
				/// </summary>
				/// <param name="dashboardTileDefinitionId">ID for the DashTileDefinition</param>
				public DashTileHtml[] GetDashTileHtmlList(int dashboardTileDefinitionId)
				{															
							// The whole list is converted in one call.
							return DashTileHtmlConverter.ToServices88(
									InnerAgent.GetDashTileHtmlList(
												dashboardTileDefinitionId
									)
							);
				}
				
				/// <summary>
				/// Save the Dashtail-Htmls for a tile and get them back normalized (if need to default)
				/// </summary>
				/// <param name="dashboardTileDefinitionId">ID for the DashTileDefinition</param>
				/// <param name="languages">Languages</param>
				public DashTileHtml[] SaveDashTileHtmlList(int dashboardTileDefinitionId, DashTileHtml[] languages)
				{															
							// The list is converted in and the saved list is converted back. The
							// returned entries may differ from the ones passed in.
							return DashTileHtmlConverter.ToServices88(
									InnerAgent.SaveDashTileHtmlList(
												dashboardTileDefinitionId, 
												DashTileHtmlConverter.FromServices88(languages)
									)
							);
				}

        }
}
