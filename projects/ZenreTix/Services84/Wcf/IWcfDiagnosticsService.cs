/*
 * Declares the request-reply operations of the Diagnostics service. Each method takes one request
 * message type and returns one response message type, both defined under WcfDiagnosticsService, so
 * an operation's inputs and outputs change by editing those types rather than the method
 * signature. ConfigurationName lets endpoint configuration refer to this contract as
 * WcfDiagnosticsService instead of the full interface name. Any class implementing the interface
 * must provide all eleven operations.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the Diagnostics web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Diagnostics", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfDiagnosticsService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Diagnostics")]
    public interface IWcfDiagnosticsService
    {
        /// <summary>
        /// OperationContractAttribute has no arguments, so the wire operation name is the method
        /// name. The default Action is the contract namespace followed by /Diagnostics/FlushCaches,
        /// and renaming the method changes it for existing clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDiagnosticsService.FlushCachesResponse FlushCaches(ZenreTix.Services84.Wcf.WcfDiagnosticsService.FlushCachesRequest request);

        /// <summary>
        /// The reply to GetCacheNames uses the default reply Action, which is the request Action
        /// with Response appended.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDiagnosticsService.GetCacheNamesResponse GetCacheNames(ZenreTix.Services84.Wcf.WcfDiagnosticsService.GetCacheNamesRequest request);

        /// <summary>
        /// FlushCachesByName must keep a name distinct from FlushCaches, because WCF rejects two
        /// operations with the same name in one contract. Overloads cannot be used here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDiagnosticsService.FlushCachesByNameResponse FlushCachesByName(ZenreTix.Services84.Wcf.WcfDiagnosticsService.FlushCachesByNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDiagnosticsService.LogViewStateResponse LogViewState(ZenreTix.Services84.Wcf.WcfDiagnosticsService.LogViewStateRequest request);

        /// <summary>
        /// No operation sets IsOneWay, so ChangeLogSettings, like every call in this contract,
        /// waits for a reply message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDiagnosticsService.ChangeLogSettingsResponse ChangeLogSettings(ZenreTix.Services84.Wcf.WcfDiagnosticsService.ChangeLogSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDiagnosticsService.AddWebAppUsageResponse AddWebAppUsage(ZenreTix.Services84.Wcf.WcfDiagnosticsService.AddWebAppUsageRequest request);

        /// <summary>
        /// CollectDataAdditions, CollectWinUsage, CollectWebUsage and CollectTableSizes are four
        /// separate operations, each with its own request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDiagnosticsService.CollectDataAdditionsResponse CollectDataAdditions(ZenreTix.Services84.Wcf.WcfDiagnosticsService.CollectDataAdditionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDiagnosticsService.CollectWinUsageResponse CollectWinUsage(ZenreTix.Services84.Wcf.WcfDiagnosticsService.CollectWinUsageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDiagnosticsService.CollectWebUsageResponse CollectWebUsage(ZenreTix.Services84.Wcf.WcfDiagnosticsService.CollectWebUsageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDiagnosticsService.CollectTableSizesResponse CollectTableSizes(ZenreTix.Services84.Wcf.WcfDiagnosticsService.CollectTableSizesRequest request);

        /// <summary>
        /// Dispatch matches on Action, not on declaration order, so operations can be moved within
        /// this interface without affecting clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfDiagnosticsService.ResyncUsersResponse ResyncUsers(ZenreTix.Services84.Wcf.WcfDiagnosticsService.ResyncUsersRequest request);
    }
}
