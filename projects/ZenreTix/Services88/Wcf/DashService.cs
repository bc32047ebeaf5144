/*
 * Exposes dashboard, theme, tile and tile-definition operations as service endpoints by forwarding
 * each request to an agent of the base class's type argument. Each method passes its request and a
 * lambda to the inherited Execute, which supplies the agent. The lambda pulls fields from the
 * request through its closure, calls one agent method, and wraps the result in the matching
 * response. Agent methods without a result, such as the deletes and SaveDashTiles, produce an
 * empty response. Each entity kind has a create-default, save, get and delete operation, and this
 * class keeps no state between those calls.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Web service class of IWcfDashService: each operation runs on the versioned DashAgent.
    /// </summary>
    public class DashService : SoWcfService<ZenreTix.Services88.DashAgent>, IWcfDashService
    {
        /// <summary>
        /// This takes no input. A caller that wants the new dash stored must send it back through
        /// SaveDash, which is the only operation here that passes a Dash object to the agent.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultDashResponse CreateDefaultDash(global::ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultDashRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultDashResponse { Response = agent.CreateDefaultDash() });
        }

        public global::ZenreTix.Services88.Wcf.WcfDashService.SaveDashResponse SaveDash(global::ZenreTix.Services88.Wcf.WcfDashService.SaveDashRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.SaveDashResponse { Response = agent.SaveDash(request.Dash) });
        }

        /// <summary>
        /// Only DashId is sent. The empty response reports no outcome beyond the call having
        /// returned.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfDashService.DeleteDashResponse DeleteDash(global::ZenreTix.Services88.Wcf.WcfDashService.DeleteDashRequest request)
        {
            return Execute(request, agent => { agent.DeleteDash(request.DashId); return new global::ZenreTix.Services88.Wcf.WcfDashService.DeleteDashResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultDashCollectionResponse CreateDefaultDashCollection(global::ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultDashCollectionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultDashCollectionResponse { Response = agent.CreateDefaultDashCollection() });
        }

        public global::ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultDashThemeResponse CreateDefaultDashTheme(global::ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultDashThemeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultDashThemeResponse { Response = agent.CreateDefaultDashTheme() });
        }

        /// <summary>
        /// DashTheme goes through unchanged, and Response carries the theme the agent returns
        /// rather than the one sent in.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfDashService.SaveDashThemeResponse SaveDashTheme(global::ZenreTix.Services88.Wcf.WcfDashService.SaveDashThemeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.SaveDashThemeResponse { Response = agent.SaveDashTheme(request.DashTheme) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDashService.DeleteDashThemeResponse DeleteDashTheme(global::ZenreTix.Services88.Wcf.WcfDashService.DeleteDashThemeRequest request)
        {
            return Execute(request, agent => { agent.DeleteDashTheme(request.DashThemeId); return new global::ZenreTix.Services88.Wcf.WcfDashService.DeleteDashThemeResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultDashTileResponse CreateDefaultDashTile(global::ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultDashTileRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultDashTileResponse { Response = agent.CreateDefaultDashTile() });
        }

        public global::ZenreTix.Services88.Wcf.WcfDashService.SaveDashTileResponse SaveDashTile(global::ZenreTix.Services88.Wcf.WcfDashService.SaveDashTileRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.SaveDashTileResponse { Response = agent.SaveDashTile(request.DashTile) });
        }

        /// <summary>
        /// This deletes a single tile by DashTileId. Bulk changes to a dashboard's tiles go through
        /// SaveDashTiles instead.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfDashService.DeleteDashTileResponse DeleteDashTile(global::ZenreTix.Services88.Wcf.WcfDashService.DeleteDashTileRequest request)
        {
            return Execute(request, agent => { agent.DeleteDashTile(request.DashTileId); return new global::ZenreTix.Services88.Wcf.WcfDashService.DeleteDashTileResponse(); });
        }

        /// <summary>
        /// Tile definitions have their own create, save, get and delete operations, separate from
        /// tiles. AddTileToDashboard and AddNewTileToDashboard are where definitions and dashboards
        /// meet.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultDashTileDefinitionResponse CreateDefaultDashTileDefinition(global::ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultDashTileDefinitionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultDashTileDefinitionResponse { Response = agent.CreateDefaultDashTileDefinition() });
        }

        public global::ZenreTix.Services88.Wcf.WcfDashService.SaveDashTileDefinitionResponse SaveDashTileDefinition(global::ZenreTix.Services88.Wcf.WcfDashService.SaveDashTileDefinitionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.SaveDashTileDefinitionResponse { Response = agent.SaveDashTileDefinition(request.DashTileDefinition) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDashService.DeleteDashTileDefinitionResponse DeleteDashTileDefinition(global::ZenreTix.Services88.Wcf.WcfDashService.DeleteDashTileDefinitionRequest request)
        {
            return Execute(request, agent => { agent.DeleteDashTileDefinition(request.DashTileDefinitionId); return new global::ZenreTix.Services88.Wcf.WcfDashService.DeleteDashTileDefinitionResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfDashService.GetDashResponse GetDash(global::ZenreTix.Services88.Wcf.WcfDashService.GetDashRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.GetDashResponse { Response = agent.GetDash(request.DashId) });
        }

        /// <summary>
        /// DashboardId and DashTileDefinitionId are passed in that order. This variant refers to an
        /// existing definition by id, while AddNewTileToDashboard below sends a whole definition
        /// object.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfDashService.AddTileToDashboardResponse AddTileToDashboard(global::ZenreTix.Services88.Wcf.WcfDashService.AddTileToDashboardRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.AddTileToDashboardResponse { Response = agent.AddTileToDashboard(request.DashboardId, request.DashTileDefinitionId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDashService.AddNewTileToDashboardResponse AddNewTileToDashboard(global::ZenreTix.Services88.Wcf.WcfDashService.AddNewTileToDashboardRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.AddNewTileToDashboardResponse { Response = agent.AddNewTileToDashboard(request.DashboardId, request.DashTileDefinition) });
        }

        /// <summary>
        /// DashboardId and Name are forwarded, and Response holds what the agent returns for the
        /// copy. The name is passed as given, with no check here for empty or duplicate names.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfDashService.DuplicateDashboardResponse DuplicateDashboard(global::ZenreTix.Services88.Wcf.WcfDashService.DuplicateDashboardRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.DuplicateDashboardResponse { Response = agent.DuplicateDashboard(request.DashboardId, request.Name) });
        }

        /// <summary>
        /// Dashboards comes from the request, and the list the agent builds from it comes back in
        /// Response. That request field is the only input passed here.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfDashService.GetDashListResponse GetDashList(global::ZenreTix.Services88.Wcf.WcfDashService.GetDashListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.GetDashListResponse { Response = agent.GetDashList(request.Dashboards) });
        }

        /// <summary>
        /// This takes no input, unlike GetDashList, which passes a caller-supplied Dashboards value
        /// to the agent.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfDashService.GetDashCollectionResponse GetDashCollection(global::ZenreTix.Services88.Wcf.WcfDashService.GetDashCollectionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.GetDashCollectionResponse { Response = agent.GetDashCollection() });
        }

        public global::ZenreTix.Services88.Wcf.WcfDashService.GetDashThemeResponse GetDashTheme(global::ZenreTix.Services88.Wcf.WcfDashService.GetDashThemeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.GetDashThemeResponse { Response = agent.GetDashTheme(request.DashThemeId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDashService.GetDashTileResponse GetDashTile(global::ZenreTix.Services88.Wcf.WcfDashService.GetDashTileRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.GetDashTileResponse { Response = agent.GetDashTile(request.DashTileId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDashService.GetDashTilesResponse GetDashTiles(global::ZenreTix.Services88.Wcf.WcfDashService.GetDashTilesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.GetDashTilesResponse { Response = agent.GetDashTiles(request.DashboardId) });
        }

        /// <summary>
        /// DashboardId and DashTiles are sent together in one agent call. The empty response means
        /// the caller gets back no saved tiles and must call GetDashTiles to see the stored result.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfDashService.SaveDashTilesResponse SaveDashTiles(global::ZenreTix.Services88.Wcf.WcfDashService.SaveDashTilesRequest request)
        {
            return Execute(request, agent => { agent.SaveDashTiles(request.DashboardId, request.DashTiles); return new global::ZenreTix.Services88.Wcf.WcfDashService.SaveDashTilesResponse(); });
        }

        /// <summary>
        /// EntityName is the only input. CopyTileSelection and the two temp-selection getters below
        /// work from a SelectionId instead.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfDashService.CreateDashTileSelectionFromEntityResponse CreateDashTileSelectionFromEntity(global::ZenreTix.Services88.Wcf.WcfDashService.CreateDashTileSelectionFromEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.CreateDashTileSelectionFromEntityResponse { Response = agent.CreateDashTileSelectionFromEntity(request.EntityName) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDashService.CopyTileSelectionResponse CopyTileSelection(global::ZenreTix.Services88.Wcf.WcfDashService.CopyTileSelectionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.CopyTileSelectionResponse { Response = agent.CopyTileSelection(request.SelectionId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDashService.GetTempTileSelectionResponse GetTempTileSelection(global::ZenreTix.Services88.Wcf.WcfDashService.GetTempTileSelectionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.GetTempTileSelectionResponse { Response = agent.GetTempTileSelection(request.SelectionId) });
        }

        /// <summary>
        /// This takes the same SelectionId as GetTempTileSelection and differs only in which agent
        /// method it calls.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfDashService.GetSecondaryTempTileSelectionResponse GetSecondaryTempTileSelection(global::ZenreTix.Services88.Wcf.WcfDashService.GetSecondaryTempTileSelectionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.GetSecondaryTempTileSelectionResponse { Response = agent.GetSecondaryTempTileSelection(request.SelectionId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultTileForEntityResponse CreateDefaultTileForEntity(global::ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultTileForEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultTileForEntityResponse { Response = agent.CreateDefaultTileForEntity(request.EntityName) });
        }

        /// <summary>
        /// DashTileId and Name are passed in that order, the same id-then-name shape as
        /// DuplicateDashboard.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfDashService.DuplicateTileResponse DuplicateTile(global::ZenreTix.Services88.Wcf.WcfDashService.DuplicateTileRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.DuplicateTileResponse { Response = agent.DuplicateTile(request.DashTileId, request.Name) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDashService.GetDashTileDefinitionResponse GetDashTileDefinition(global::ZenreTix.Services88.Wcf.WcfDashService.GetDashTileDefinitionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.GetDashTileDefinitionResponse { Response = agent.GetDashTileDefinition(request.DashTileDefinitionId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultTileDefinitionForEntityResponse CreateDefaultTileDefinitionForEntity(global::ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultTileDefinitionForEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultTileDefinitionForEntityResponse { Response = agent.CreateDefaultTileDefinitionForEntity(request.EntityName) });
        }

        /// <summary>
        /// This is keyed by DashboardTileDefinitionId plus LanguageCode. GetDashTileHtmlList takes
        /// the same id without a language, and SaveDashTileHtmlList writes Languages back for that
        /// id.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfDashService.GetDashTileHtmlResponse GetDashTileHtml(global::ZenreTix.Services88.Wcf.WcfDashService.GetDashTileHtmlRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.GetDashTileHtmlResponse { Response = agent.GetDashTileHtml(request.DashboardTileDefinitionId, request.LanguageCode) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDashService.GetDashTileHtmlListResponse GetDashTileHtmlList(global::ZenreTix.Services88.Wcf.WcfDashService.GetDashTileHtmlListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.GetDashTileHtmlListResponse { Response = agent.GetDashTileHtmlList(request.DashboardTileDefinitionId) });
        }

        /// <summary>
        /// The agent's result for the id and Languages pair is returned. This id is named
        /// DashboardTileDefinitionId, while the other tile-definition operations use
        /// DashTileDefinitionId, so check the request type when wiring fields.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfDashService.SaveDashTileHtmlListResponse SaveDashTileHtmlList(global::ZenreTix.Services88.Wcf.WcfDashService.SaveDashTileHtmlListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDashService.SaveDashTileHtmlListResponse { Response = agent.SaveDashTileHtmlList(request.DashboardTileDefinitionId, request.Languages) });
        }
    }
}
