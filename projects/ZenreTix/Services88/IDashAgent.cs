/*
 * Contract, derived from IAgent, for dashboards, their tiles, tile definitions, themes and tile
 * HTML for each language. Dash, DashTheme, DashTile and DashTileDefinition each have
 * create-default, save and delete members, while DashCollection has only a create-default and a
 * getter. A tile joins a dashboard either from an existing definition id or from a new definition
 * object.
 */
namespace ZenreTix.Services88
{
  [Agent("Dash Agent", "Interface for the Dash Agent. Agent that lets you configure dashboard tiles and retrieve dashboard data")]
  public interface IDashAgent : IAgent
  {
    Dash CreateDefaultDash();

    Dash SaveDash(Dash dash);

    void DeleteDash(int dashId);

    DashCollection CreateDefaultDashCollection();

    DashTheme CreateDefaultDashTheme();

    DashTheme SaveDashTheme(DashTheme dashTheme);

    void DeleteDashTheme(int dashThemeId);

    DashTile CreateDefaultDashTile();

    DashTile SaveDashTile(DashTile dashTile);

    void DeleteDashTile(int dashTileId);

    DashTileDefinition CreateDefaultDashTileDefinition();

    DashTileDefinition SaveDashTileDefinition(DashTileDefinition dashTileDefinition);

    void DeleteDashTileDefinition(int dashTileDefinitionId);

    Dash GetDash(int dashId);

    DashTile AddTileToDashboard(int dashboardId, int dashTileDefinitionId);

    DashTile AddNewTileToDashboard(int dashboardId, DashTileDefinition dashTileDefinition);

    Dash DuplicateDashboard(int dashboardId, string name);

    Dash[] GetDashList(int[] dashboards);

    DashCollection GetDashCollection();

    DashTheme GetDashTheme(int dashThemeId);

    DashTile GetDashTile(int dashTileId);

    DashTile[] GetDashTiles(int dashboardId);

    void SaveDashTiles(int dashboardId, DashTile[] dashTiles);

    /// <summary>
    /// Each selection member returns an int selection id; the copy and temp variants take one id
    /// and give back another.
    /// </summary>
    int CreateDashTileSelectionFromEntity(string entityName);

    int CopyTileSelection(int selectionId);

    int GetTempTileSelection(int selectionId);

    int GetSecondaryTempTileSelection(int selectionId);

    DashTile CreateDefaultTileForEntity(string entityName);

    DashTile DuplicateTile(int dashTileId, string name);

    DashTileDefinition GetDashTileDefinition(int dashTileDefinitionId);

    DashTileDefinition CreateDefaultTileDefinitionForEntity(string entityName);

    DashTileHtml GetDashTileHtml(int dashboardTileDefinitionId, string languageCode);

    DashTileHtml[] GetDashTileHtmlList(int dashboardTileDefinitionId);

    /// <summary>
    /// Saving takes and returns the whole language array for one definition id, not a single entry.
    /// </summary>
    DashTileHtml[] SaveDashTileHtmlList(int dashboardTileDefinitionId, DashTileHtml[] languages);
  }
}
