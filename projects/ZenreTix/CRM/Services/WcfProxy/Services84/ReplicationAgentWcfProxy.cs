/*
 * Implements the replication agent contract as a WCF client of the Services84 replication service,
 * covering satellites, areas and the central license. Each method hands Execute a typed
 * request/response pair, a lambda that copies its arguments into the request, and a lambda that
 * calls the matching service operation. Results are read from the response's Response member and
 * mapped to local types by SatelliteConverter, AreaConverter or LicenseOwnerConverter. Objects
 * sent to the service pass through the same converters' ToServices84 methods.
 * SetFreetextSearchEnabledOnArea is the only method here that does not read its response.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services84.Converters;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// Marks this class as a remote IReplicationAgent implementation for the Services84 service
    /// version.
    /// </summary>
    [AgentRemote(typeof(IReplicationAgent), ServiceAgentVersion.Services84)]
    public class ReplicationAgentWcfProxy : SoWcfClient<IWcfReplicationService>, IReplicationAgent
    {
        public Satellite CreateDefaultSatellite()
        {
            // The request initializer sets no fields, so the default satellite comes entirely from
            // the service's response.
            return SatelliteConverter.FromServices84(
                Execute<WcfReplicationService.CreateDefaultSatelliteRequest, WcfReplicationService.CreateDefaultSatelliteResponse>(
                    request =>
                    {
                        ;
                    },
                    (service, request) => service.CreateDefaultSatellite(request)).Response);
        }

        public Satellite SaveSatellite(Satellite satellite)
        {
            return SatelliteConverter.FromServices84(
                Execute<WcfReplicationService.SaveSatelliteRequest, WcfReplicationService.SaveSatelliteResponse>(
                    request =>
                    {
                        // The satellite is converted to the Services84 type before sending, and
                        // the caller receives the satellite from the response rather than the
                        // object it passed in.
                        request.Satellite = SatelliteConverter.ToServices84(satellite);
                        ;
                    },
                    (service, request) => service.SaveSatellite(request)).Response);
        }

        public Area GetArea(int areaId)
        {
            return AreaConverter.FromServices84(
                Execute<WcfReplicationService.GetAreaRequest, WcfReplicationService.GetAreaResponse>(
                    request =>
                    {
                        request.AreaId = areaId;
                        ;
                    },
                    (service, request) => service.GetArea(request)).Response);
        }

        public void SetFreetextSearchEnabledOnArea(int areaId, bool freetextEnabled)
        {
            Execute<WcfReplicationService.SetFreetextSearchEnabledOnAreaRequest, WcfReplicationService.SetFreetextSearchEnabledOnAreaResponse>(
                request =>
                {
                    // Both arguments are copied into the request, and the response is discarded,
                    // so nothing comes back to the caller.
                    request.AreaId = areaId;
                    request.FreetextEnabled = freetextEnabled;
                    ;
                },
                (service, request) => service.SetFreetextSearchEnabledOnArea(request));
        }

        public Area[] GetAreaList(int[] areaIds)
        {
            // The id array is assigned to the request unchanged, and the returned array is mapped
            // by the array-typed overload of AreaConverter.FromServices84.
            return AreaConverter.FromServices84(
                Execute<WcfReplicationService.GetAreaListRequest, WcfReplicationService.GetAreaListResponse>(
                    request =>
                    {
                        request.AreaIds = areaIds;
                        ;
                    },
                    (service, request) => service.GetAreaList(request)).Response);
        }

        public Satellite GetSatellite(int satelliteId)
        {
            return SatelliteConverter.FromServices84(
                Execute<WcfReplicationService.GetSatelliteRequest, WcfReplicationService.GetSatelliteResponse>(
                    request =>
                    {
                        request.SatelliteId = satelliteId;
                        ;
                    },
                    (service, request) => service.GetSatellite(request)).Response);
        }

        public LicenseOwner[] GetCentralLicense()
        {
            // Nothing is set on the request, and the license comes back as an array of license
            // owners rather than a single object.
            return LicenseOwnerConverter.FromServices84(
                Execute<WcfReplicationService.GetCentralLicenseRequest, WcfReplicationService.GetCentralLicenseResponse>(
                    request =>
                    {
                        ;
                    },
                    (service, request) => service.GetCentralLicense(request)).Response);
        }

        public LicenseOwner[] SaveCentralLicense(LicenseOwner[] license)
        {
            return LicenseOwnerConverter.FromServices84(
                Execute<WcfReplicationService.SaveCentralLicenseRequest, WcfReplicationService.SaveCentralLicenseResponse>(
                    request =>
                    {
                        // The whole license array is converted in a single call, and the method
                        // returns the array from the service's response, not the one it was given.
                        request.License = LicenseOwnerConverter.ToServices84(license);
                        ;
                    },
                    (service, request) => service.SaveCentralLicense(request)).Response);
        }
    }
}
