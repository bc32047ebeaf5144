/*
 * Implements the replication agent's satellite, area and central-license operations by calling a
 * WCF replication service. Each method passes Execute two delegates: one fills in a typed request,
 * and the other sends it to the matching service operation. Satellites, areas and license owners
 * go through their own converters, with ToServices85 before sending and FromServices85 on the
 * Response of the value Execute returns. The two methods without a result ignore that value.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf;
using ZenreTix.Services85.Wcf.WcfReplicationService;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    /// <summary>
    /// The attribute ties this proxy to IReplicationAgent and to ServiceAgentVersion.Services85.
    /// </summary>
    [AgentRemote(typeof(IReplicationAgent), ServiceAgentVersion.Services85)]
    public class ReplicationAgentWcfProxy : SoWcfClient<IWcfReplicationService>, IReplicationAgent
    {
        public Satellite CreateDefaultSatellite()
        {
            // No request fields are set, so the default satellite comes only from the service
            // reply.
            return SatelliteConverter.FromServices85(Execute(
                delegate (CreateDefaultSatelliteRequest request)
                {
                },
                delegate (IWcfReplicationService service, CreateDefaultSatelliteRequest request)
                {
                    return service.CreateDefaultSatellite(request);
                }).Response);
        }

        public Satellite SaveSatellite(Satellite satellite)
        {
            return SatelliteConverter.FromServices85(Execute(
                delegate (SaveSatelliteRequest request)
                {
                    // The satellite is converted before sending, and the method returns the
                    // converted reply, not the argument it was given.
                    request.Satellite = SatelliteConverter.ToServices85(satellite);
                },
                delegate (IWcfReplicationService service, SaveSatelliteRequest request)
                {
                    return service.SaveSatellite(request);
                }).Response);
        }

        public Area GetArea(int areaId)
        {
            // A single area id is sent, and the converter turns the single area in the Response
            // into the agent's Area type.
            return AreaConverter.FromServices85(Execute(
                delegate (GetAreaRequest request)
                {
                    request.AreaId = areaId;
                },
                delegate (IWcfReplicationService service, GetAreaRequest request)
                {
                    return service.GetArea(request);
                }).Response);
        }

        public void SetFreetextSearchEnabledOnArea(int areaId, bool freetextEnabled)
        {
            Execute(
                delegate (SetFreetextSearchEnabledOnAreaRequest request)
                {
                    // Both arguments are copied into the request, so the service receives the area
                    // id and the flag together in one call.
                    request.AreaId = areaId;
                    request.FreetextEnabled = freetextEnabled;
                },
                delegate (IWcfReplicationService service, SetFreetextSearchEnabledOnAreaRequest request)
                {
                    return service.SetFreetextSearchEnabledOnArea(request);
                });
        }

        public Area[] GetAreaList(int[] areaIds)
        {
            // The same AreaConverter.FromServices85 name here takes and returns arrays, one Area
            // for each element of the Response.
            return AreaConverter.FromServices85(Execute(
                delegate (GetAreaListRequest request)
                {
                    // The id array is passed to the request as it is, with no conversion.
                    request.AreaIds = areaIds;
                },
                delegate (IWcfReplicationService service, GetAreaListRequest request)
                {
                    return service.GetAreaList(request);
                }).Response);
        }

        public Satellite GetSatellite(int satelliteId)
        {
            return SatelliteConverter.FromServices85(Execute(
                delegate (GetSatelliteRequest request)
                {
                    request.SatelliteId = satelliteId;
                },
                delegate (IWcfReplicationService service, GetSatelliteRequest request)
                {
                    return service.GetSatellite(request);
                }).Response);
        }

        public LicenseOwner[] GetCentralLicense()
        {
            // The central license is requested with no input, and the owner array in the Response
            // is converted to LicenseOwner values.
            return LicenseOwnerConverter.FromServices85(Execute(
                delegate (GetCentralLicenseRequest request)
                {
                },
                delegate (IWcfReplicationService service, GetCentralLicenseRequest request)
                {
                    return service.GetCentralLicense(request);
                }).Response);
        }

        public LicenseOwner[] SaveCentralLicense(LicenseOwner[] license)
        {
            return LicenseOwnerConverter.FromServices85(Execute(
                delegate (SaveCentralLicenseRequest request)
                {
                    // The whole license array is converted and sent in one request, and the method
                    // returns the converted array from the reply.
                    request.License = LicenseOwnerConverter.ToServices85(license);
                },
                delegate (IWcfReplicationService service, SaveCentralLicenseRequest request)
                {
                    return service.SaveCentralLicense(request);
                }).Response);
        }
    }

}
