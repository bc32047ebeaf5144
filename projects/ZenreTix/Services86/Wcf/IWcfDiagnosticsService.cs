/*
 * Declares the WCF contract published as "Diagnostics" with eleven two-way operations, each taking
 * one request and returning one response typed under WcfDiagnosticsService. Each action is the
 * Namespace, "/Diagnostics/" and the method name. None of the operations is one-way, so every
 * caller waits for a reply even where nothing is expected back.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the Diagnostics web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Diagnostics", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfDiagnosticsService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Diagnostics")]
    public interface IWcfDiagnosticsService
    {
        /// <summary>
        /// The action ends in "/Diagnostics/FlushCaches". FlushCachesByName is a separately named
        /// operation, not an overload.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDiagnosticsService.FlushCachesResponse FlushCaches(ZenreTix.Services86.Wcf.WcfDiagnosticsService.FlushCachesRequest request);

        /// <summary>
        /// The action ends in "/Diagnostics/GetCacheNames".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDiagnosticsService.GetCacheNamesResponse GetCacheNames(ZenreTix.Services86.Wcf.WcfDiagnosticsService.GetCacheNamesRequest request);

        /// <summary>
        /// The action ends in "/Diagnostics/FlushCachesByName", and it has its own request type,
        /// separate from FlushCachesRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDiagnosticsService.FlushCachesByNameResponse FlushCachesByName(ZenreTix.Services86.Wcf.WcfDiagnosticsService.FlushCachesByNameRequest request);

        /// <summary>
        /// The action ends in "/Diagnostics/LogViewState".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDiagnosticsService.LogViewStateResponse LogViewState(ZenreTix.Services86.Wcf.WcfDiagnosticsService.LogViewStateRequest request);

        /// <summary>
        /// The action ends in "/Diagnostics/ChangeLogSettings", and the reply action adds
        /// "Response".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDiagnosticsService.ChangeLogSettingsResponse ChangeLogSettings(ZenreTix.Services86.Wcf.WcfDiagnosticsService.ChangeLogSettingsRequest request);

        /// <summary>
        /// The action ends in "/Diagnostics/AddWebAppUsage".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDiagnosticsService.AddWebAppUsageResponse AddWebAppUsage(ZenreTix.Services86.Wcf.WcfDiagnosticsService.AddWebAppUsageRequest request);

        /// <summary>
        /// The four operations starting with "Collect" each have their own action. This one ends in
        /// "/Diagnostics/CollectDataAdditions".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDiagnosticsService.CollectDataAdditionsResponse CollectDataAdditions(ZenreTix.Services86.Wcf.WcfDiagnosticsService.CollectDataAdditionsRequest request);

        /// <summary>
        /// The action ends in "/Diagnostics/CollectWinUsage".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDiagnosticsService.CollectWinUsageResponse CollectWinUsage(ZenreTix.Services86.Wcf.WcfDiagnosticsService.CollectWinUsageRequest request);

        /// <summary>
        /// The action ends in "/Diagnostics/CollectWebUsage".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDiagnosticsService.CollectWebUsageResponse CollectWebUsage(ZenreTix.Services86.Wcf.WcfDiagnosticsService.CollectWebUsageRequest request);

        /// <summary>
        /// The action ends in "/Diagnostics/CollectTableSizes".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDiagnosticsService.CollectTableSizesResponse CollectTableSizes(ZenreTix.Services86.Wcf.WcfDiagnosticsService.CollectTableSizesRequest request);

        /// <summary>
        /// This is the last Diagnostics operation, with an action ending in
        /// "/Diagnostics/ResyncUsers". The client blocks until ResyncUsersResponse or a fault
        /// arrives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfDiagnosticsService.ResyncUsersResponse ResyncUsers(ZenreTix.Services86.Wcf.WcfDiagnosticsService.ResyncUsersRequest request);
    }
}
