/*
 * Implements IViewStateAgent by forwarding each call to the Services84 WCF view-state service
 * through the two-delegate Execute of SoWcfClient. The first delegate copies the method's
 * arguments into a fresh request, the second invokes the matching operation, and the Response
 * member of the result is mapped back to local types. History values cross the boundary through
 * HistoryConverter in both directions, while strings, ints and string arrays go into the request
 * unchanged. Each call opens its own channel, and failures surface as SoException or
 * SoServerException from the base class.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
	using ZenreTix.CRM.Services.Reflection;

	/// <summary>
	/// Registers this proxy for IViewStateAgent under ServiceAgentVersion.Services84, as the
	/// principal proxy does for its interface.
	/// </summary>
	[AgentRemote(typeof(IViewStateAgent), ServiceAgentVersion.Services84)]
	public class ViewStateAgentWcfProxy : SoWcfClient<ZenreTix.Services84.Wcf.IWcfViewStateService>, IViewStateAgent
	{
		#region IViewStateAgent Members

		public History GetHistory(int historyId)
		{
			// The returned history is converted from the response's Response member, which is read
			// only after Execute has thrown on any transport or server failure.
			return ZenreTix.Services84.Converters.HistoryConverter.FromServices84(
				this.Execute<ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoryRequest, ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoryResponse>
				(
					delegate(ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoryRequest request)
					{
						// The id is sent without checks, so zero or negative values reach the
						// service as given.
						request.HistoryId = historyId;
					}
					, delegate(ZenreTix.Services84.Wcf.IWcfViewStateService service, ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoryRequest request)
					{
						return service.GetHistory(request);
					}
				).Response);
		}

		public History GetCurrent(string historyName)
		{
			return ZenreTix.Services84.Converters.HistoryConverter.FromServices84(
				this.Execute<ZenreTix.Services84.Wcf.WcfViewStateService.GetCurrentRequest, ZenreTix.Services84.Wcf.WcfViewStateService.GetCurrentResponse>
				(
					delegate(ZenreTix.Services84.Wcf.WcfViewStateService.GetCurrentRequest request)
					{
						// The history name is sent unchanged; a null name goes to the service as
						// null.
						request.HistoryName = historyName;
					}
					, delegate(ZenreTix.Services84.Wcf.IWcfViewStateService service, ZenreTix.Services84.Wcf.WcfViewStateService.GetCurrentRequest request)
					{
						return service.GetCurrent(request);
					}
				).Response);
		}

		public History SaveCurrent(History current)
		{
			return ZenreTix.Services84.Converters.HistoryConverter.FromServices84(
				this.Execute<ZenreTix.Services84.Wcf.WcfViewStateService.SaveCurrentRequest, ZenreTix.Services84.Wcf.WcfViewStateService.SaveCurrentResponse>
				(
					delegate(ZenreTix.Services84.Wcf.WcfViewStateService.SaveCurrentRequest request)
					{
						// The local history is converted to wire form before sending, and the
						// value returned comes from the service's response converted back, not
						// from the argument.
						request.Current = ZenreTix.Services84.Converters.HistoryConverter.ToServices84(current);
					}
					, delegate(ZenreTix.Services84.Wcf.IWcfViewStateService service, ZenreTix.Services84.Wcf.WcfViewStateService.SaveCurrentRequest request)
					{
						return service.SaveCurrent(request);
					}
				).Response);
		}

		/// <summary>
		/// Name and id are sent as given; which history comes back is decided by the service.
		/// </summary>
		public History GetNextCurrent(string historyName, int id)
		{
			return ZenreTix.Services84.Converters.HistoryConverter.FromServices84(
				this.Execute<ZenreTix.Services84.Wcf.WcfViewStateService.GetNextCurrentRequest, ZenreTix.Services84.Wcf.WcfViewStateService.GetNextCurrentResponse>
				(
					delegate(ZenreTix.Services84.Wcf.WcfViewStateService.GetNextCurrentRequest request)
					{
						request.HistoryName = historyName;
						request.Id = id;
					}
					, delegate(ZenreTix.Services84.Wcf.IWcfViewStateService service, ZenreTix.Services84.Wcf.WcfViewStateService.GetNextCurrentRequest request)
					{
						return service.GetNextCurrent(request);
					}
				).Response);
		}

		/// <summary>
		/// Same request shape as GetNextCurrent, sent to the GetPreviousCurrent operation instead.
		/// </summary>
		public History GetPreviousCurrent(string historyName, int id)
		{
			return ZenreTix.Services84.Converters.HistoryConverter.FromServices84(
				this.Execute<ZenreTix.Services84.Wcf.WcfViewStateService.GetPreviousCurrentRequest, ZenreTix.Services84.Wcf.WcfViewStateService.GetPreviousCurrentResponse>
				(
					delegate(ZenreTix.Services84.Wcf.WcfViewStateService.GetPreviousCurrentRequest request)
					{
						request.HistoryName = historyName;
						request.Id = id;
					}
					, delegate(ZenreTix.Services84.Wcf.IWcfViewStateService service, ZenreTix.Services84.Wcf.WcfViewStateService.GetPreviousCurrentRequest request)
					{
						return service.GetPreviousCurrent(request);
					}
				).Response);
		}

		public void DeleteHistory(string historyName, int id)
		{
			// The response carries nothing used here; a failed delete shows only as an exception
			// from Execute.
			this.Execute<ZenreTix.Services84.Wcf.WcfViewStateService.DeleteHistoryRequest, ZenreTix.Services84.Wcf.WcfViewStateService.DeleteHistoryResponse>
			(
				delegate(ZenreTix.Services84.Wcf.WcfViewStateService.DeleteHistoryRequest request)
				{
					request.HistoryName = historyName;
					request.Id = id;
				}
				, delegate(ZenreTix.Services84.Wcf.IWcfViewStateService service, ZenreTix.Services84.Wcf.WcfViewStateService.DeleteHistoryRequest request)
				{
					return service.DeleteHistory(request);
				}
			);
		}

		/// <summary>
		/// No filter fields are set, so the request holds only what the base class adds: the
		/// application token and, for authenticated types, credentials and time zone.
		/// </summary>
		public History[] GetHistories()
		{
			return ZenreTix.Services84.Converters.HistoryConverter.FromServices84(
				this.Execute<ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesRequest, ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesResponse>
				(
					delegate(ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesRequest request)
					{
					}
					, delegate(ZenreTix.Services84.Wcf.IWcfViewStateService service, ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesRequest request)
					{
						return service.GetHistories(request);
					}
				).Response);
		}

		/// <summary>
		/// Single-name variant of GetHistoriesByNames; the returned array goes through the same
		/// array conversion as GetHistories.
		/// </summary>
		public History[] GetHistoriesByName(string historyName)
		{
			return ZenreTix.Services84.Converters.HistoryConverter.FromServices84(
				this.Execute<ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNameRequest, ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNameResponse>
				(
					delegate(ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNameRequest request)
					{
						request.HistoryName = historyName;
					}
					, delegate(ZenreTix.Services84.Wcf.IWcfViewStateService service, ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNameRequest request)
					{
						return service.GetHistoriesByName(request);
					}
				).Response);
		}

		public History[] GetHistoriesByNames(string[] historyNames)
		{
			return ZenreTix.Services84.Converters.HistoryConverter.FromServices84(
				this.Execute<ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNamesRequest, ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNamesResponse>
				(
					delegate(ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNamesRequest request)
					{
						// The string array is assigned to the request as is, with no conversion.
						request.HistoryNames = historyNames;
					}
					, delegate(ZenreTix.Services84.Wcf.IWcfViewStateService service, ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNamesRequest request)
					{
						return service.GetHistoriesByNames(request);
					}
				).Response);
		}

		public History[] SaveHistories(string historyName, History[] history)
		{
			return ZenreTix.Services84.Converters.HistoryConverter.FromServices84(
				this.Execute<ZenreTix.Services84.Wcf.WcfViewStateService.SaveHistoriesRequest, ZenreTix.Services84.Wcf.WcfViewStateService.SaveHistoriesResponse>
				(
					delegate(ZenreTix.Services84.Wcf.WcfViewStateService.SaveHistoriesRequest request)
					{
						request.HistoryName = historyName;
						// The histories go through the array overload of
						// HistoryConverter.ToServices84, alongside the name they are saved under.
						request.History = ZenreTix.Services84.Converters.HistoryConverter.ToServices84(history);
					}
					, delegate(ZenreTix.Services84.Wcf.IWcfViewStateService service, ZenreTix.Services84.Wcf.WcfViewStateService.SaveHistoriesRequest request)
					{
						return service.SaveHistories(request);
					}
				).Response);
		}

		public int GetHistoryLengthPrefValue()
		{
			// The preference value is an int on the wire, so Response is returned directly without
			// a converter.
			return
				this.Execute<ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoryLengthPrefValueRequest, ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoryLengthPrefValueResponse>
				(
					delegate(ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoryLengthPrefValueRequest request)
					{
					}
					, delegate(ZenreTix.Services84.Wcf.IWcfViewStateService service, ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoryLengthPrefValueRequest request)
					{
						return service.GetHistoryLengthPrefValue(request);
					}
				).Response;
		}

		public void SetHistoryLengthPrefValue(int length)
		{
			// As with DeleteHistory, the response is discarded and only an exception signals
			// failure; the length is sent without range checks.
			this.Execute<ZenreTix.Services84.Wcf.WcfViewStateService.SetHistoryLengthPrefValueRequest, ZenreTix.Services84.Wcf.WcfViewStateService.SetHistoryLengthPrefValueResponse>
			(
				delegate(ZenreTix.Services84.Wcf.WcfViewStateService.SetHistoryLengthPrefValueRequest request)
				{
					request.Length = length;
				}
				, delegate(ZenreTix.Services84.Wcf.IWcfViewStateService service, ZenreTix.Services84.Wcf.WcfViewStateService.SetHistoryLengthPrefValueRequest request)
				{
					return service.SetHistoryLengthPrefValue(request);
				}
			);
		}

		/// <summary>
		/// Batch form of SaveCurrent: the whole array is converted and sent in one request, and the
		/// converted response array is returned.
		/// </summary>
		public History[] SaveCurrents(History[] currents)
		{
			return ZenreTix.Services84.Converters.HistoryConverter.FromServices84(
				this.Execute<ZenreTix.Services84.Wcf.WcfViewStateService.SaveCurrentsRequest, ZenreTix.Services84.Wcf.WcfViewStateService.SaveCurrentsResponse>
				(
					delegate(ZenreTix.Services84.Wcf.WcfViewStateService.SaveCurrentsRequest request)
					{
						request.Currents = ZenreTix.Services84.Converters.HistoryConverter.ToServices84(currents);
					}
					, delegate(ZenreTix.Services84.Wcf.IWcfViewStateService service, ZenreTix.Services84.Wcf.WcfViewStateService.SaveCurrentsRequest request)
					{
						return service.SaveCurrents(request);
					}
				).Response);
		}

		public History[] GetHistoriesByNamesAndIds(HistoryRequest[] requests)
		{
			return ZenreTix.Services84.Converters.HistoryConverter.FromServices84(
				this.Execute<ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNamesAndIdsRequest, ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNamesAndIdsResponse>
				(
					delegate(ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNamesAndIdsRequest request)
					{
						// Each HistoryRequest goes through HistoryRequestConverter rather than
						// HistoryConverter before the single call.
						request.Requests = ZenreTix.Services84.Converters.HistoryRequestConverter.ToServices84(requests);
					}
					, delegate(ZenreTix.Services84.Wcf.IWcfViewStateService service, ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNamesAndIdsRequest request)
					{
						return service.GetHistoriesByNamesAndIds(request);
					}
				).Response);
		}

		#endregion
	}
}
