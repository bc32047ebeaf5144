/*
 * Exposes cache, logging, usage-collection and maintenance operations over a DiagnosticsAgent.
 * Every method passes its request and a lambda to the inherited Execute, and the lambda forwards
 * request fields to the agent. Most agent calls here return nothing, so their lambdas call the
 * agent and then return an empty response that only marks completion. GetCacheNames,
 * GetCacheState, PerformTasksAfterUpgrade and the two web-app-usage queries do return data in
 * Response.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Web service class of IWcfDiagnosticsService: each operation runs on the versioned DiagnosticsAgent.
    /// </summary>
    public class DiagnosticsService : SoWcfService<ZenreTix.Services88.DiagnosticsAgent>, IWcfDiagnosticsService
    {
        public global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.FlushCachesResponse FlushCaches(global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.FlushCachesRequest request)
        {
            // FlushCaches calls the agent with no arguments. FlushCachesByName narrows the same
            // kind of call to the names in request.CacheNames.
            return Execute(request, agent => { agent.FlushCaches(); return new global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.FlushCachesResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.GetCacheNamesResponse GetCacheNames(global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.GetCacheNamesRequest request)
        {
            // The agent returns names with no input. GetCacheState and FlushCachesByName both take
            // a CacheNames collection from their requests.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.GetCacheNamesResponse { Response = agent.GetCacheNames() });
        }

        public global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.FlushCachesByNameResponse FlushCachesByName(global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.FlushCachesByNameRequest request)
        {
            // The CacheNames collection is forwarded as a single argument. The empty response is
            // created only after the agent returns.
            return Execute(request, agent => { agent.FlushCachesByName(request.CacheNames); return new global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.FlushCachesByNameResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.GetCacheStateResponse GetCacheState(global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.GetCacheStateRequest request)
        {
            // Same CacheNames field as FlushCachesByName, but here the agent's result is returned
            // in Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.GetCacheStateResponse { Response = agent.GetCacheState(request.CacheNames) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.LogViewStateResponse LogViewState(global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.LogViewStateRequest request)
        {
            // request.ViewState is forwarded as-is. A field of the same name is also sent by
            // WebAppUsageExistsInPeriod.
            return Execute(request, agent => { agent.LogViewState(request.ViewState); return new global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.LogViewStateResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.ChangeLogSettingsResponse ChangeLogSettings(global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.ChangeLogSettingsRequest request)
        {
            // Eight flags are passed positionally: LogWarning, LogInformation, LogSuccessAudit,
            // LogFailureAudit, LogToEventLog, LogToZenreTix, LogToFile, LogToTrace. If they share
            // a type, a swapped pair still compiles, so this list must be kept aligned with the
            // agent signature by hand.
            return Execute(request, agent => { agent.ChangeLogSettings(request.LogWarning, request.LogInformation, request.LogSuccessAudit, request.LogFailureAudit, request.LogToEventLog, request.LogToZenreTix, request.LogToFile, request.LogToTrace); return new global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.ChangeLogSettingsResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.CollectDataAdditionsResponse CollectDataAdditions(global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.CollectDataAdditionsRequest request)
        {
            // Each Collect operation calls a parameterless agent method and returns an empty
            // response. The caller learns only that the call finished, not what was gathered.
            return Execute(request, agent => { agent.CollectDataAdditions(); return new global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.CollectDataAdditionsResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.CollectWinUsageResponse CollectWinUsage(global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.CollectWinUsageRequest request)
        {
            // Same void pattern as CollectDataAdditions, with no request fields read.
            return Execute(request, agent => { agent.CollectWinUsage(); return new global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.CollectWinUsageResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.CollectWebUsageResponse CollectWebUsage(global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.CollectWebUsageRequest request)
        {
            // Same void pattern again; the request object reaches Execute but nothing is taken
            // from it.
            return Execute(request, agent => { agent.CollectWebUsage(); return new global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.CollectWebUsageResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.CollectTableSizesResponse CollectTableSizes(global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.CollectTableSizesRequest request)
        {
            // Same void pattern; any output stays on the agent side, since the response has no
            // payload.
            return Execute(request, agent => { agent.CollectTableSizes(); return new global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.CollectTableSizesResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.ResyncUsersResponse ResyncUsers(global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.ResyncUsersRequest request)
        {
            // ResyncUsers follows the same parameterless, void pattern.
            return Execute(request, agent => { agent.ResyncUsers(); return new global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.ResyncUsersResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.PerformTasksAfterUpgradeResponse PerformTasksAfterUpgrade(global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.PerformTasksAfterUpgradeRequest request)
        {
            // Unlike the other maintenance calls, PerformTasksAfterUpgrade returns the agent's
            // result in Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.PerformTasksAfterUpgradeResponse { Response = agent.PerformTasksAfterUpgrade() });
        }

        public global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.AddWebAppUsageResponse AddWebAppUsage(global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.AddWebAppUsageRequest request)
        {
            // request.WebAppUsages goes to the agent as one collection argument, and nothing comes
            // back but an empty response.
            return Execute(request, agent => { agent.AddWebAppUsage(request.WebAppUsages); return new global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.AddWebAppUsageResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.WebAppUsageExistsInPeriodResponse WebAppUsageExistsInPeriod(global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.WebAppUsageExistsInPeriodRequest request)
        {
            // The check sends AssociateId, ViewState and FromDate in that order and returns the
            // agent's result. No end date is supplied from here.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.WebAppUsageExistsInPeriodResponse { Response = agent.WebAppUsageExistsInPeriod(request.AssociateId, request.ViewState, request.FromDate) });
        }

        public global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.GetWebAppUsagesForPeriodResponse GetWebAppUsagesForPeriod(global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.GetWebAppUsagesForPeriodRequest request)
        {
            // The period query sends FromDate, ToDate and SearchTerm, and, unlike
            // WebAppUsageExistsInPeriod, no associate id.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfDiagnosticsService.GetWebAppUsagesForPeriodResponse { Response = agent.GetWebAppUsagesForPeriod(request.FromDate, request.ToDate, request.SearchTerm) });
        }
    }
}
