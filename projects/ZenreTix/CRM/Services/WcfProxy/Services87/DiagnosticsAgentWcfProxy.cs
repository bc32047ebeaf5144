/*
 * Implements the diagnostics agent as a client over the Services87 WCF diagnostics contract,
 * inheriting its call mechanism from SoWcfClient. Every method hands Execute two lambdas: the
 * first copies the method's arguments onto the request object it receives, and the second passes
 * that request to the service operation of the same name and returns its response. Methods with a
 * result read it from the response's Response property. Web app usage records are translated by
 * WebAppUsageConverter into the Services87 form on the way out and back again on the way in.
 */
using System;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services87.Wcf;
using ZenreTix.Services87;
using ZenreTix.Services87.Converters;


namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
	/// <exclude />
	[AgentRemote(typeof(IDiagnosticsAgent), ServiceAgentVersion.Services87)]
	public class DiagnosticsAgentWcfProxy : SoWcfClient<IWcfDiagnosticsService>, IDiagnosticsAgent
	{
		

		/// <summary>
		/// The operation takes no arguments, so the request lambda returns without setting
		/// anything, and the response Execute returns is discarded.
		/// </summary>
		public void FlushCaches()
		{
			Execute<WcfDiagnosticsService.FlushCachesRequest, WcfDiagnosticsService.FlushCachesResponse>(request =>
				{
					return;
				},
				(service, request) =>
				{
					return service.FlushCaches(request);
				});
		}

		public string[] GetCacheNames()
		{
			// Only the Response member of the returned response is passed back to the caller, here
			// the array of cache names.
			return Execute<WcfDiagnosticsService.GetCacheNamesRequest, WcfDiagnosticsService.GetCacheNamesResponse>(request =>
				{
					return;
				},
				(service, request) =>
				{
					return service.GetCacheNames(request);
				}).Response;
		}

		public void FlushCachesByName(string[] cacheNames)
		{
			Execute<WcfDiagnosticsService.FlushCachesByNameRequest, WcfDiagnosticsService.FlushCachesByNameResponse>(request =>
				{
					
					// The caller's array reference is stored on the request as is, with no null
					// check or copy, so a null or empty array reaches the service unchanged.
					request.CacheNames = cacheNames;

					return;
				},
				(service, request) =>
				{
					return service.FlushCachesByName(request);
				});
		}

		public void LogViewState(String viewState)
		{
			Execute<WcfDiagnosticsService.LogViewStateRequest, WcfDiagnosticsService.LogViewStateResponse>(request =>
				{
					
					request.ViewState = viewState;

					return;
				},
				(service, request) =>
				{
					return service.LogViewState(request);
				});
		}


		/// <summary>
		/// All eight flags are required and each is copied onto the request field with the matching
		/// name. The proxy cannot leave a setting untouched, so callers must pass the current value
		/// of every flag they do not mean to change.
		/// </summary>
		public void ChangeLogSettings(Boolean logWarning, Boolean logInformation, Boolean logSuccessAudit, Boolean logFailureAudit, Boolean logToEventLog, Boolean logToZenreTix, Boolean logToFile, Boolean logToTrace)
		{
			Execute<WcfDiagnosticsService.ChangeLogSettingsRequest, WcfDiagnosticsService.ChangeLogSettingsResponse>(request =>
				{
					
					request.LogWarning = logWarning;
					request.LogInformation = logInformation;
					request.LogSuccessAudit = logSuccessAudit;
					request.LogFailureAudit = logFailureAudit;
					request.LogToEventLog = logToEventLog;
					request.LogToZenreTix = logToZenreTix;
					request.LogToFile = logToFile;
					request.LogToTrace = logToTrace;

					return;
				},
				(service, request) =>
				{
					return service.ChangeLogSettings(request);
				});
		}
	
		public void AddWebAppUsage(WebAppUsage[] webAppUsages)
		{
			Execute<WcfDiagnosticsService.AddWebAppUsageRequest, WcfDiagnosticsService.AddWebAppUsageResponse>(request =>
				{
					 // The agent's WebAppUsage array is converted to the Services87 type before it
					 // is placed on the request.
					 request.WebAppUsages = WebAppUsageConverter.ToServices87(webAppUsages);

					return;
				},
				(service, request) =>
				{
					return service.AddWebAppUsage(request);
				});
		}
	

		public Boolean WebAppUsageExistsInPeriod(Int32 associateId, String viewState, DateTime fromDate)
		{
			// The Boolean answer is the response's Response value, returned directly with no
			// conversion.
			return Execute<WcfDiagnosticsService.WebAppUsageExistsInPeriodRequest, WcfDiagnosticsService.WebAppUsageExistsInPeriodResponse>(request =>
				{
					
					request.AssociateId = associateId;
					request.ViewState = viewState;
					request.FromDate = fromDate;

					return;
				},
				(service, request) =>
				{
					return service.WebAppUsageExistsInPeriod(request);
				}).Response;
		}
	

		public WebAppUsage[] GetWebAppUsagesForPeriod(DateTime fromDate, DateTime toDate, String searchTerm)
		{
			// The conversion runs after Execute completes and is applied to the Response array,
			// turning the Services87 records back into the agent's WebAppUsage type.
			return WebAppUsageConverter.FromServices87(Execute<WcfDiagnosticsService.GetWebAppUsagesForPeriodRequest, WcfDiagnosticsService.GetWebAppUsagesForPeriodResponse>(request =>
				{
					
					request.FromDate = fromDate;
					request.ToDate = toDate;
					request.SearchTerm = searchTerm;

					return;
				},
				(service, request) =>
				{
					return service.GetWebAppUsagesForPeriod(request);
				}).Response);
		}

		/// <summary>
		/// This and the following Collect methods use the same pattern as FlushCaches: an empty
		/// request, a single service call and an ignored response.
		/// </summary>
		public void CollectDataAdditions()
		{
			Execute<WcfDiagnosticsService.CollectDataAdditionsRequest, WcfDiagnosticsService.CollectDataAdditionsResponse>(request =>
				{
					return;
				},
				(service, request) =>
				{
					return service.CollectDataAdditions(request);
				});
		}

		public void CollectWinUsage()
		{
			Execute<WcfDiagnosticsService.CollectWinUsageRequest, WcfDiagnosticsService.CollectWinUsageResponse>(request =>
				{
					return;
				},
				(service, request) =>
				{
					return service.CollectWinUsage(request);
				});
		}

		public void CollectWebUsage()
		{
			Execute<WcfDiagnosticsService.CollectWebUsageRequest, WcfDiagnosticsService.CollectWebUsageResponse>(request =>
				{
					return;
				},
				(service, request) =>
				{
					return service.CollectWebUsage(request);
				});
		}

		public void CollectTableSizes()
		{
			Execute<WcfDiagnosticsService.CollectTableSizesRequest, WcfDiagnosticsService.CollectTableSizesResponse>(request =>
				{
					return;
				},
				(service, request) =>
				{
					return service.CollectTableSizes(request);
				});
		}

		/// <summary>
		/// Uses the same pattern with an empty request, calling the ResyncUsers operation and
		/// discarding its response.
		/// </summary>
		public void ResyncUsers()
		{
			Execute<WcfDiagnosticsService.ResyncUsersRequest, WcfDiagnosticsService.ResyncUsersResponse>(request =>
				{
					return;
				},
				(service, request) =>
				{
					return service.ResyncUsers(request);
				});
		}

	}
}
