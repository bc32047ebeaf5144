/*
 * Maps the IDiagnosticsAgent interface onto a WCF diagnostics service. Each supported method calls
 * the inherited Execute with two lambdas: the first fills in the request object Execute passes it
 * from the method's arguments, and the second sends that request through the service channel and
 * returns the typed response. Only GetCacheNames reads anything back from the response; the other
 * supported methods discard it. Four members throw NotSupportedException without contacting the
 * service.
 */
using System;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services86;
using Wcf = ZenreTix.Services86.Wcf;
using Converters = ZenreTix.Services86.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
	/// <summary>
	/// Ties this class to IDiagnosticsAgent and the Services86 agent version.
	/// </summary>
	[AgentRemote(typeof (IDiagnosticsAgent), ServiceAgentVersion.Services86)]
	public class DiagnosticsAgentWcfProxy : SoWcfClient<ZenreTix.Services86.Wcf.IWcfDiagnosticsService>, IDiagnosticsAgent
	{
		public void FlushCaches()
		{
			// The empty first lambda leaves every request field at its default, so the call
			// carries no arguments.
			Execute<Wcf.WcfDiagnosticsService.FlushCachesRequest, Wcf.WcfDiagnosticsService.FlushCachesResponse>(
				request =>
				{
				}
				,
				(service, request) =>
				{
					return service.FlushCaches(request);
				}
			);
		}

		public string[] GetCacheNames()
		{
			// The string array is taken from the response's Response property and returned as is.
			return Execute<Wcf.WcfDiagnosticsService.GetCacheNamesRequest, Wcf.WcfDiagnosticsService.GetCacheNamesResponse>(
				request =>
				{
				}
				,
				(service, request) =>
				{
					return service.GetCacheNames(request);
				}
			).Response;
		}

		public void FlushCachesByName(string[] cacheNames)
		{
			Execute<Wcf.WcfDiagnosticsService.FlushCachesByNameRequest, Wcf.WcfDiagnosticsService.FlushCachesByNameResponse>(
				request =>
				{
					// The caller's array goes to the request without a null or empty check here.
					request.CacheNames = cacheNames;
				}
				,
				(service, request) =>
				{
					return service.FlushCachesByName(request);
				}
			);
		}

		public void LogViewState(string viewState)
		{
			Execute<Wcf.WcfDiagnosticsService.LogViewStateRequest, Wcf.WcfDiagnosticsService.LogViewStateResponse>(
				request =>
				{
					request.ViewState = viewState;
				}
				,
				(service, request) =>
				{
					return service.LogViewState(request);
				}
			);
		}

		/// <summary>
		/// All eight parameters are bool, so arguments passed in the wrong order still compile;
		/// each one is copied to the request property of the same name.
		/// </summary>
		public void ChangeLogSettings(bool logWarning, bool logInformation, bool logSuccessAudit, bool logFailureAudit, bool logToEventLog, bool logToZenreTix, bool logToFile, bool logToTrace)
		{
			Execute<Wcf.WcfDiagnosticsService.ChangeLogSettingsRequest, Wcf.WcfDiagnosticsService.ChangeLogSettingsResponse>(
				request =>
				{
					request.LogWarning = logWarning;
					request.LogInformation = logInformation;
					request.LogSuccessAudit = logSuccessAudit;
					request.LogFailureAudit = logFailureAudit;
					request.LogToEventLog = logToEventLog;
					request.LogToZenreTix = logToZenreTix;
					request.LogToFile = logToFile;
					request.LogToTrace = logToTrace;
				}
				,
				(service, request) =>
				{
					return service.ChangeLogSettings(request);
				}
			);
		}

		public void AddWebAppUsage(WebAppUsage[] webAppUsages)
		{
			Execute<Wcf.WcfDiagnosticsService.AddWebAppUsageRequest, Wcf.WcfDiagnosticsService.AddWebAppUsageResponse>(
				request =>
				{
					// The agent-side WebAppUsage array is converted to the Services86 wire type
					// inside the request lambda, so conversion happens only when Execute runs that
					// lambda.
					request.WebAppUsages = Converters.WebAppUsageConverter.ToServices86(webAppUsages);
				}
				,
				(service, request) =>
				{
					return service.AddWebAppUsage(request);
				}
			);
		}

		public void CollectDataAdditions()
		{
			// Like the other Collect calls below, this sends an empty request and returns nothing
			// to the caller.
			Execute<Wcf.WcfDiagnosticsService.CollectDataAdditionsRequest, Wcf.WcfDiagnosticsService.CollectDataAdditionsResponse>(
				request =>
				{
				}
				,
				(service, request) =>
				{
					return service.CollectDataAdditions(request);
				}
			);
		}

		public void CollectWinUsage()
		{
			Execute<Wcf.WcfDiagnosticsService.CollectWinUsageRequest, Wcf.WcfDiagnosticsService.CollectWinUsageResponse>(
				request =>
				{
				}
				,
				(service, request) =>
				{
					return service.CollectWinUsage(request);
				}
			);
		}

		public void CollectWebUsage()
		{
			Execute<Wcf.WcfDiagnosticsService.CollectWebUsageRequest, Wcf.WcfDiagnosticsService.CollectWebUsageResponse>(
				request =>
				{
				}
				,
				(service, request) =>
				{
					return service.CollectWebUsage(request);
				}
			);
		}

		public void CollectTableSizes()
		{
			Execute<Wcf.WcfDiagnosticsService.CollectTableSizesRequest, Wcf.WcfDiagnosticsService.CollectTableSizesResponse>(
				request =>
				{
				}
				,
				(service, request) =>
				{
					return service.CollectTableSizes(request);
				}
			);
		}

		public void ResyncUsers()
		{
			// Sends an empty request, so the call passes no user data to the service.
			Execute<Wcf.WcfDiagnosticsService.ResyncUsersRequest, Wcf.WcfDiagnosticsService.ResyncUsersResponse>(
				request =>
				{
				}
				,
				(service, request) =>
				{
					return service.ResyncUsers(request);
				}
			);
		}

		/// <summary>
		/// This member and the three below throw before any request is built, so callers bound to
		/// this version must not use them.
		/// </summary>
		public string GetCacheState(string[] cacheNames)
		{
			throw new NotSupportedException();
		}

		public string PerformTasksAfterUpgrade()
		{
			throw new NotSupportedException();
		}

		public bool WebAppUsageExistsInPeriod(int associateId, string viewState, DateTime fromDate)
		{
			throw new NotSupportedException();
		}

		public WebAppUsage[] GetWebAppUsagesForPeriod(DateTime fromDate, DateTime toDate, string searchTerm)
		{
			throw new NotSupportedException();
		}
	}
}
