using System.Linq;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    ///Dash &amp; DashTile
    ///</summary> 
    public class DashAgent : AgentBase<ZenreTix.CRM.Services.IDashAgent>, ZenreTix.CRM.Services.IDashAgent {
        
        #region IDashAgent methods
        /// <summary>
        ///Creates a new empty dash object with default settings.
        ///</summary> 
        public Dash CreateDefaultDash() {
            // Every member of this agent passes its arguments straight to InnerAgent and returns
            // its result unchanged. Validation, defaults and errors all come from the inner
            // implementation.
            return InnerAgent.CreateDefaultDash();
        }
        
        /// <summary>
        ///Saves a new or existing dash to the database. Returns an updated version of the dash.
        ///</summary> 
        public Dash SaveDash(Dash dash) {
            // The returned dash is the one to keep, since it is an updated version of the one
            // passed in.
            return InnerAgent.SaveDash(dash);
        }
        
        /// <summary>
        ///Deletes a dash from the database
        ///</summary> 
        public void DeleteDash(int dashId) {
            // No check is made here on the id; a missing dash is left to the inner agent.
            InnerAgent.DeleteDash(dashId);
        }
        
        /// <summary>
        ///Creates an empty DashCollection with default values, preINSERT
        ///</summary> 
        public DashCollection CreateDefaultDashCollection() {
            return InnerAgent.CreateDefaultDashCollection();
        }
        
        /// <summary>
        ///Creates an empty DashTheme with default values, preINSERT
        ///</summary> 
        public DashTheme CreateDefaultDashTheme() {
            return InnerAgent.CreateDefaultDashTheme();
        }
        
        /// <summary>
        ///Saves a DashTheme to the database
        ///</summary> 
        public DashTheme SaveDashTheme(DashTheme dashTheme) {
            return InnerAgent.SaveDashTheme(dashTheme);
        }
        
        /// <summary>
        ///Deletes a DashTheme from the database
        ///</summary> 
        public void DeleteDashTheme(int dashThemeId) {
            InnerAgent.DeleteDashTheme(dashThemeId);
        }
        
        /// <summary>
        ///Creates an empty DashTile with default values, preINSERT
        ///</summary> 
        public DashTile CreateDefaultDashTile() {
            return InnerAgent.CreateDefaultDashTile();
        }
        
        /// <summary>
        ///Saves a DashTile to the database
        ///</summary> 
        public DashTile SaveDashTile(DashTile dashTile) {
            return InnerAgent.SaveDashTile(dashTile);
        }
        
        /// <summary>
        ///Deletes a DashTile from the database
        ///</summary> 
        public void DeleteDashTile(int dashTileId) {
            InnerAgent.DeleteDashTile(dashTileId);
        }
        
        /// <summary>
        ///Creates an empty DashTileDefinition with default values, preINSERT
        ///</summary> 
        public DashTileDefinition CreateDefaultDashTileDefinition() {
            return InnerAgent.CreateDefaultDashTileDefinition();
        }
        
        /// <summary>
        ///Saves a DashTileDefinition to the database
        ///</summary> 
        public DashTileDefinition SaveDashTileDefinition(DashTileDefinition dashTileDefinition) {
            return InnerAgent.SaveDashTileDefinition(dashTileDefinition);
        }
        
        /// <summary>
        ///Deletes a DashTileDefinition from the database
        ///</summary> 
        public void DeleteDashTileDefinition(int dashTileDefinitionId) {
            InnerAgent.DeleteDashTileDefinition(dashTileDefinitionId);
        }
        
        /// <summary>
        ///Queries db for the Dash identified by: dashId.
        ///</summary> 
        public Dash GetDash(int dashId) {
            return InnerAgent.GetDash(dashId);
        }
        
        /// <summary>
        ///Adds an existing dash tile definition to the end of the given dashboard
        ///</summary> 
        public DashTile AddTileToDashboard(int dashboardId, int dashTileDefinitionId) {
            // Per the summary, the tile goes to the end of the dashboard, after the existing
            // tiles.
            return InnerAgent.AddTileToDashboard(dashboardId, dashTileDefinitionId);
        }
        
        /// <summary>
        ///Adds a new implicit dash tile definition with the given definition at the end of the given dashboard
        ///</summary> 
        public DashTile AddNewTileToDashboard(int dashboardId, DashTileDefinition dashTileDefinition) {
            // Per the summary, a new implicit definition is created from the one passed, rather
            // than an existing one being reused.
            return InnerAgent.AddNewTileToDashboard(dashboardId, dashTileDefinition);
        }
        
        /// <summary>
        ///Duplicates a dashboard and all its dash tiles
        ///</summary> 
        public Dash DuplicateDashboard(int dashboardId, string name) {
            // Per the summary, the copy includes all tiles of the source dashboard.
            return InnerAgent.DuplicateDashboard(dashboardId, name);
        }
        
        /// <summary>
        ///Queries the database for a list of Dash objects
        ///</summary> 
        public Dash[] GetDashList(int[] dashboards) {
            // The ids array is passed through as is, including null or empty.
            return InnerAgent.GetDashList(dashboards);
        }
        
        /// <summary>
        ///Queries the database for a list of Dash objects for the current user
        ///</summary> 
        public DashCollection GetDashCollection() {
            return InnerAgent.GetDashCollection();
        }
        
        /// <summary>
        ///Queries db for the DashTheme identified by: dashThemeId.
        ///</summary> 
        public DashTheme GetDashTheme(int dashThemeId) {
            return InnerAgent.GetDashTheme(dashThemeId);
        }
        
        /// <summary>
        ///Queries db for the DashTile identified by: dashTileId.
        ///</summary> 
        public DashTile GetDashTile(int dashTileId) {
            return InnerAgent.GetDashTile(dashTileId);
        }
        
        /// <summary>
        ///Queries the database for a list of DashTile items that belong to the provided dash ID
        ///</summary> 
        public DashTile[] GetDashTiles(int dashboardId) {
            return InnerAgent.GetDashTiles(dashboardId);
        }
        
        /// <summary>
        ///Saves a dash tile within a dashboard by updating it in the database or inserting a new instance
        ///</summary> 
        public void SaveDashTiles(int dashboardId, DashTile[] dashTiles) {
            // Per the summary, each tile is either updated or inserted under the given dashboard
            // id.
            InnerAgent.SaveDashTiles(dashboardId, dashTiles);
        }
        
        /// <summary>
        ///Creates a selection from a entity ( this is for dashboard tiles).
        ///</summary> 
        public int CreateDashTileSelectionFromEntity(string entityName) {
            return InnerAgent.CreateDashTileSelectionFromEntity(entityName);
        }
        
        /// <summary>
        ///Creates a new selection and copies the content of the selection requested over to this new selection. The new selection belongs under the TempOwner selection group (which has an owner id of -1)
        ///</summary> 
        public int CopyTileSelection(int selectionId) {
            // Per the summary, the copy is placed under the temporary-owner selection group, whose
            // owner id is -1.
            return InnerAgent.CopyTileSelection(selectionId);
        }
        
        /// <summary>
        ///Retrieves a value indicating a temporary selections containing the content of the given selection, if any.
        ///</summary> 
        public int GetTempTileSelection(int selectionId) {
            return InnerAgent.GetTempTileSelection(selectionId);
        }
        
        /// <summary>
        ///Retrieves a value indicating a temporary secondary selections containing the content of the given selection, if any.
        ///</summary> 
        public int GetSecondaryTempTileSelection(int selectionId) {
            return InnerAgent.GetSecondaryTempTileSelection(selectionId);
        }
        
        /// <summary>
        ///Creates a blank DashboardTile for the entity supplied
        ///</summary> 
        public DashTile CreateDefaultTileForEntity(string entityName) {
            return InnerAgent.CreateDefaultTileForEntity(entityName);
        }
        
        /// <summary>
        ///Duplicate tile and place it under the same dashboard.
        ///Returns new DashTile-object. If it fails to duplicate, that is most likely becauses it failed to duplicate the dash tile
        ///definition that this dash tile is associated with.
        ///</summary> 
        public DashTile DuplicateTile(int dashTileId, string name) {
            // Per the summary, a failure usually comes from copying the tile's definition.
            return InnerAgent.DuplicateTile(dashTileId, name);
        }
        
        /// <summary>
        ///Queries db for the DashTileDefinition identified by: dashTileDefinitionId.
        ///</summary> 
        public DashTileDefinition GetDashTileDefinition(int dashTileDefinitionId) {
            return InnerAgent.GetDashTileDefinition(dashTileDefinitionId);
        }
        
        /// <summary>
        ///Creates a DashTileDefinition that's suited for a given entity
        ///Prefixes the name of the dashboardtile with Pers_ if the entity is a person
        ///</summary> 
        public DashTileDefinition CreateDefaultTileDefinitionForEntity(string entityName) {
            // Per the summary, the tile name is prefixed with Pers_ when the entity is a person.
            return InnerAgent.CreateDefaultTileDefinitionForEntity(entityName);
        }
        
        /// <summary>
        ///Queries db for a DashTileHtml identified by dashboardTileDefinitionId and languageCode.
        ///</summary> 
        public DashTileHtml GetDashTileHtml(int dashboardTileDefinitionId, string languageCode) {
            return InnerAgent.GetDashTileHtml(dashboardTileDefinitionId, languageCode);
        }
        
        /// <summary>
        ///Queries db for a list of DashTileHtml identified by dashboardTileDefinitionId
        ///</summary> 
        public DashTileHtml[] GetDashTileHtmlList(int dashboardTileDefinitionId) {
            return InnerAgent.GetDashTileHtmlList(dashboardTileDefinitionId);
        }
        
        /// <summary>
        ///Saves languages to a dashtile definition. One is added if none are provided. If this tile definition already has languages,
        ///they're all deleted before being replaced by the ones provided.
        ///</summary> 
        public DashTileHtml[] SaveDashTileHtmlList(int dashboardTileDefinitionId, DashTileHtml[] languages) {
            // Per the summary, existing languages are all deleted before the given list is saved.
            // An empty list still leaves one language, because one is added when none are given.
            return InnerAgent.SaveDashTileHtmlList(dashboardTileDefinitionId, languages);
        }
        #endregion
    }
}
