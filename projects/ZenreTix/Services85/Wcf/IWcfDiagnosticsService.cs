/*
 * Declares the Diagnostics service contract as eleven request-reply operations, each taking one
 * request message and returning one response message nested in WcfDiagnosticsService. With the
 * attribute defaults, WCF names each operation after its method and builds its action from the
 * contract namespace, "/Diagnostics/" and that name, so renaming a method breaks existing clients.
 * The contract sets no session or initiating rules, so these calls may arrive in any order.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the Diagnostics web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Diagnostics", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfDiagnosticsService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Diagnostics")]
    public interface IWcfDiagnosticsService
    {
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDiagnosticsService.FlushCachesResponse FlushCaches(ZenreTix.Services85.Wcf.WcfDiagnosticsService.FlushCachesRequest request);

        /// <summary>
        /// The operation is request-reply, so a synchronous proxy call blocks until
        /// GetCacheNamesResponse comes back.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDiagnosticsService.GetCacheNamesResponse GetCacheNames(ZenreTix.Services85.Wcf.WcfDiagnosticsService.GetCacheNamesRequest request);

        /// <summary>
        /// Method names must stay unique in a contract. A second FlushCaches overload would make
        /// WCF reject the contract when the host or channel is built.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDiagnosticsService.FlushCachesByNameResponse FlushCachesByName(ZenreTix.Services85.Wcf.WcfDiagnosticsService.FlushCachesByNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDiagnosticsService.LogViewStateResponse LogViewState(ZenreTix.Services85.Wcf.WcfDiagnosticsService.LogViewStateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDiagnosticsService.ChangeLogSettingsResponse ChangeLogSettings(ZenreTix.Services85.Wcf.WcfDiagnosticsService.ChangeLogSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDiagnosticsService.AddWebAppUsageResponse AddWebAppUsage(ZenreTix.Services85.Wcf.WcfDiagnosticsService.AddWebAppUsageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDiagnosticsService.CollectDataAdditionsResponse CollectDataAdditions(ZenreTix.Services85.Wcf.WcfDiagnosticsService.CollectDataAdditionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDiagnosticsService.CollectWinUsageResponse CollectWinUsage(ZenreTix.Services85.Wcf.WcfDiagnosticsService.CollectWinUsageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDiagnosticsService.CollectWebUsageResponse CollectWebUsage(ZenreTix.Services85.Wcf.WcfDiagnosticsService.CollectWebUsageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDiagnosticsService.CollectTableSizesResponse CollectTableSizes(ZenreTix.Services85.Wcf.WcfDiagnosticsService.CollectTableSizesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfDiagnosticsService.ResyncUsersResponse ResyncUsers(ZenreTix.Services85.Wcf.WcfDiagnosticsService.ResyncUsersRequest request);
    }
}
