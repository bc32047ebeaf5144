/*
 * Implements IDashAgent by forwarding every call over WCF to an IWcfDashService, through the
 * Execute method inherited from SoWcfClient. Each member passes Execute two delegates. The first
 * fills a typed request object. The second calls the matching service operation with that request.
 * Execute returns the typed response, and the member then reads its Response property. Dashboards,
 * themes, tiles, tile definitions and tile HTML are turned into their Services88 wire form by the
 * ToServices88 methods of the converters before sending, and back into domain objects by
 * FromServices88 on return. Ids, names, entity names and int arrays are copied into requests as
 * given. The class declares no fields of its own.
 */
using WcfDashService = ZenreTix.Services88.Wcf.WcfDashService;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services88.Converters;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
	/// <summary>
	/// The attribute links this proxy to the IDashAgent interface and to the Services88 agent
	/// version.
	/// </summary>
	[AgentRemote(typeof(IDashAgent), ServiceAgentVersion.Services88)]
	public class DashAgentWcfProxy : SoWcfClient<IWcfDashService>, IDashAgent
	{
		/// <summary>
		/// The request filler is empty because this operation takes no arguments. The result is
		/// only the converted Response.
		/// </summary>
		public Dash CreateDefaultDash() =>
			DashConverter.FromServices88(
				Execute<WcfDashService.CreateDefaultDashRequest, WcfDashService.CreateDefaultDashResponse>(
				request =>
				{
				},
				(service, request) => service.CreateDefaultDash(request))
			.Response);

		/// <summary>
		/// The converted result comes from the service response. It is not the instance passed in,
		/// so callers should use the returned Dash to see any values the service filled in.
		/// </summary>
		public Dash SaveDash(Dash dash) =>
			DashConverter.FromServices88(
				Execute<WcfDashService.SaveDashRequest, WcfDashService.SaveDashResponse>(
					request =>
					{
						// Conversion runs inside the filler, so it happens when Execute invokes it
						// for this call. A null dash reaches DashConverter.ToServices88 unchanged.
						request.Dash = DashConverter.ToServices88(dash);
					},
					(service, request) => service.SaveDash(request))
				.Response);

		/// <summary>
		/// The response of a delete is not read, so the method returns nothing; it passes on only
		/// what Execute itself does.
		/// </summary>
		public void DeleteDash(
			int dashId) =>
			Execute<WcfDashService.DeleteDashRequest, WcfDashService.DeleteDashResponse>(
				request =>
				{
					request.DashId = dashId;
				},
				(service, request) => service.DeleteDash(request));

		/// <summary>
		/// Works like CreateDefaultDash, but passes the response through DashCollectionConverter.
		/// </summary>
		public DashCollection CreateDefaultDashCollection() =>
			DashCollectionConverter.FromServices88(
				Execute<WcfDashService.CreateDefaultDashCollectionRequest, WcfDashService.CreateDefaultDashCollectionResponse>(
				request =>
				{
				},
				(service, request) => service.CreateDefaultDashCollection(request))
			.Response);

		public DashTheme CreateDefaultDashTheme() =>
			DashThemeConverter.FromServices88(
				Execute<WcfDashService.CreateDefaultDashThemeRequest, WcfDashService.CreateDefaultDashThemeResponse>(
				request =>
				{
				},
				(service, request) => service.CreateDefaultDashTheme(request))
			.Response);

		/// <summary>
		/// Follows the same save pattern as SaveDash, with theme converters on both sides of the
		/// call.
		/// </summary>
		public DashTheme SaveDashTheme(
			DashTheme dashTheme) =>
			DashThemeConverter.FromServices88(
				Execute<WcfDashService.SaveDashThemeRequest, WcfDashService.SaveDashThemeResponse>(
					request =>
					{
						request.DashTheme = DashThemeConverter.ToServices88(dashTheme);
					},
					(service, request) => service.SaveDashTheme(request))
				.Response);

		/// <summary>
		/// The theme id is sent as given; no check on its value is made here.
		/// </summary>
		public void DeleteDashTheme(
			int dashThemeId) =>
			Execute<WcfDashService.DeleteDashThemeRequest, WcfDashService.DeleteDashThemeResponse>(
				request =>
				{
					request.DashThemeId = dashThemeId;
				},
				(service, request) => service.DeleteDashTheme(request));

		/// <summary>
		/// Tile members repeat the dash pattern with DashTileConverter, so a change to the tile
		/// wire format touches both its ToServices88 and FromServices88 uses.
		/// </summary>
		public DashTile CreateDefaultDashTile() =>
			DashTileConverter.FromServices88(
				Execute<WcfDashService.CreateDefaultDashTileRequest, WcfDashService.CreateDefaultDashTileResponse>(
				request =>
				{
				},
				(service, request) => service.CreateDefaultDashTile(request))
			.Response);

		public DashTile SaveDashTile(
			DashTile dashTile) =>
			DashTileConverter.FromServices88(
				Execute<WcfDashService.SaveDashTileRequest, WcfDashService.SaveDashTileResponse>(
					request =>
					{
						request.DashTile = DashTileConverter.ToServices88(dashTile);
					},
					(service, request) => service.SaveDashTile(request))
				.Response);

		/// <summary>
		/// Deletes by id only; the tile itself is never converted.
		/// </summary>
		public void DeleteDashTile(
			int dashTileId) =>
			Execute<WcfDashService.DeleteDashTileRequest, WcfDashService.DeleteDashTileResponse>(
				request =>
				{
					request.DashTileId = dashTileId;
				},
				(service, request) => service.DeleteDashTile(request));

		/// <summary>
		/// Tile definitions use their own converter. This keeps them separate from
		/// DashTileConverter, even though tiles are built from definitions.
		/// </summary>
		public DashTileDefinition CreateDefaultDashTileDefinition() =>
			DashTileDefinitionConverter.FromServices88(
				Execute<WcfDashService.CreateDefaultDashTileDefinitionRequest, WcfDashService.CreateDefaultDashTileDefinitionResponse>(
				request =>
				{
				},
				(service, request) => service.CreateDefaultDashTileDefinition(request))
			.Response);

		/// <summary>
		/// Sends the converted definition and returns the definition from the response, converted
		/// back.
		/// </summary>
		public DashTileDefinition SaveDashTileDefinition(
			DashTileDefinition dashTileDefinition) =>
			DashTileDefinitionConverter.FromServices88(
				Execute<WcfDashService.SaveDashTileDefinitionRequest, WcfDashService.SaveDashTileDefinitionResponse>(
					request =>
					{
						request.DashTileDefinition = DashTileDefinitionConverter.ToServices88(dashTileDefinition);
					},
					(service, request) => service.SaveDashTileDefinition(request))
				.Response);

		public void DeleteDashTileDefinition(
			int dashTileDefinitionId) =>
			Execute<WcfDashService.DeleteDashTileDefinitionRequest, WcfDashService.DeleteDashTileDefinitionResponse>(
				request =>
				{
					request.DashTileDefinitionId = dashTileDefinitionId;
				},
				(service, request) => service.DeleteDashTileDefinition(request));

		/// <summary>
		/// Fetches a single dash by id and converts the Response with DashConverter.
		/// </summary>
		public Dash GetDash(
			int dashId) =>
			DashConverter.FromServices88(
				Execute<WcfDashService.GetDashRequest, WcfDashService.GetDashResponse>(
					request =>
					{
						request.DashId = dashId;
					},
					(service, request) => service.GetDash(request))
				.Response);

		/// <summary>
		/// Both ids go in the same request. The tile returned is the one built from the response,
		/// converted with DashTileConverter.
		/// </summary>
		public DashTile AddTileToDashboard(
			int dashboardId,
			int dashTileDefinitionId) =>
			DashTileConverter.FromServices88(
				Execute<WcfDashService.AddTileToDashboardRequest, WcfDashService.AddTileToDashboardResponse>(
					request =>
					{
						request.DashboardId = dashboardId;
						request.DashTileDefinitionId = dashTileDefinitionId;
					},
					(service, request) => service.AddTileToDashboard(request))
				.Response);

		/// <summary>
		/// Unlike AddTileToDashboard, this sends a whole definition instead of an id, so the
		/// definition is converted before it is sent.
		/// </summary>
		public DashTile AddNewTileToDashboard(
			int dashboardId,
			DashTileDefinition dashTileDefinition) =>
			DashTileConverter.FromServices88(
				Execute<WcfDashService.AddNewTileToDashboardRequest, WcfDashService.AddNewTileToDashboardResponse>(
					request =>
					{
						request.DashboardId = dashboardId;
						request.DashTileDefinition = DashTileDefinitionConverter.ToServices88(dashTileDefinition);
					},
					(service, request) => service.AddNewTileToDashboard(request))
				.Response);

		/// <summary>
		/// The dashboard id and the new name are sent unchanged. For example, dashboardId 5 with
		/// name "Copy" arrives in the request as 5 and "Copy".
		/// </summary>
		public Dash DuplicateDashboard(
			int dashboardId,
			string name) =>
			DashConverter.FromServices88(
				Execute<WcfDashService.DuplicateDashboardRequest, WcfDashService.DuplicateDashboardResponse>(
					request =>
					{
						request.DashboardId = dashboardId;
						request.Name = name;
					},
					(service, request) => service.DuplicateDashboard(request))
				.Response);

		/// <summary>
		/// The id array is placed on the request without copying or conversion. Only the returned
		/// array goes through the array overload of DashConverter.FromServices88, which yields
		/// Dash[].
		/// </summary>
		public Dash[] GetDashList(
			int[] dashboards) =>
			DashConverter.FromServices88(
				Execute<WcfDashService.GetDashListRequest, WcfDashService.GetDashListResponse>(
					request =>
					{
						// The caller's array object itself becomes the request value, so changing
						// it before the call finishes would change what is sent.
						request.Dashboards = dashboards;
					},
					(service, request) => service.GetDashList(request))
				.Response);

		/// <summary>
		/// Sends an empty request, like CreateDefaultDashCollection, but calls the get operation
		/// instead.
		/// </summary>
		public DashCollection GetDashCollection() =>
			DashCollectionConverter.FromServices88(
				Execute<WcfDashService.GetDashCollectionRequest, WcfDashService.GetDashCollectionResponse>(
			request =>
			{
			},
			(service, request) => service.GetDashCollection(request))
			.Response);

		/// <summary>
		/// Fetches one theme by id and converts the Response with DashThemeConverter.
		/// </summary>
		public DashTheme GetDashTheme(
			int dashThemeId) =>
			DashThemeConverter.FromServices88(
				Execute<WcfDashService.GetDashThemeRequest, WcfDashService.GetDashThemeResponse>(
					request =>
					{
						request.DashThemeId = dashThemeId;
					},
					(service, request) => service.GetDashTheme(request))
				.Response);

		/// <summary>
		/// Fetches one tile by id. The singular converter overload is used here.
		/// </summary>
		public DashTile GetDashTile(
			int dashTileId) =>
			DashTileConverter.FromServices88(
				Execute<WcfDashService.GetDashTileRequest, WcfDashService.GetDashTileResponse>(
					request =>
					{
						request.DashTileId = dashTileId;
					},
					(service, request) => service.GetDashTile(request))
				.Response);

		/// <summary>
		/// Uses the array overload of the tile converter, since the response holds every tile of
		/// one dashboard.
		/// </summary>
		public DashTile[] GetDashTiles(
			int dashboardId) =>
			DashTileConverter.FromServices88(
				Execute<WcfDashService.GetDashTilesRequest, WcfDashService.GetDashTilesResponse>(
					request =>
					{
						request.DashboardId = dashboardId;
					},
					(service, request) => service.GetDashTiles(request))
				.Response);

		/// <summary>
		/// Sends all tiles for a dashboard in one request and discards the response.
		/// </summary>
		public void SaveDashTiles(
			int dashboardId,
			DashTile[] dashTiles) =>
			Execute<WcfDashService.SaveDashTilesRequest, WcfDashService.SaveDashTilesResponse>(
				request =>
				{
					request.DashboardId = dashboardId;
					// The array overload converts the whole tile array before it goes into the
					// request.
					request.DashTiles = DashTileConverter.ToServices88(dashTiles);
				},
				(service, request) => service.SaveDashTiles(request));

		/// <summary>
		/// The int result is read straight from Response; no converter is used for it.
		/// </summary>
		public int CreateDashTileSelectionFromEntity(
			string entityName) =>
			Execute<WcfDashService.CreateDashTileSelectionFromEntityRequest, WcfDashService.CreateDashTileSelectionFromEntityResponse>(
				request =>
				{
					request.EntityName = entityName;
				},
				(service, request) => service.CreateDashTileSelectionFromEntity(request))
			.Response;

		/// <summary>
		/// Sends the selection id and returns the int in Response as is.
		/// </summary>
		public int CopyTileSelection(
			int selectionId) =>
			Execute<WcfDashService.CopyTileSelectionRequest, WcfDashService.CopyTileSelectionResponse>(
				request =>
				{
					request.SelectionId = selectionId;
				},
				(service, request) => service.CopyTileSelection(request))
			.Response;

		/// <summary>
		/// Same shape as CopyTileSelection, but calls GetTempTileSelection.
		/// </summary>
		public int GetTempTileSelection(
			int selectionId) =>
			Execute<WcfDashService.GetTempTileSelectionRequest, WcfDashService.GetTempTileSelectionResponse>(
				request =>
				{
					request.SelectionId = selectionId;
				},
				(service, request) => service.GetTempTileSelection(request))
			.Response;

		/// <summary>
		/// Same shape again, with the secondary temp selection operation.
		/// </summary>
		public int GetSecondaryTempTileSelection(
			int selectionId) =>
			Execute<WcfDashService.GetSecondaryTempTileSelectionRequest, WcfDashService.GetSecondaryTempTileSelectionResponse>(
				request =>
				{
					request.SelectionId = selectionId;
				},
				(service, request) => service.GetSecondaryTempTileSelection(request))
			.Response;

		/// <summary>
		/// The entity name is sent as given, and the default tile from the response is converted
		/// with DashTileConverter.
		/// </summary>
		public DashTile CreateDefaultTileForEntity(
			string entityName) =>
			DashTileConverter.FromServices88(
				Execute<WcfDashService.CreateDefaultTileForEntityRequest, WcfDashService.CreateDefaultTileForEntityResponse>(
					request =>
					{
						request.EntityName = entityName;
					},
					(service, request) => service.CreateDefaultTileForEntity(request))
				.Response);

		/// <summary>
		/// Mirrors DuplicateDashboard for tiles: id and name in, converted tile out.
		/// </summary>
		public DashTile DuplicateTile(
			int dashTileId,
			string name) =>
			DashTileConverter.FromServices88(
				Execute<WcfDashService.DuplicateTileRequest, WcfDashService.DuplicateTileResponse>(
					request =>
					{
						request.DashTileId = dashTileId;
						request.Name = name;
					},
					(service, request) => service.DuplicateTile(request))
				.Response);

		public DashTileDefinition GetDashTileDefinition(
			int dashTileDefinitionId) =>
			DashTileDefinitionConverter.FromServices88(
				Execute<WcfDashService.GetDashTileDefinitionRequest, WcfDashService.GetDashTileDefinitionResponse>(
					request =>
					{
						request.DashTileDefinitionId = dashTileDefinitionId;
					},
					(service, request) => service.GetDashTileDefinition(request))
				.Response);

		/// <summary>
		/// Same as CreateDefaultTileForEntity, but the result is a definition and uses
		/// DashTileDefinitionConverter.
		/// </summary>
		public DashTileDefinition CreateDefaultTileDefinitionForEntity(
			string entityName) =>
			DashTileDefinitionConverter.FromServices88(
				Execute<WcfDashService.CreateDefaultTileDefinitionForEntityRequest, WcfDashService.CreateDefaultTileDefinitionForEntityResponse>(
					request =>
					{
						request.EntityName = entityName;
					},
					(service, request) => service.CreateDefaultTileDefinitionForEntity(request))
				.Response);

		/// <summary>
		/// Sends the definition id and language code, and returns the single HTML entry from the
		/// response.
		/// </summary>
		public DashTileHtml GetDashTileHtml(
			int dashboardTileDefinitionId,
			string languageCode) =>
			DashTileHtmlConverter.FromServices88(
				Execute<WcfDashService.GetDashTileHtmlRequest, WcfDashService.GetDashTileHtmlResponse>(
					request =>
					{
						request.DashboardTileDefinitionId = dashboardTileDefinitionId;
						request.LanguageCode = languageCode;
					},
					(service, request) => service.GetDashTileHtml(request))
				.Response);

		/// <summary>
		/// Returns all HTML entries for one definition through the array overload.
		/// </summary>
		public DashTileHtml[] GetDashTileHtmlList(
			int dashboardTileDefinitionId) =>
			DashTileHtmlConverter.FromServices88(
				Execute<WcfDashService.GetDashTileHtmlListRequest, WcfDashService.GetDashTileHtmlListResponse>(
					request =>
					{
						request.DashboardTileDefinitionId = dashboardTileDefinitionId;
					},
					(service, request) => service.GetDashTileHtmlList(request))
				.Response);

		/// <summary>
		/// The returned array comes from the response, not from the languages array passed in. It
		/// reflects what the service stored.
		/// </summary>
		public DashTileHtml[] SaveDashTileHtmlList(
			int dashboardTileDefinitionId,
			DashTileHtml[] languages) =>
			DashTileHtmlConverter.FromServices88(
				Execute<WcfDashService.SaveDashTileHtmlListRequest, WcfDashService.SaveDashTileHtmlListResponse>(
					request =>
					{
						request.DashboardTileDefinitionId = dashboardTileDefinitionId;
						// The languages array goes through the array overload of
						// DashTileHtmlConverter.ToServices88 before it is placed on the request.
						request.Languages = DashTileHtmlConverter.ToServices88(languages);
					},
					(service, request) => service.SaveDashTileHtmlList(request))
				.Response);
	}
}
