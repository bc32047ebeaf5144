namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.Services84.Converters;
    using ZenreTix.Services84.Wcf;
    using WCF = ZenreTix.Services84.Wcf.WcfDiagnosticsService;

    /// <summary>
    /// Registered as the remote implementation of IDiagnosticsAgent for service version v84, and
    /// each method hands its work to the SoWcfClient base through Execute: the first delegate fills
    /// the request and the second makes the call.
    /// </summary>
    [AgentRemote(typeof(IDiagnosticsAgent), ServiceAgentVersion.Services84)]
    public class DiagnosticsAgentWcfProxy : SoWcfClient<IWcfDiagnosticsService>, IDiagnosticsAgent, IAgent
    {
        /// <summary>
        /// Clear the caches
        /// </summary>
        public void FlushCaches()
        {
            // Nothing in the request needs to be set, which is why the setup delegate is empty.
            Execute<WCF.FlushCachesRequest, WCF.FlushCachesResponse>(
                (request) => { },
                (service, request) => { return service.FlushCaches(request); }
                );
        }

        /// <summary>
        /// Get the names of the cache groups
        /// </summary>
        public string[] GetCacheNames()
        {
            // Only the Response member of the reply reaches the caller, so the array comes back
            // exactly as the service sends it.
            return Execute<WCF.GetCacheNamesRequest, WCF.GetCacheNamesResponse>(
                (request) => { },
                (service, request) => { return service.GetCacheNames(request); }
                ).Response;
        }

        /// <summary>
        /// Clear the caches specified in the cacheNames parameter
        /// </summary>
        /// <param name="cacheNames"></param>
        public void FlushCachesByName(string[] cacheNames)
        {
            Execute<WCF.FlushCachesByNameRequest, WCF.FlushCachesByNameResponse>(
                (request) =>
                {
                    // The array goes into the request as it is, with no null or empty check and no
                    // dedup here, so how null, empty or duplicate names are handled depends on the
                    // service.
                    request.CacheNames = cacheNames;
                },
                (service, request) => { return service.FlushCachesByName(request); }
                );
        }

        /// <summary>
        /// Log the viewState in the SoShellserver
        /// </summary>
        /// <param name="viewState"></param>
        public void LogViewState(string viewState)
        {
            Execute<WCF.LogViewStateRequest, WCF.LogViewStateResponse>(
                (request) =>
                {
                    request.ViewState = viewState;
                },
                (service, request) => { return service.LogViewState(request); }
                );
        }

        /// <summary>
        /// Change the log settings
        /// </summary>
        /// <param name="logWarning">Log warnings</param>
        /// <param name="logInformation">Log information</param>
        /// <param name="logSuccessAudit">Log success audits</param>
        /// <param name="logFailureAudit">Log failure audits</param>
        /// <param name="logToEventLog">Log to event log</param>
        /// <param name="logToZenreTix">Log to ZenreTix database</param>
        /// <param name="logToFile">Log to file</param>
        /// <param name="logToTrace">Log to trace</param>
        public void ChangeLogSettings(bool logWarning, bool logInformation, bool logSuccessAudit, bool logFailureAudit, bool logToEventLog, bool logToZenreTix, bool logToFile, bool logToTrace)
        {
            // All eight flags are always sent together, so leaving out a setting counts as false
            // and is not left unchanged; to change one flag the caller has to pass the current
            // values of the other seven.
            Execute<WCF.ChangeLogSettingsRequest, WCF.ChangeLogSettingsResponse>(
                (request) =>
                {
                    request.LogWarning = logWarning;
                    request.LogInformation = logInformation;
                    request.LogSuccessAudit = logSuccessAudit;
                    request.LogFailureAudit = logFailureAudit;
                    request.LogToEventLog = logToEventLog;
                    request.LogToZenreTix = logToZenreTix;
                    request.LogToFile = logToFile;
                    request.LogToTrace = logToTrace;
                },
                (service, request) => { return service.ChangeLogSettings(request); }
                );
        }

        /// <summary>
        /// Add web application usage in SoLogServer
        /// </summary>
        /// <param name="webAppUsages">Collection of <see cref="WebAppUsage"/></param>
        public void AddWebAppUsage(WebAppUsage[] webAppUsages)
        {
            Execute<WCF.AddWebAppUsageRequest, WCF.AddWebAppUsageResponse>(
                (request) =>
                {
                    // The client WebAppUsage items have to be turned into the Services84 wire type
                    // before they can go into the request.
                    request.WebAppUsages = WebAppUsageConverter.ToServices84(webAppUsages);
                },
                (service, request) => { return service.AddWebAppUsage(request); }
                );
        }

        /// <summary>
        /// Collect call stats data not covered by prolog
        /// </summary>
        public void CollectDataAdditions()
        {
            // Like the other Collect methods, it sends an empty request and throws away the reply,
            // so the caller gets no result data back.
            Execute<WCF.CollectDataAdditionsRequest, WCF.CollectDataAdditionsResponse>(
                (request) => { },
                (service, request) => { return service.CollectDataAdditions(request); }
                );
        }

        /// <summary>
        /// Collect Win usage
        /// </summary>
        public void CollectWinUsage()
        {
            Execute<WCF.CollectWinUsageRequest, WCF.CollectWinUsageResponse>(
                (request) => { },
                (service, request) => { return service.CollectWinUsage(request); }
                );
        }

        /// <summary>
        /// Collect WebApp usage
        /// </summary>
        public void CollectWebUsage()
        {
            Execute<WCF.CollectWebUsageRequest, WCF.CollectWebUsageResponse>(
                (request) => { },
                (service, request) => { return service.CollectWebUsage(request); }
                );
        }

        /// <summary>
        /// Reports ZenreTix table sizes to ZenreTix table ExternalSessionInfo
        /// </summary>
        public void CollectTableSizes()
        {
            Execute<WCF.CollectTableSizesRequest, WCF.CollectTableSizesResponse>(
                (request) => { },
                (service, request) => { return service.CollectTableSizes(request); }
                );
        }

        /// <summary>
        /// Refresh domain users in current SoDirDb against AD/LDAP, restart ShellServer
        /// </summary>
        public void ResyncUsers()
        {
            // This can restart the remote ShellServer, so calls to it from other clients may fail
            // while it restarts.
            Execute<WCF.ResyncUsersRequest, WCF.ResyncUsersResponse>(
                (request) => { },
                (service, request) => { return service.ResyncUsers(request); }
                );
        }
    }
}
