/*
 * Maps the dashboard agent interface onto a WCF dashboard service by routing every call through
 * the Execute method it inherits. Each method passes Execute two lambdas: the first copies the
 * method's arguments onto a typed request object, and the second passes that request to the
 * service operation of the same name. Results are read from the Response property of what Execute
 * returns. They are turned back into the caller's model types by DashboardConverter,
 * DashboardTileConverter or TileDataConverter. Model arguments go out through the matching
 * ToServices84 converter. The class declares no fields of its own, so each call depends only on
 * its arguments and on the base client.
 */
using ZenreTix.Services84.Converters;
using ZenreTix.Services84.Wcf;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services84.Wcf.WcfDashboardService;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// Registers this class as the IDashboardAgent implementation for
    /// ServiceAgentVersion.Services84.
    /// </summary>
    [AgentRemote(typeof(IDashboardAgent), ServiceAgentVersion.Services84)]
    public class DashboardAgentWcfProxy : SoWcfClient<IWcfDashboardService>, IDashboardAgent
    {
        /// <summary>
        /// The request lambda is empty, so the request goes out with no fields set and the content
        /// of the returned dashboard is decided by the service alone.
        /// </summary>
        public Dashboard CreateDefaultDashboard()
        {
            return DashboardConverter.FromServices84(Execute<CreateDefaultDashboardRequest, CreateDefaultDashboardResponse>(
                request =>
                {
                },
                (service, request) =>
                {
                    return service.CreateDefaultDashboard(request);
                }).Response);
        }

        /// <summary>
        /// The caller's dashboard is converted to the service type before sending. The method
        /// returns the dashboard from the response, not the argument it was given.
        /// </summary>
        public Dashboard SaveDashboard(Dashboard dashboard)
        {
            return DashboardConverter.FromServices84(Execute<SaveDashboardRequest, SaveDashboardResponse>(
                request =>
                {
                    request.Dashboard = DashboardConverter.ToServices84(dashboard);
                },
                (service, request) =>
                {
                    return service.SaveDashboard(request);
                }).Response);
        }

        /// <summary>
        /// Only the id is sent. The result of Execute is discarded, so this method hands nothing
        /// back to the caller.
        /// </summary>
        public void DeleteDashboard(int dashboardId)
        {
            Execute<DeleteDashboardRequest, DeleteDashboardResponse>(
                request =>
                {
                    request.DashboardId = dashboardId;
                },
                (service, request) =>
                {
                    return service.DeleteDashboard(request);
                });
        }

        /// <summary>
        /// Follows the same empty-request pattern as CreateDefaultDashboard, but converts the
        /// result with DashboardTileConverter instead.
        /// </summary>
        public DashboardTile CreateDefaultDashboardTile()
        {
            return DashboardTileConverter.FromServices84(Execute<CreateDefaultDashboardTileRequest, CreateDefaultDashboardTileResponse>(
                request =>
                {
                },
                (service, request) =>
                {
                    return service.CreateDefaultDashboardTile(request);
                }).Response);
        }

        /// <summary>
        /// The tile is converted both ways, and the returned value is the response's tile rather
        /// than the argument.
        /// </summary>
        public DashboardTile SaveDashboardTile(DashboardTile dashboardTile)
        {
            return DashboardTileConverter.FromServices84(Execute<SaveDashboardTileRequest, SaveDashboardTileResponse>(
                request =>
                {
                    request.DashboardTile = DashboardTileConverter.ToServices84(dashboardTile);
                },
                (service, request) =>
                {
                    return service.SaveDashboardTile(request);
                }).Response);
        }

        /// <summary>
        /// Like DeleteDashboard, this sends only the id and ignores the response.
        /// </summary>
        public void DeleteDashboardTile(int dashboardTileId)
        {
            Execute<DeleteDashboardTileRequest, DeleteDashboardTileResponse>(
                request =>
                {
                    request.DashboardTileId = dashboardTileId;
                },
                (service, request) =>
                {
                    return service.DeleteDashboardTile(request);
                });
        }

        public Dashboard GetDashboard(int dashboardId)
        {
            return DashboardConverter.FromServices84(Execute<GetDashboardRequest, GetDashboardResponse>(
                request =>
                {
                    request.DashboardId = dashboardId;
                },
                (service, request) =>
                {
                    return service.GetDashboard(request);
                }).Response);
        }

        /// <summary>
        /// Asks for the dashboards of a single associate id. The array form of
        /// DashboardConverter.FromServices84 converts the result.
        /// </summary>
        public Dashboard[] GetDashboards(int associateId)
        {
            return DashboardConverter.FromServices84(Execute<GetDashboardsRequest, GetDashboardsResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                },
                (service, request) =>
                {
                    return service.GetDashboards(request);
                }).Response);
        }

        /// <summary>
        /// Sends all three integers as given, with no range check on position. The result is a
        /// whole Dashboard, not the tile that was placed.
        /// </summary>
        public Dashboard SetTile(int dashboardId, int tileId, int position)
        {
            return DashboardConverter.FromServices84(Execute<SetTileRequest, SetTileResponse>(
                request =>
                {
                    request.DashboardId = dashboardId;
                    request.TileId = tileId;
                    request.Position = position;
                },
                (service, request) =>
                {
                    return service.SetTile(request);
                }).Response);
        }

        public DashboardTile GetDashboardTile(int dashboardTileId)
        {
            return DashboardTileConverter.FromServices84(Execute<GetDashboardTileRequest, GetDashboardTileResponse>(
                request =>
                {
                    request.DashboardTileId = dashboardTileId;
                },
                (service, request) =>
                {
                    return service.GetDashboardTile(request);
                }).Response);
        }

        /// <summary>
        /// The id array is put on the request without being copied or checked, so an empty or null
        /// array reaches the service unchanged.
        /// </summary>
        public DashboardTile[] GetDashboardTiles(int[] dashboardTileIds)
        {
            return DashboardTileConverter.FromServices84(Execute<GetDashboardTilesRequest, GetDashboardTilesResponse>(
                request =>
                {
                    request.DashboardTileIds = dashboardTileIds;
                },
                (service, request) =>
                {
                    return service.GetDashboardTiles(request);
                }).Response);
        }

        /// <summary>
        /// The restrictions string is forwarded as is and is not parsed here. The response becomes
        /// an array of TileData through TileDataConverter.
        /// </summary>
        public TileData[] GetData(int dashboardTileId, string restrictions)
        {
            return TileDataConverter.FromServices84(Execute<GetDataRequest, GetDataResponse>(
                request =>
                {
                    request.DashboardTileId = dashboardTileId;
                    request.Restrictions = restrictions;
                },
                (service, request) =>
                {
                    return service.GetData(request);
                }).Response);
        }

        /// <summary>
        /// Sends an existing tile id as the template along with the new caption, description and
        /// selection id. The visibleFor array is the only argument that goes through a converter,
        /// VisibleForConverter, before it is sent.
        /// </summary>
        public DashboardTile CreateNewFromTemplate(int dashboardTileId, string caption, string description, int selectionId, VisibleFor[] visibleFor)
        {
            return DashboardTileConverter.FromServices84(Execute<CreateNewFromTemplateRequest, CreateNewFromTemplateResponse>(
                request =>
                {
                    request.DashboardTileId = dashboardTileId;
                    request.Caption = caption;
                    request.Description = description;
                    request.SelectionId = selectionId;
                    request.VisibleFor = VisibleForConverter.ToServices84(visibleFor);
                },
                (service, request) =>
                {
                    return service.CreateNewFromTemplate(request);
                }).Response);
        }

        /// <summary>
        /// Does the same as GetData but also sends a selection id, and the result goes through the
        /// same TileDataConverter.
        /// </summary>
        public TileData[] GetDataWithSelection(int dashboardTileId, int selectionId, string restrictions)
        {
            return TileDataConverter.FromServices84(Execute<GetDataWithSelectionRequest, GetDataWithSelectionResponse>(
                request =>
                {
                    request.DashboardTileId = dashboardTileId;
                    request.SelectionId = selectionId;
                    request.Restrictions = restrictions;
                },
                (service, request) =>
                {
                    return service.GetDataWithSelection(request);
                }).Response);
        }
    }
}
