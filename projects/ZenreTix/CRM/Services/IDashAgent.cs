namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Contract for the tile-based dashboards; it is separate from IDashboardAgent, which works on
    /// Dashboard and DashboardTile types.
    /// </summary>
    [Reflection.Agent("Dash Agent",
                       "Interface for the Dash Agent. Agent that lets you configure dashboard tiles and retrieve dashboard data")]
    public interface IDashAgent : IAgent
    {

        #region Dash CUD Methods
        /// <summary>Creates a default Dash object</summary>
        /// <returns>returns the default Dash entity</returns>
        Dash CreateDefaultDash();
        /// <summary>Saves a Dash object</summary>
        /// <param name="dash">The Dash to save</param>
        /// <returns>the saved Dash entity</returns>
        Dash SaveDash(Dash dash);
        /// <summary>Deletes a Dash object</summary>
        /// <param name="dashId">A DashId for the Dash to delete</param>
        void DeleteDash(int dashId);
        #endregion

        #region Dash Collection Methods
        /// <summary>Creates a default Dash Collection object</summary>
        /// <returns>returns the default Dash Collection entity</returns>
        DashCollection CreateDefaultDashCollection();
        #endregion

        #region Dash Theme CUD Methods
        /// <summary>Creates a default Dash Theme object</summary>
        /// <returns>returns the default Dash Theme entity</returns>
        DashTheme CreateDefaultDashTheme();
        /// <summary>Saves a Dash Theme object</summary>
        /// <param name="dashTheme">The Dash Theme to save</param>
        /// <returns>the saved Dash Theme entity</returns>
        DashTheme SaveDashTheme(DashTheme dashTheme);
        /// <summary>Deletes a Dash Theme object</summary>
        /// <param name="dashThemeId">A DashThemeId for the Dash Theme to delete</param>
        void DeleteDashTheme(int dashThemeId);
        #endregion

        #region Dash Tile CUD Methods
        /// <summary>Creates a default Dash Tile object</summary>
        /// <returns>returns the default Dash Tile entity</returns>
        DashTile CreateDefaultDashTile();
        /// <summary>Saves a Dash Tile object</summary>
        /// <param name="dashTile">The Dash Tile to save</param>
        /// <returns>the saved Dash Tile entity</returns>
        DashTile SaveDashTile(DashTile dashTile);
        /// <summary>Deletes a Dash tile object</summary>
        /// <param name="dashTileId">A DashTileId for the Dash Tile to delete</param>
        void DeleteDashTile(int dashTileId);
        #endregion

        #region Dash Tile Definition CUD Methods
        /// <summary>Creates a default Dash Tile Definition object</summary>
        /// <returns>returns the default Dash Tile Definition entity</returns>
        DashTileDefinition CreateDefaultDashTileDefinition();
        /// <summary>Saves a Dash Tile Definition object</summary>
        /// <param name="dashTileDefinition">The Dash Tile Definition to save</param>
        /// <returns>the saved Dash Tile Definition entity</returns>
        DashTileDefinition SaveDashTileDefinition(DashTileDefinition dashTileDefinition);
        /// <summary>Deletes a Dash Tile Definition object</summary>
        /// <param name="dashTileDefinitionId">A DashTileDefinitionId for the Dash Tile Definition to delete</param>
        void DeleteDashTileDefinition(int dashTileDefinitionId);
        #endregion

        //Dash Specific Methods
        #region Dash Specific Methods
        /// <summary>
        /// Gets a dash object specified via the supplied dashId.
        /// </summary>
        /// <param name="dashId">A unique number that identifies a particular dashboard with the CRM database. If it is zero then the starting dashboard is returned.</param>
        /// <returns>returns a dash object specified via the supplied dashId. If the dashId is zero a starting dashboard is returned.</returns>
        Dash GetDash(int dashId);
        /// <summary>
        /// Add a new tile to the dashboard based on a dashTileDefinitionId.
        /// </summary>
        /// <param name="dashboardId">The database id (dashId) of the container dashboard for this tile instance.</param>
        /// <param name="dashTileDefinitionId">The database id (dashTileDefinitionId) of the dash tile definition for which to create a tile instance.</param>
        /// <returns>returns a DashTile object</returns>
        DashTile AddTileToDashboard(int dashboardId, int dashTileDefinitionId);
        ///<summary>
        ///adds a new tile, based on dashTileDefinition object provided, to the dashboard
        ///</summary>
        ///<param name="dashboardId">The database id (dashId) of the container dashboard for this tile instance.</param>
        ///<param name="dashTileDefinition">The dash tile definition to create a tile instance of after save.</param>
        ///<returns>returns a DashTile object</returns>
        DashTile AddNewTileToDashboard(int dashboardId, DashTileDefinition dashTileDefinition);
        ///<summary>
        ///duplicates teh supplied dashboard with the supplied name
        ///</summary>
        ///<param name="dashboardId">The database id (dashId) of the container dashboard for this duplicated dashboard.</param>
        ///<param name="name">The name of the new dashboard after the duplication</param>
        ///<returns>returns the new dashboard object</returns>
        Dash DuplicateDashboard(int dashboardId, string name);
        ///<summary>
        ///Retrieves an array of Dash objects specified via an array of supplied dashIds.
        ///</summary>
        ///<param name="dashboards">a unique number that identifies a particular dashboard with the CRM database.</param>
        ///<returns>an array of Dash objects</returns>
        Dash[] GetDashList(int[] dashboards);
        ///<summary>
        ///returns a dash collection listing the dashboards owned by the current user and for which the current user has been given privileges by others.
        ///</summary>
        ///<returns>the Dash Collection</returns>
        DashCollection GetDashCollection();
        ///<summary>
        ///looks up the theme of a dash associated with the current user.
        ///</summary>
        ///<param name="dashThemeId">a unique number that identifies a particular dashboard theme with the CRM database.</param>
        ///<returns>returns a dash theme object specified via the supplied dashThemeId.</returns>
        DashTheme GetDashTheme(int dashThemeId);
        ///<summary>
        ///gets a dash tile object specified via the supplied dashTileId.
        ///</summary>
        ///<param name="dashTileId">a unique number that identifies a particular dashboard tile with the CRM database.</param>
        ///<returns>returns a dash tile object specified via the supplied dashTileId.</returns>
        DashTile GetDashTile(int dashTileId);
        ///<summary>
        ///gets a list of the dash tiles associated with a specified dashboard.
        ///</summary>
        ///<param name="dashboardId">a unique number that identifies a particular dashboard with the CRM database. If it is zero then the starting dashboard is returned.</param>
        ///<returns>returns a list of the dash tiles associated with a specified dashboard.</returns>
        DashTile[] GetDashTiles(int dashboardId);
        ///<summary>
        ///adds/updates/removes dash tiles to/from/in the dashboard.
        ///The three functions are automatic based on its database identity and supplied parameters.
        ///</summary>
        ///<param name="dashboardId">a unique number that identifies a particular dashboard with the CRM database.</param>
        ///<param name="dashTiles">an array of dash tiles with specified tile details.</param>
        void SaveDashTiles(int dashboardId, DashTile[] dashTiles);
        ///<summary>
        ///create a  tile selection from an entity name..
        ///</summary>
        ///<param name="entityName">selection entity.</param>
        ///<returns>returns a selection id.</returns>
        int CreateDashTileSelectionFromEntity(string entityName);
        ///<summary>
        ///copies stored selection
        ///</summary>
        ///<param name="selectionId">database id for selection to be copied.</param>
        ///<returns>returns a selection id.</returns>
        int CopyTileSelection(int selectionId);
        ///<summary>
        ///returns temp selection specified by supplied TileSelectionId.
        ///</summary>
        ///<param name="selectionId">Id of temp selection to be returned.</param>
        ///<returns>returns a selection id.</returns>
        int GetTempTileSelection(int selectionId);
        ///<summary>
        ///returns secondary temp selection specified by supplied TileSelectionId.
        ///</summary>
        ///<param name="selectionId">Id of secondary temp selection to be returned.</param>
        ///<returns>returns a selection id.</returns>
        int GetSecondaryTempTileSelection(int selectionId);
        ///<summary>
        ///gets a default tile object, specified via the supplied entityName.
        ///</summary>
        ///<param name="entityName">name of tile selection entity.</param>
        ///<returns>returns a tile object with default values.</returns>
        DashTile CreateDefaultTileForEntity(string entityName);
        ///<summary>
        ///duplicates a tile specified via the supplied dashTileId.
        ///</summary>
        ///<param name="dashTileId">a unique number that identifies a particular dashboard tile with the CRM database.</param>
        ///<param name="name">the name of the duplicated tile caption.</param>
        ///<returns>returns a duplicated tile specified via the supplied dashTileId.</returns>
        DashTile DuplicateTile(int dashTileId, string name);
        ///<summary>
        ///gets a dash tile definition and a set of dash tile definition language alternatives. A dash tile definition defines a tile available for display on a dashboard.
        ///</summary>
        ///<param name="dashTileDefinitionId">a unique number that identifies a particular dashboard tile definition with the CRM database.</param>
        ///<returns>returns a dash tile definition object specified via the supplied dashTileDefinitionId.</returns>
        DashTileDefinition GetDashTileDefinition(int dashTileDefinitionId);
        ///<summary>
        ///creates a dash tile definition and a dash tile definition language alternatives with default values for specified entity. A dash tile definition defines a tile available for display on a dashboard.
        ///</summary>
        ///<param name="entityName">tile entity.</param>
        ///<returns>returns a default dash tile definition specified for the entity.</returns>
        DashTileDefinition CreateDefaultTileDefinitionForEntity(string entityName);
        ///<summary>
        ///gets a dash tile html based on the supplied languageCode.
        ///</summary>
        ///<param name="dashboardTileDefinitionId">a unique number that identifies a particular dashboard tile definition with the CRM database.</param>
        ///<param name="languageCode">language code represented with two characters. If the languageCode is null the display template associated with the tile definition is returned.</param>
        ///<returns>returns a dash tile html object for the supplied dashboardTileDefinitionId.</returns>
        DashTileHtml GetDashTileHtml(int dashboardTileDefinitionId, string languageCode);
        ///<summary>
        ///gets a list of dash tile definition language alternatives. A dash tile definition defines a tile available for display on a dashboard.
        ///One of the languages is the default html display code of the dash tile definition, which has no language code specified.
        ///</summary>
        ///<param name="dashboardTileDefinitionId">a unique number that identifies a particular dashboard tile definition with the CRM database.</param>
        ///<returns>returns a list of dash tile html objects.</returns>
        DashTileHtml[] GetDashTileHtmlList(int dashboardTileDefinitionId);
        ///<summary>
        ///adds/updates/removes dash tile definition language alternatives to/from the dash tile definition.
        ///The three functions are automatic based on its database identity and supplied parameters.
        ///Note that a JSP page will be required for each language alternative. The jsp page is specified in the displayTemplate property of the DashTileHtml.
        ///Also note that one of the language alternatives needs to be the default alternative with no language code specification.
        ///</summary>
        ///<param name="dashboardTileDefinitionId">a unique number that identifies a particular dashboard tile definition with the CRM database.</param>
        ///<param name="languages">a list of dash tile definition languages with specified language alternatives.</param>
        ///<returns>returns a list of Dash Tile Html objects.</returns>
        DashTileHtml[] SaveDashTileHtmlList(int dashboardTileDefinitionId, DashTileHtml[] languages);
        #endregion
    }
}
