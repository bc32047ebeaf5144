/*
 * Implements the diagnostics agent contract as a client of a Services85 WCF diagnostics service.
 * Every supported method calls the inherited Execute with two lambdas: the first fills a typed
 * request object from the method's arguments, and the second passes that request to the matching
 * service operation. Only GetCacheNames reads anything back from the response. The other supported
 * methods discard the response, and the last four members throw NotSupportedException instead of
 * making a call.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services85;

/// <summary>
/// The attribute links this proxy to IDiagnosticsAgent and to ServiceAgentVersion.Services85, so it
/// carries the agent calls for that service version.
/// </summary>
[AgentRemote(typeof(IDiagnosticsAgent), ServiceAgentVersion.Services85)]
public class DiagnosticsAgentWcfProxy : SoWcfClient<IWcfDiagnosticsService>, IDiagnosticsAgent
{
    public void FlushCaches()
    {
        // The first lambda is empty because the flush operation takes no arguments, so the request
        // goes out with its default field values.
        Execute<WcfDiagnosticsService.FlushCachesRequest, WcfDiagnosticsService.FlushCachesResponse>(
            request =>
            {
            }, (service, request) => service.FlushCaches(request));
    }

    public string[] GetCacheNames()
    {
        // The request goes out unchanged, and the names come back in the typed response.
        var result = Execute<WcfDiagnosticsService.GetCacheNamesRequest, WcfDiagnosticsService.GetCacheNamesResponse>(
            request =>
            {
            }, (service, request) => service.GetCacheNames(request));

        // Hands back the response's Response array directly, without copying or filtering it.
        return result.Response;
    }

    public void FlushCachesByName(string[] cacheNames)
    {
        Execute<WcfDiagnosticsService.FlushCachesByNameRequest, WcfDiagnosticsService.FlushCachesByNameResponse>(
            request =>
            {
                // The caller's array is assigned as it is, with no check for null or duplicate
                // names.
                request.CacheNames = cacheNames;
            }, (service, request) => service.FlushCachesByName(request));
    }

    public void LogViewState(string viewState)
    {
        Execute<WcfDiagnosticsService.LogViewStateRequest, WcfDiagnosticsService.LogViewStateResponse>(
            request =>
            {
                request.ViewState = viewState;
            }, (service, request) => service.LogViewState(request));
    }

    /// <summary>
    /// Each of the eight flags is copied to the request field of the same name, so callers must
    /// pass every setting, not only the ones they want to change.
    /// </summary>
    public void ChangeLogSettings(bool logWarning, bool logInformation, bool logSuccessAudit, bool logFailureAudit,
        bool logToEventLog, bool logToZenreTix, bool logToFile, bool logToTrace)
    {
        Execute<WcfDiagnosticsService.ChangeLogSettingsRequest, WcfDiagnosticsService.ChangeLogSettingsResponse>(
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
            }, (service, request) => service.ChangeLogSettings(request));
    }

    public void AddWebAppUsage(WebAppUsage[] webAppUsages)
    {
        Execute<WcfDiagnosticsService.AddWebAppUsageRequest, WcfDiagnosticsService.AddWebAppUsageResponse>(
            request =>
            {
                // The client-side WebAppUsage array is passed through
                // WebAppUsageConverter.ToServices85 first, because the request field expects the
                // Services85 form of the data.
                request.WebAppUsages = WebAppUsageConverter.ToServices85(webAppUsages);
            }, (service, request) => service.AddWebAppUsage(request));
    }

    public void CollectDataAdditions()
    {
        // This collection call and the four after it follow one pattern: an empty request and no
        // result returned to the caller.
        Execute<WcfDiagnosticsService.CollectDataAdditionsRequest, WcfDiagnosticsService.CollectDataAdditionsResponse>(
            request =>
            {
            }, (service, request) => service.CollectDataAdditions(request));
    }

    public void CollectWinUsage()
    {
        Execute<WcfDiagnosticsService.CollectWinUsageRequest, WcfDiagnosticsService.CollectWinUsageResponse>(
            request =>
            {
            }, (service, request) => service.CollectWinUsage(request));
    }

    public void CollectWebUsage()
    {
        Execute<WcfDiagnosticsService.CollectWebUsageRequest, WcfDiagnosticsService.CollectWebUsageResponse>(
            request =>
            {
            }, (service, request) => service.CollectWebUsage(request));
    }

    public void CollectTableSizes()
    {
        Execute<WcfDiagnosticsService.CollectTableSizesRequest, WcfDiagnosticsService.CollectTableSizesResponse>(
            request =>
            {
            }, (service, request) => service.CollectTableSizes(request));
    }

    public void ResyncUsers()
    {
        Execute<WcfDiagnosticsService.ResyncUsersRequest, WcfDiagnosticsService.ResyncUsersResponse>(
            request =>
            {
            }, (service, request) => service.ResyncUsers(request));
    }

    public string GetCacheState(string[] cacheNames)
    {
        // This member and the three below it make no service call at all; a caller using this
        // proxy gets NotSupportedException every time.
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
