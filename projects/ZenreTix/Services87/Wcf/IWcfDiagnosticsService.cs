/*
 * Declares the Diagnostics contract, whose operation names cover cache flushing, logging settings,
 * usage recording and collection, table sizes and user resync. Each operation takes one request
 * object and returns one response object. None sets a Name, Action or one-way flag, so every call
 * waits for its response and takes its wire name from the method name. Configuration binds to the
 * contract as WcfDiagnosticsService. Adding an operation extends the WSDL without changing
 * existing messages. Renaming or removing one breaks clients built against the current WSDL.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the Diagnostics web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Diagnostics", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfDiagnosticsService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Diagnostics")]
    public interface IWcfDiagnosticsService
    {
        /// <summary>
        /// FlushCaches is request-reply even though its name suggests an action. The caller blocks
        /// until the FlushCachesResponse message arrives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDiagnosticsService.FlushCachesResponse FlushCaches(ZenreTix.Services87.Wcf.WcfDiagnosticsService.FlushCachesRequest request);

        /// <summary>
        /// The contract imposes no order between GetCacheNames and FlushCachesByName. Each call
        /// stands alone with its own request message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDiagnosticsService.GetCacheNamesResponse GetCacheNames(ZenreTix.Services87.Wcf.WcfDiagnosticsService.GetCacheNamesRequest request);

        /// <summary>
        /// FlushCachesByName has a distinct name because WCF rejects two operations with the same
        /// name in one contract. A method named FlushCaches with a different request type would
        /// need Name set on its attribute.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDiagnosticsService.FlushCachesByNameResponse FlushCachesByName(ZenreTix.Services87.Wcf.WcfDiagnosticsService.FlushCachesByNameRequest request);

        /// <summary>
        /// All input travels inside the single LogViewStateRequest object. Adding a second method
        /// parameter would change the message shape existing clients send.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDiagnosticsService.LogViewStateResponse LogViewState(ZenreTix.Services87.Wcf.WcfDiagnosticsService.LogViewStateRequest request);

        /// <summary>
        /// No FaultContractAttribute is declared, so the WSDL does not describe failures of this
        /// operation as typed faults.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDiagnosticsService.ChangeLogSettingsResponse ChangeLogSettings(ZenreTix.Services87.Wcf.WcfDiagnosticsService.ChangeLogSettingsRequest request);

        /// <summary>
        /// AddWebAppUsage, WebAppUsageExistsInPeriod and GetWebAppUsagesForPeriod each have their
        /// own request and response types, so a change to one leaves the others' messages intact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDiagnosticsService.AddWebAppUsageResponse AddWebAppUsage(ZenreTix.Services87.Wcf.WcfDiagnosticsService.AddWebAppUsageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDiagnosticsService.WebAppUsageExistsInPeriodResponse WebAppUsageExistsInPeriod(ZenreTix.Services87.Wcf.WcfDiagnosticsService.WebAppUsageExistsInPeriodRequest request);

        /// <summary>
        /// Any class implementing this interface must supply this method and every other one here.
        /// Adding an operation therefore forces a matching change in each implementation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDiagnosticsService.GetWebAppUsagesForPeriodResponse GetWebAppUsagesForPeriod(ZenreTix.Services87.Wcf.WcfDiagnosticsService.GetWebAppUsagesForPeriodRequest request);

        /// <summary>
        /// The four Collect operations below have separate request and response types, so their
        /// payloads can change independently.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDiagnosticsService.CollectDataAdditionsResponse CollectDataAdditions(ZenreTix.Services87.Wcf.WcfDiagnosticsService.CollectDataAdditionsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDiagnosticsService.CollectWinUsageResponse CollectWinUsage(ZenreTix.Services87.Wcf.WcfDiagnosticsService.CollectWinUsageRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDiagnosticsService.CollectWebUsageResponse CollectWebUsage(ZenreTix.Services87.Wcf.WcfDiagnosticsService.CollectWebUsageRequest request);

        /// <summary>
        /// CollectTableSizes follows the same request-reply rule: the client call returns only when
        /// CollectTableSizesResponse arrives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDiagnosticsService.CollectTableSizesResponse CollectTableSizes(ZenreTix.Services87.Wcf.WcfDiagnosticsService.CollectTableSizesRequest request);

        /// <summary>
        /// Because Action is left unset, renaming this method changes its SOAP action and breaks
        /// clients built against the current WSDL.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfDiagnosticsService.ResyncUsersResponse ResyncUsers(ZenreTix.Services87.Wcf.WcfDiagnosticsService.ResyncUsersRequest request);
    }
}
