/*
 * Forwards replication operations for satellites, areas and the central license to the Services86
 * WCF replication service. Every method uses the same two-delegate pattern with the inherited
 * Execute: one delegate copies the arguments into the request, and the other calls the matching
 * IWcfReplicationService operation. SatelliteConverter, AreaConverter and LicenseOwnerConverter
 * map between the client types and the Services86 types in both directions, including overloads
 * that take arrays for area lists and license owners. The methods are independent of one another,
 * and nothing is cached in the proxy.
 */
using System.ServiceModel;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services86.Wcf;
using ZenreTix.Services86.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    /// <summary>
    /// Bound to IReplicationAgent for Services86, and all calls go through the
    /// IWcfReplicationService contract.
    /// </summary>
    [AgentRemote(typeof(IReplicationAgent), ServiceAgentVersion.Services86)]
    public class ReplicationAgentWcfProxy : SoWcfClient<IWcfReplicationService>, IReplicationAgent 
    {      
        #region IReplicationAgent Members

        public Satellite CreateDefaultSatellite()
        {
            // The default satellite is requested with an empty request, so it carries no input
            // fields.
            return SatelliteConverter.FromServices86(Execute(
                delegate(WcfReplicationService.CreateDefaultSatelliteRequest request)
                {                    
                },
                delegate(IWcfReplicationService service, WcfReplicationService.CreateDefaultSatelliteRequest request)
                {
                    return service.CreateDefaultSatellite(request);
                }).Response);
        }

        public Satellite SaveSatellite(Satellite satellite)
        {
            return SatelliteConverter.FromServices86(Execute(
                delegate(WcfReplicationService.SaveSatelliteRequest request)
                {
                    // The satellite is converted to its Services86 form before sending, and the
                    // Satellite returned to the caller comes from the response.
                    request.Satellite = SatelliteConverter.ToServices86(satellite);
                },
                delegate(IWcfReplicationService service, WcfReplicationService.SaveSatelliteRequest request)
                {
                    return service.SaveSatellite(request);
                }).Response);
        }

        public Area GetArea(int areaId)
        {
            return AreaConverter.FromServices86(Execute(
                delegate(WcfReplicationService.GetAreaRequest request)
                {
                    request.AreaId = areaId;
                },
                delegate(IWcfReplicationService service, WcfReplicationService.GetAreaRequest request)
                {
                    return service.GetArea(request);
                }).Response);
        }

        public void SetFreetextSearchEnabledOnArea(int areaId, bool freetextEnabled)
        {
            Execute(
                delegate(WcfReplicationService.SetFreetextSearchEnabledOnAreaRequest request)
                {
                    // Both arguments are copied into the request as given, and no response data is
                    // read afterwards, so the method returns nothing once Execute completes.
                    request.AreaId = areaId;
                    request.FreetextEnabled = freetextEnabled;
                },
                delegate(IWcfReplicationService service, WcfReplicationService.SetFreetextSearchEnabledOnAreaRequest request)
                {
                    return service.SetFreetextSearchEnabledOnArea(request);
                });
        }

        public Area[] GetAreaList(int[] areaIds)
        {
            return AreaConverter.FromServices86(Execute(
                delegate(WcfReplicationService.GetAreaListRequest request)
                {
                    // The id array reference is placed in the request unchanged, with no null,
                    // empty or duplicate check made here, and the response array is mapped back by
                    // the AreaConverter overload that takes an array.
                    request.AreaIds = areaIds;
                },
                delegate(IWcfReplicationService service, WcfReplicationService.GetAreaListRequest request)
                {
                    return service.GetAreaList(request);
                }).Response);
        }

        public Satellite GetSatellite(int satelliteId)
        {
            return SatelliteConverter.FromServices86(Execute(
                delegate(WcfReplicationService.GetSatelliteRequest request)
                {
                    request.SatelliteId = satelliteId;
                },
                delegate(IWcfReplicationService service, WcfReplicationService.GetSatelliteRequest request)
                {
                    return service.GetSatellite(request);
                }).Response);
        }

        public LicenseOwner[] GetCentralLicense()
        {
            // No input is sent, and the license comes back as an array of LicenseOwner values
            // rather than as a single object.
            return LicenseOwnerConverter.FromServices86(Execute(
                delegate(WcfReplicationService.GetCentralLicenseRequest request)
                {                    
                },
                delegate(IWcfReplicationService service, WcfReplicationService.GetCentralLicenseRequest request)
                {
                    return service.GetCentralLicense(request);
                }).Response);
        }

        public LicenseOwner[] SaveCentralLicense(LicenseOwner[] license)
        {
            return LicenseOwnerConverter.FromServices86(Execute(
                delegate(WcfReplicationService.SaveCentralLicenseRequest request)
                {
                    // The whole owner array is converted before sending, and the array returned to
                    // the caller is built from the service response, not from the one passed in.
                    request.License = LicenseOwnerConverter.ToServices86(license);
                },
                delegate(IWcfReplicationService service, WcfReplicationService.SaveCentralLicenseRequest request)
                {
                    return service.SaveCentralLicense(request);
                }).Response);
        }
        #endregion
    }
}
