/*
 * Implements the dashboard agent over a WCF channel by turning each call into a request/response
 * exchange with IWcfDashboardService. Every method passes two delegates to Execute, which is
 * inherited from SoWcfClient. The first delegate copies the method arguments onto the request it
 * receives, and the second hands that request to the matching service operation. Contract-type
 * arguments go through a ToServices85 converter first, and the Response field of the returned
 * message is converted back with FromServices85. The class declares no fields of its own, so calls
 * share only whatever the base client holds.
 */
using System.ServiceModel;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services85.Wcf;
using ZenreTix.Services85.Converters;
using ZenreTix.Contracts;
using ZenreTix.Services;



namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
	/// <summary>
	/// Pairs the class with IDashboardAgent and ServiceAgentVersion.Services85, the interface it
	/// implements and the service version its converters target.
	/// </summary>
	[AgentRemote(typeof (IDashboardAgent), ServiceAgentVersion.Services85)]
	public class DashboardAgentWcfProxy : SoWcfClient<IWcfDashboardService> , IDashboardAgent
	{
		/// <summary>
		/// Takes no arguments, so the setup delegate sets nothing on the request and the returned
		/// dashboard comes entirely from the service response.
		/// </summary>
		public Dashboard CreateDefaultDashboard()
		{ 			return DashboardConverter.FromServices85(Execute<WcfDashboardService.CreateDefaultDashboardRequest,WcfDashboardService.CreateDefaultDashboardResponse>(request =>
			{
				return;


			}, (IWcfDashboardService service, WcfDashboardService.CreateDefaultDashboardRequest request) => 
			{
				return service.CreateDefaultDashboard(request);
			}).Response);
 		}

		/// <summary>
		/// The result is converted from the response message, not taken from the argument, so
		/// callers should use the returned dashboard rather than the one they passed in.
		/// </summary>
		public Dashboard SaveDashboard(Dashboard dashboard)
		{ 			return DashboardConverter.FromServices85(Execute<WcfDashboardService.SaveDashboardRequest,WcfDashboardService.SaveDashboardResponse>(request =>
			{
				request.Dashboard = DashboardConverter.ToServices85(dashboard);
				return;


			}, (IWcfDashboardService service, WcfDashboardService.SaveDashboardRequest request) => 
			{
				return service.SaveDashboard(request);
			}).Response);
 		}

		/// <summary>
		/// Unlike the other calls, the Execute result is discarded here, so the response message is
		/// never read; DeleteDashboardTile works the same way.
		/// </summary>
		public void DeleteDashboard(int dashboardId)
		{ 			Execute<WcfDashboardService.DeleteDashboardRequest,WcfDashboardService.DeleteDashboardResponse>(request =>
			{
				request.DashboardId = dashboardId;
				return;


			}, (IWcfDashboardService service, WcfDashboardService.DeleteDashboardRequest request) => 
			{
				return service.DeleteDashboard(request);
			});
 		}

		/// <summary>
		/// Sends an empty request like CreateDefaultDashboard, but the response goes through
		/// DashboardTileConverter instead of DashboardConverter.
		/// </summary>
		public DashboardTile CreateDefaultDashboardTile()
		{ 			return DashboardTileConverter.FromServices85(Execute<WcfDashboardService.CreateDefaultDashboardTileRequest,WcfDashboardService.CreateDefaultDashboardTileResponse>(request =>
			{
				return;


			}, (IWcfDashboardService service, WcfDashboardService.CreateDefaultDashboardTileRequest request) => 
			{
				return service.CreateDefaultDashboardTile(request);
			}).Response);
 		}

		public DashboardTile SaveDashboardTile(DashboardTile dashboardTile)
		{ 			return DashboardTileConverter.FromServices85(Execute<WcfDashboardService.SaveDashboardTileRequest,WcfDashboardService.SaveDashboardTileResponse>(request =>
			{
				request.DashboardTile = DashboardTileConverter.ToServices85(dashboardTile);
				return;


			}, (IWcfDashboardService service, WcfDashboardService.SaveDashboardTileRequest request) => 
			{
				return service.SaveDashboardTile(request);
			}).Response);
 		}

		public void DeleteDashboardTile(int dashboardTileId)
		{ 			Execute<WcfDashboardService.DeleteDashboardTileRequest,WcfDashboardService.DeleteDashboardTileResponse>(request =>
			{
				request.DashboardTileId = dashboardTileId;
				return;


			}, (IWcfDashboardService service, WcfDashboardService.DeleteDashboardTileRequest request) => 
			{
				return service.DeleteDashboardTile(request);
			});
 		}

		public Dashboard GetDashboard(int dashboardId)
		{ 			return DashboardConverter.FromServices85(Execute<WcfDashboardService.GetDashboardRequest,WcfDashboardService.GetDashboardResponse>(request =>
			{
				request.DashboardId = dashboardId;
				return;


			}, (IWcfDashboardService service, WcfDashboardService.GetDashboardRequest request) => 
			{
				return service.GetDashboard(request);
			}).Response);
 		}

		/// <summary>
		/// The response array is converted through DashboardConverter.FromServices85, and
		/// associateId is the only value placed on the request.
		/// </summary>
		public Dashboard[] GetDashboards(int associateId)
		{ 			return DashboardConverter.FromServices85(Execute<WcfDashboardService.GetDashboardsRequest,WcfDashboardService.GetDashboardsResponse>(request =>
			{
				request.AssociateId = associateId;
				return;


			}, (IWcfDashboardService service, WcfDashboardService.GetDashboardsRequest request) => 
			{
				return service.GetDashboards(request);
			}).Response);
 		}

		/// <summary>
		/// Dashboard id, tile id and position go out together in one request, and the call returns
		/// a full dashboard converted from the response rather than a status.
		/// </summary>
		public Dashboard SetTile(int dashboardId, int tileId, int position)
		{ 			return DashboardConverter.FromServices85(Execute<WcfDashboardService.SetTileRequest,WcfDashboardService.SetTileResponse>(request =>
			{
				request.DashboardId = dashboardId;
				request.TileId = tileId;
				request.Position = position;
				return;


			}, (IWcfDashboardService service, WcfDashboardService.SetTileRequest request) => 
			{
				return service.SetTile(request);
			}).Response);
 		}

		public DashboardTile GetDashboardTile(int dashboardTileId)
		{ 			return DashboardTileConverter.FromServices85(Execute<WcfDashboardService.GetDashboardTileRequest,WcfDashboardService.GetDashboardTileResponse>(request =>
			{
				request.DashboardTileId = dashboardTileId;
				return;


			}, (IWcfDashboardService service, WcfDashboardService.GetDashboardTileRequest request) => 
			{
				return service.GetDashboardTile(request);
			}).Response);
 		}

		/// <summary>
		/// The id array is assigned to the request as is, with no conversion or copying in this
		/// method.
		/// </summary>
		public DashboardTile[] GetDashboardTiles(int[] dashboardTileIds)
		{ 			return DashboardTileConverter.FromServices85(Execute<WcfDashboardService.GetDashboardTilesRequest,WcfDashboardService.GetDashboardTilesResponse>(request =>
			{
				request.DashboardTileIds = dashboardTileIds;
				return;


			}, (IWcfDashboardService service, WcfDashboardService.GetDashboardTilesRequest request) => 
			{
				return service.GetDashboardTiles(request);
			}).Response);
 		}

		/// <summary>
		/// Restrictions is passed through as a plain string, and this proxy neither parses nor
		/// checks it.
		/// </summary>
		public TileData[] GetData(int dashboardTileId, string restrictions)
		{ 			return TileDataConverter.FromServices85(Execute<WcfDashboardService.GetDataRequest,WcfDashboardService.GetDataResponse>(request =>
			{
				request.DashboardTileId = dashboardTileId;
				request.Restrictions = restrictions;
				return;


			}, (IWcfDashboardService service, WcfDashboardService.GetDataRequest request) => 
			{
				return service.GetData(request);
			}).Response);
 		}

		/// <summary>
		/// Only visibleFor needs a converter; the id, caption, description and selection id map
		/// straight onto request fields.
		/// </summary>
		public DashboardTile CreateNewFromTemplate(int dashboardTileId, string caption, string description, int selectionId, VisibleFor[] visibleFor)
		{ 			return DashboardTileConverter.FromServices85(Execute<WcfDashboardService.CreateNewFromTemplateRequest,WcfDashboardService.CreateNewFromTemplateResponse>(request =>
			{
				request.DashboardTileId = dashboardTileId;
				request.Caption = caption;
				request.Description = description;
				request.SelectionId = selectionId;
				request.VisibleFor = VisibleForConverter.ToServices85(visibleFor);
				return;


			}, (IWcfDashboardService service, WcfDashboardService.CreateNewFromTemplateRequest request) => 
			{
				return service.CreateNewFromTemplate(request);
			}).Response);
 		}

		/// <summary>
		/// Sends the same fields as GetData plus a selection id, and both methods convert their
		/// results with TileDataConverter.
		/// </summary>
		public TileData[] GetDataWithSelection(int dashboardTileId, int selectionId, string restrictions)
		{ 			return TileDataConverter.FromServices85(Execute<WcfDashboardService.GetDataWithSelectionRequest,WcfDashboardService.GetDataWithSelectionResponse>(request =>
			{
				request.DashboardTileId = dashboardTileId;
				request.SelectionId = selectionId;
				request.Restrictions = restrictions;
				return;


			}, (IWcfDashboardService service, WcfDashboardService.GetDataWithSelectionRequest request) => 
			{
				return service.GetDataWithSelection(request);
			}).Response);
 		}
	}
	

}
