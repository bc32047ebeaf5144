/*
 * Implements IDiagnosticsAgent as a client of IWcfDiagnosticsService. Each method goes through one
 * Execute call of the SoWcfClient base, with a lambda that fills the request and a lambda that
 * calls the matching operation. Many operations take no arguments, so their filling lambda is
 * empty and this class sets nothing on the request. Strings, string arrays, booleans and dates are
 * set on requests and returned from response.Response without conversion. Only WebAppUsage arrays
 * pass through WebAppUsageConverter, in each direction. The class declares no fields.
 */
using WcfDiagnosticsService = ZenreTix.Services88.Wcf.WcfDiagnosticsService;
using System;

using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Plugins;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// As with the database table proxy, the attribute names the agent interface and the
    /// ServiceAgentVersion this class serves.
    /// </summary>
    [AgentRemote(typeof(IDiagnosticsAgent), ServiceAgentVersion.Services88)]
    public class DiagnosticsAgentWcfProxy : SoWcfClient<IWcfDiagnosticsService>, IDiagnosticsAgent
    {
        /// <summary>
        /// Takes no input and returns nothing. FlushCachesByName is the variant that sends a list
        /// of cache names.
        /// </summary>
        public void FlushCaches()
        {
            var response = Execute<WcfDiagnosticsService.FlushCachesRequest, WcfDiagnosticsService.FlushCachesResponse>(
                request =>
                {
                },
                (service, request) => service.FlushCaches(request));
            
        }
        /// <summary>
        /// The string array in response.Response is returned directly, with no conversion in this
        /// method.
        /// </summary>
        public System.String[] GetCacheNames()
        {
            var response = Execute<WcfDiagnosticsService.GetCacheNamesRequest, WcfDiagnosticsService.GetCacheNamesResponse>(
                request =>
                {
                },
                (service, request) => service.GetCacheNames(request));
            
            return response.Response;
        }
        /// <summary>
        /// cacheNames goes onto the request as given, and this method does no check of its own for
        /// null or empty arrays.
        /// </summary>
        public void FlushCachesByName(System.String[] cacheNames)
        {
            var response = Execute<WcfDiagnosticsService.FlushCachesByNameRequest, WcfDiagnosticsService.FlushCachesByNameResponse>(
                request =>
                {
                    request.CacheNames = cacheNames;
                },
                (service, request) => service.FlushCachesByName(request));
            
        }
        /// <summary>
        /// Sends the same kind of name array as FlushCachesByName but returns the single string
        /// found in the response.
        /// </summary>
        public System.String GetCacheState(System.String[] cacheNames)
        {
            var response = Execute<WcfDiagnosticsService.GetCacheStateRequest, WcfDiagnosticsService.GetCacheStateResponse>(
                request =>
                {
                    request.CacheNames = cacheNames;
                },
                (service, request) => service.GetCacheState(request));
            
            return response.Response;
        }
        /// <summary>
        /// The view state string is forwarded unchanged, and nothing is read back from the
        /// response.
        /// </summary>
        public void LogViewState(System.String viewState)
        {
            var response = Execute<WcfDiagnosticsService.LogViewStateRequest, WcfDiagnosticsService.LogViewStateResponse>(
                request =>
                {
                    request.ViewState = viewState;
                },
                (service, request) => service.LogViewState(request));
            
        }
        /// <summary>
        /// All eight parameters are Boolean and each is copied to the request property of the same
        /// name. Arguments passed in the wrong order still compile and set the wrong flag. For
        /// example, a call with only the fifth argument true sets LogToEventLog alone.
        /// </summary>
        public void ChangeLogSettings(Boolean logWarning, Boolean logInformation, Boolean logSuccessAudit, Boolean logFailureAudit, Boolean logToEventLog, Boolean logToZenreTix, Boolean logToFile, Boolean logToTrace)
        {
            var response = Execute<WcfDiagnosticsService.ChangeLogSettingsRequest, WcfDiagnosticsService.ChangeLogSettingsResponse>(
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
                },
                (service, request) => service.ChangeLogSettings(request));
            
        }
        /// <summary>
        /// CollectDataAdditions, CollectWinUsage, CollectWebUsage, CollectTableSizes and
        /// ResyncUsers follow one pattern: an empty filling lambda, one call to the matching
        /// operation, and no value returned.
        /// </summary>
        public void CollectDataAdditions()
        {
            var response = Execute<WcfDiagnosticsService.CollectDataAdditionsRequest, WcfDiagnosticsService.CollectDataAdditionsResponse>(
                request =>
                {
                },
                (service, request) => service.CollectDataAdditions(request));
            
        }
        public void CollectWinUsage()
        {
            var response = Execute<WcfDiagnosticsService.CollectWinUsageRequest, WcfDiagnosticsService.CollectWinUsageResponse>(
                request =>
                {
                },
                (service, request) => service.CollectWinUsage(request));
            
        }
        public void CollectWebUsage()
        {
            var response = Execute<WcfDiagnosticsService.CollectWebUsageRequest, WcfDiagnosticsService.CollectWebUsageResponse>(
                request =>
                {
                },
                (service, request) => service.CollectWebUsage(request));
            
        }
        public void CollectTableSizes()
        {
            var response = Execute<WcfDiagnosticsService.CollectTableSizesRequest, WcfDiagnosticsService.CollectTableSizesResponse>(
                request =>
                {
                },
                (service, request) => service.CollectTableSizes(request));
            
        }
        public void ResyncUsers()
        {
            var response = Execute<WcfDiagnosticsService.ResyncUsersRequest, WcfDiagnosticsService.ResyncUsersResponse>(
                request =>
                {
                },
                (service, request) => service.ResyncUsers(request));
            
        }
        /// <summary>
        /// Returns the string in response.Response as it arrives, and this proxy does not parse or
        /// inspect it.
        /// </summary>
        public System.String PerformTasksAfterUpgrade()
        {
            var response = Execute<WcfDiagnosticsService.PerformTasksAfterUpgradeRequest, WcfDiagnosticsService.PerformTasksAfterUpgradeResponse>(
                request =>
                {
                },
                (service, request) => service.PerformTasksAfterUpgrade(request));
            
            return response.Response;
        }
        /// <summary>
        /// The WebAppUsage array is turned into its Services88 shape by
        /// WebAppUsageConverter.ToServices88 before it is placed on the request.
        /// </summary>
        public void AddWebAppUsage(WebAppUsage[] webAppUsages)
        {
            var response = Execute<WcfDiagnosticsService.AddWebAppUsageRequest, WcfDiagnosticsService.AddWebAppUsageResponse>(
                request =>
                {
                    request.WebAppUsages = global::ZenreTix.Services88.Converters.WebAppUsageConverter.ToServices88(webAppUsages);
                },
                (service, request) => service.AddWebAppUsage(request));
            
        }
        /// <summary>
        /// associateId, viewState and fromDate go over unchanged, and the Boolean answer is read
        /// straight from response.Response.
        /// </summary>
        public Boolean WebAppUsageExistsInPeriod(Int32 associateId, System.String viewState, System.DateTime fromDate)
        {
            var response = Execute<WcfDiagnosticsService.WebAppUsageExistsInPeriodRequest, WcfDiagnosticsService.WebAppUsageExistsInPeriodResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                    request.ViewState = viewState;
                    request.FromDate = fromDate;
                },
                (service, request) => service.WebAppUsageExistsInPeriod(request));
            
            return response.Response;
        }
        /// <summary>
        /// The date range and search term are passed as given, and the returned array is mapped
        /// back to local WebAppUsage objects by WebAppUsageConverter.FromServices88.
        /// </summary>
        public WebAppUsage[] GetWebAppUsagesForPeriod(System.DateTime fromDate, System.DateTime toDate, System.String searchTerm)
        {
            var response = Execute<WcfDiagnosticsService.GetWebAppUsagesForPeriodRequest, WcfDiagnosticsService.GetWebAppUsagesForPeriodResponse>(
                request =>
                {
                    request.FromDate = fromDate;
                    request.ToDate = toDate;
                    request.SearchTerm = searchTerm;
                },
                (service, request) => service.GetWebAppUsagesForPeriod(request));
            
            return global::ZenreTix.Services88.Converters.WebAppUsageConverter.FromServices88(response.Response);
        }
    }
}
