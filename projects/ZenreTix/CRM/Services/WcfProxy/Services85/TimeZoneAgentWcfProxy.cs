/*
 * Implements ITimeZoneAgent on the client side by sending each time-zone operation to a remote WCF
 * time-zone service through the inherited Execute helper. Each method gives Execute two lambdas:
 * one copies its arguments onto the typed request, and the other calls the matching service
 * operation. Query methods return the response's Response value. InitializeTimeZoneData also
 * converts that value into CRM TimeZoneData objects. The void methods discard the response Execute
 * returns.
 */
using System;
using ZenreTix.Services85.Wcf;
using ZenreTix.Services85.Wcf.WcfTimeZoneService;
using ZenreTix.Services85.Converters;
using ZenreTix.CRM.Services.Reflection;

using D = ZenreTix.CRM.Services.CrmDataContracts;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
	/// <summary>
	/// Time zone agent WCF Proxy.
	/// </summary>
	[AgentRemote(typeof(ITimeZoneAgent), ServiceAgentVersion.Services85)]
	public class TimeZoneAgentWcfProxy : SoWcfClient<IWcfTimeZoneService>, ITimeZoneAgent
	{
		/// <inheritdoc />
		public ZenreTix.CRM.TimeZoneData[] InitializeTimeZoneData()
		{
			// The service result goes through TimeZoneDataConverter.FromServices85, so callers get
			// ZenreTix.CRM.TimeZoneData objects rather than the service's own types.
			return TimeZoneDataConverter.FromServices85(Execute<InitializeTimeZoneDataRequest, InitializeTimeZoneDataResponse>(
				(request) => {}, 
				(service, request) => service.InitializeTimeZoneData(request)
			).Response);
		}

		/// <inheritdoc />
		public int GetBaseTimeZoneId()
		{
			return Execute<GetBaseTimeZoneIdRequest, GetBaseTimeZoneIdResponse>(
				(request) => { },
				(service, request) => service.GetBaseTimeZoneId(request)
			).Response;
		}

		/// <inheritdoc />
		public bool UpdateTimeZoneData()
		{
			return Execute<UpdateTimeZoneDataRequest, UpdateTimeZoneDataResponse>(
				(request) => { },
				(service, request) => service.UpdateTimeZoneData(request)
			).Response;
		}

		/// <inheritdoc />
		public bool CheckNewTimeZoneDataAvailable()
		{
			return Execute<CheckNewTimeZoneDataAvailableRequest, CheckNewTimeZoneDataAvailableResponse>(
				(request) => { },
				(service, request) => service.CheckNewTimeZoneDataAvailable(request)
			).Response;
		}

		/// <inheritdoc />
		public void ToggleActiveTimeZoneRow(int id)
		{
			// Only the id is sent, with no active flag, unlike SetActiveTimeZoneRow, and the
			// response is discarded.
			Execute<ToggleActiveTimeZoneRowRequest, ToggleActiveTimeZoneRowResponse>(
				(request) => request.Id = id,
				(service, request) => service.ToggleActiveTimeZoneRow(request) 
			);
		}

		/// <inheritdoc />
		public void SetActiveTimeZonesByFilter(string filter, bool active)
		{
			// The filter and the active flag travel together in one request, and the response is
			// not read.
			Execute<SetActiveTimeZonesByFilterRequest, SetActiveTimeZonesByFilterResponse>(
				(request) => { request.Filter = filter; request.Active = active; },
				(service, request) => service.SetActiveTimeZonesByFilter(request)
			);
		}

		/// <inheritdoc />
		public DateTime TimeOfLastTimeZoneUpdate()
		{
			return Execute<TimeOfLastTimeZoneUpdateRequest, TimeOfLastTimeZoneUpdateResponse>(
				(request) => { },
				(service, request) => service.TimeOfLastTimeZoneUpdate(request)
			).Response;
		}

		/// <inheritdoc />
		public bool SetBaseTimeZoneId(int timezoneId)
		{
			// No local check is made on the id, and the service's boolean Response is returned as
			// given.
			return Execute<SetBaseTimeZoneIdRequest, SetBaseTimeZoneIdResponse>(
				(request) => request.TimezoneId = timezoneId,
				(service, request) => service.SetBaseTimeZoneId(request)
			).Response;
		}

		/// <inheritdoc />
		public int GetDefaultTimeZonePreference ()
		{
			return Execute<GetDefaultTimeZonePreferenceRequest, GetDefaultTimeZonePreferenceResponse>(
				(request) => { },
				(service, request) => service.GetDefaultTimeZonePreference(request)
			).Response;
		}

		/// <inheritdoc />
		public void DeleteTimeZones ()
		{
			// An empty request is sent and the response is dropped, so this method gives the
			// caller no result.
			Execute<DeleteTimeZonesRequest , DeleteTimeZonesResponse>(
				(request) => {},
				(service, request) => service.DeleteTimeZones(request)
			);
		}

		/// <inheritdoc />
		public void SetActiveTimeZoneRow(int id, bool active)
		{
			// The caller states the active value explicitly along with the id, unlike
			// ToggleActiveTimeZoneRow.
			Execute<SetActiveTimeZoneRowRequest, SetActiveTimeZoneRowResponse>(
				(request) => { request.Id = id; request.Active = active; },
				(service, request) => service.SetActiveTimeZoneRow(request)
			);
		}
	}
}
