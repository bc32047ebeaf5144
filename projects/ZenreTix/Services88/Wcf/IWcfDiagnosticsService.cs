/*
 * Declares the WCF diagnostics contract, published to clients as "Diagnostics", grouping cache
 * control, logging, usage-statistics collection, post-upgrade tasks and web app usage queries.
 * Cache calls work by name: GetCacheNames lists the caches that can be flushed, FlushCachesByName
 * clears the named ones and GetCacheState reports their opaque generation values, while
 * FlushCaches clears everything. Every operation is request-reply with request and response types
 * nested in WcfDiagnosticsService.
 */
using System;
using System.ServiceModel;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Indexer;
using ZenreTix.Util;

namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Declaration of WCF Diagnostics service to be exposed to the client
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                           ConfigurationName = "WcfDiagnosticsService",
                           Name = "Diagnostics")]
    [WsdlDocumentationAttribute("Declaration of Wcf web services for Diagnostics")]
    public interface IWcfDiagnosticsService
    {
        #region WcfDiagnosticsService

        #region Messages


        [WsdlDocumentationAttribute("Flushes all NetServer caches")]
        [System.ServiceModel.OperationContract()]
        WcfDiagnosticsService.FlushCachesResponse FlushCaches(WcfDiagnosticsService.FlushCachesRequest request);


        [WsdlDocumentationAttribute("Get the name of the caches that can be flushed")]
        [System.ServiceModel.OperationContract()]
        WcfDiagnosticsService.GetCacheNamesResponse GetCacheNames(WcfDiagnosticsService.GetCacheNamesRequest request);


        [WsdlDocumentationAttribute("Flushes all NetServer caches named")]
        [System.ServiceModel.OperationContract()]
        WcfDiagnosticsService.FlushCachesByNameResponse FlushCachesByName(WcfDiagnosticsService.FlushCachesByNameRequest request);


        /// <summary>
        /// The generation values are described as opaque, so clients should only compare two
        /// readings for change, for example one taken before and one after FlushCachesByName,
        /// rather than interpret the values.
        /// </summary>
        [WsdlDocumentationAttribute("Get the current generation value of the named caches. State is opaque.")]
        [System.ServiceModel.OperationContract()]
        WcfDiagnosticsService.GetCacheStateResponse GetCacheState(WcfDiagnosticsService.GetCacheStateRequest request);


        /// <summary>
        /// Although described as returning before server-side processing finishes, this is an
        /// ordinary request-reply OperationContract with IsOneWay left unset, so the client still
        /// waits for the LogViewStateResponse message.
        /// </summary>
        [WsdlDocumentationAttribute("Log a change in view state. The granularity of the logging depends on the current configuration. This call returns asynchronously, leaving the server to finish processing later on.")]
        [System.ServiceModel.OperationContract()]
        WcfDiagnosticsService.LogViewStateResponse LogViewState(WcfDiagnosticsService.LogViewStateRequest request);

        /// <summary>
        /// Changing these settings also changes the logging configuration that decides how finely
        /// LogViewState records view changes.
        /// </summary>
        [WsdlDocumentationAttribute("Change NetServer log settings.")]
        [System.ServiceModel.OperationContract()]
        WcfDiagnosticsService.ChangeLogSettingsResponse ChangeLogSettings(WcfDiagnosticsService.ChangeLogSettingsRequest request);


        /// <summary>
        /// This and the next four collection calls share one described pattern: no effect when
        /// opted out, an immediate return with the work on a background thread, and an update to
        /// the scheduler table that sets the next run time.
        /// </summary>
        [WsdlDocumentationAttribute("Collect and transmit usage statistics: Database Additions. If opted-out then this call does nothing. The call returns immediately (starting a background thread), and updates CS scheduler table to set the next run time.")]
        [System.ServiceModel.OperationContract()]
        WcfDiagnosticsService.CollectDataAdditionsResponse CollectDataAdditions(WcfDiagnosticsService.CollectDataAdditionsRequest request);


        [WsdlDocumentationAttribute("Collect and transmit usage statistics: Windows CRM Client Usage. If opted-out then this call does nothing. The call returns immediately (starting a background thread), and updates CS scheduler table to set the next run time.")]
        [System.ServiceModel.OperationContract()]
        WcfDiagnosticsService.CollectWinUsageResponse CollectWinUsage(WcfDiagnosticsService.CollectWinUsageRequest request);


        [WsdlDocumentationAttribute("Collect and transmit usage statistics: Web-based clients Usage. If opted-out then this call does nothing. The call returns immediately (starting a background thread), and updates CS scheduler table to set the next run time.")]
        [System.ServiceModel.OperationContract()]
        WcfDiagnosticsService.CollectWebUsageResponse CollectWebUsage(WcfDiagnosticsService.CollectWebUsageRequest request);


        [WsdlDocumentationAttribute("Collect and transmit usage statistics: Table Sizes. If opted-out then this call does nothing. The call returns immediately (starting a background thread), and updates CS scheduler table to set the next run time.")]
        [System.ServiceModel.OperationContract()]
        WcfDiagnosticsService.CollectTableSizesResponse CollectTableSizes(WcfDiagnosticsService.CollectTableSizesRequest request);


        [WsdlDocumentationAttribute("Resynchronize user information with ZenreTix Community, if opted-out then this call does nothing. The call returns immediately (starting a background thread), and updates CS scheduler table to set the next run time.")]
        [System.ServiceModel.OperationContract()]
        WcfDiagnosticsService.ResyncUsersResponse ResyncUsers(WcfDiagnosticsService.ResyncUsersRequest request);


        /// <summary>
        /// Tasks run here are described as idempotent and independent of the previous version, so
        /// running the call again after any upgrade must leave the same result as running it once;
        /// new tasks must also fit the few-minute limit the description sets.
        /// </summary>
        [WsdlDocumentationAttribute("After upgrading to a new fileset, there may be tasks that need to be done. Examples - import new TypicalSearches, if present. Tasks performed here need to be idempotent and independent of the actual upgrade jump (what was the previous version). They should complete in a reasonable time, not more than a few minutes maximum.")]
        [System.ServiceModel.OperationContract()]
        WcfDiagnosticsService.PerformTasksAfterUpgradeResponse PerformTasksAfterUpgrade(WcfDiagnosticsService.PerformTasksAfterUpgradeRequest request);


        [WsdlDocumentationAttribute("Adds WebApp usage to existing log")]
        [System.ServiceModel.OperationContract()]
        WcfDiagnosticsService.AddWebAppUsageResponse AddWebAppUsage(WcfDiagnosticsService.AddWebAppUsageRequest request);


        /// <summary>
        /// A negative associateId and DateTime.MinValue act as wildcards: for example, associateId
        /// -1 with a real FromDate asks whether anyone clicked the view state since that date,
        /// while both wildcards together ask whether it was ever clicked.
        /// </summary>
        [WsdlDocumentationAttribute("Returns true if viewState has been clicked at least once since FromDate, if asscoiateId < 0 or FromDate is DateTime.MinValue no restriction given for those parameters")]
        [System.ServiceModel.OperationContract()]
        WcfDiagnosticsService.WebAppUsageExistsInPeriodResponse WebAppUsageExistsInPeriod(WcfDiagnosticsService.WebAppUsageExistsInPeriodRequest request);


        /// <summary>
        /// The search term is optional, so a request without one returns every WebAppUsage in the
        /// period.
        /// </summary>
        [WsdlDocumentationAttribute("Get all WebAppUsages for a given period, that match an optional search term")]
        [System.ServiceModel.OperationContract()]
        WcfDiagnosticsService.GetWebAppUsagesForPeriodResponse GetWebAppUsagesForPeriod(WcfDiagnosticsService.GetWebAppUsagesForPeriodRequest request);


        #endregion Messages

        #endregion

    }
}
