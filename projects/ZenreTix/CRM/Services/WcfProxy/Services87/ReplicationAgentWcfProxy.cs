/*
 * Implements the replication agent over a WCF replication service, covering satellites, areas and
 * the central license. Each method fills a typed request in the first lambda passed to Execute and
 * calls the matching service operation in the second. Where a method returns data, it converts the
 * reply's Response through SatelliteConverter, AreaConverter or LicenseOwnerConverter. Entities
 * sent to the service pass through the same converters' ToServices87 first. The class declares no
 * fields, so each call stands on its own.
 */
using System.ServiceModel;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services87.Wcf;
using ZenreTix.Services87.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
	/// <summary>
	/// Ties this proxy to IReplicationAgent and the Services87 value of ServiceAgentVersion, in the
	/// same way as the relation proxy.
	/// </summary>
	[AgentRemote(typeof(IReplicationAgent), ServiceAgentVersion.Services87)]
	public class ReplicationAgentWcfProxy : SoWcfClient<IWcfReplicationService>, IReplicationAgent
	{
		public Satellite CreateDefaultSatellite()
		{
			return SatelliteConverter.FromServices87(
				Execute<WcfReplicationService.CreateDefaultSatelliteRequest, WcfReplicationService.CreateDefaultSatelliteResponse>(
					request => { },
					(service, request) => service.CreateDefaultSatellite(request)
				).Response);
		}

		public Satellite SaveSatellite(Satellite satellite)
		{
			return SatelliteConverter.FromServices87(
				Execute<WcfReplicationService.SaveSatelliteRequest, WcfReplicationService.SaveSatelliteResponse>(
					request => { request.Satellite = SatelliteConverter.ToServices87(satellite); },
					(service, request) => service.SaveSatellite(request)
				).Response);
		}

		public Area GetArea(int areaId)
		{
			return AreaConverter.FromServices87(
				Execute<WcfReplicationService.GetAreaRequest, WcfReplicationService.GetAreaResponse>(
					request => { request.AreaId = areaId; },
					(service, request) => service.GetArea(request)
				).Response);
		}

		/// <summary>
		/// Both the area id and the flag travel in one request, and the value returned by Execute
		/// is discarded.
		/// </summary>
		public void SetFreetextSearchEnabledOnArea(int areaId, bool freetextEnabled)
		{
			Execute<WcfReplicationService.SetFreetextSearchEnabledOnAreaRequest, WcfReplicationService.SetFreetextSearchEnabledOnAreaResponse>(
				request => { request.AreaId = areaId; request.FreetextEnabled = freetextEnabled; },
				(service, request) => service.SetFreetextSearchEnabledOnArea(request)
			);
		}

		/// <summary>
		/// The id array is placed in the request as passed, with no conversion, and the array
		/// overload of AreaConverter.FromServices87 maps the reply.
		/// </summary>
		public Area[] GetAreaList(int[] areaIds)
		{
			return AreaConverter.FromServices87(
				Execute<WcfReplicationService.GetAreaListRequest, WcfReplicationService.GetAreaListResponse>(
					request => { request.AreaIds = areaIds; },
					(service, request) => service.GetAreaList(request)
				).Response);
		}

		public Satellite GetSatellite(int satelliteId)
		{
			return SatelliteConverter.FromServices87(
				Execute<WcfReplicationService.GetSatelliteRequest, WcfReplicationService.GetSatelliteResponse>(
					request => { request.SatelliteId = satelliteId; },
					(service, request) => service.GetSatellite(request)
				).Response);
		}

		/// <summary>
		/// The request carries no fields, and the result is an array of license owners rather than
		/// a single object.
		/// </summary>
		public LicenseOwner[] GetCentralLicense()
		{
			return LicenseOwnerConverter.FromServices87(
				Execute<WcfReplicationService.GetCentralLicenseRequest, WcfReplicationService.GetCentralLicenseResponse>(
					request => { },
					(service, request) => service.GetCentralLicense(request)
				).Response);
		}

		/// <summary>
		/// The whole array is converted and sent in one request, and the caller gets back the array
		/// converted from the reply, not the input array.
		/// </summary>
		public LicenseOwner[] SaveCentralLicense(LicenseOwner[] license)
		{
			return LicenseOwnerConverter.FromServices87(
				Execute<WcfReplicationService.SaveCentralLicenseRequest, WcfReplicationService.SaveCentralLicenseResponse>(
					request => { request.License = LicenseOwnerConverter.ToServices87(license); },
					(service, request) => service.SaveCentralLicense(request)
				).Response);
		}
	}
}
