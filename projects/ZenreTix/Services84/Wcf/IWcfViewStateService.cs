/*
 * Declares the ViewState service contract as a set of message-style operations: each takes one
 * request type and returns one response type, both nested in WcfViewStateService, so inputs and
 * outputs are fields of those types rather than method parameters. ConfigurationName is the name
 * WCF uses to find this contract in service configuration, so it must stay in step with that
 * configuration. The WsdlDocumentation attribute attaches a fixed description string.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the ViewState web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="ViewState", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfViewStateService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for ViewState")]
    public interface IWcfViewStateService
    {
        /// <summary>
        /// Every OperationContractAttribute here is left at its defaults, so WCF uses the method
        /// name as the operation name; renaming any method changes the published operation that
        /// existing clients call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoryResponse GetHistory(ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfViewStateService.GetCurrentResponse GetCurrent(ZenreTix.Services84.Wcf.WcfViewStateService.GetCurrentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfViewStateService.SaveCurrentResponse SaveCurrent(ZenreTix.Services84.Wcf.WcfViewStateService.SaveCurrentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfViewStateService.GetNextCurrentResponse GetNextCurrent(ZenreTix.Services84.Wcf.WcfViewStateService.GetNextCurrentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfViewStateService.GetPreviousCurrentResponse GetPreviousCurrent(ZenreTix.Services84.Wcf.WcfViewStateService.GetPreviousCurrentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfViewStateService.DeleteHistoryResponse DeleteHistory(ZenreTix.Services84.Wcf.WcfViewStateService.DeleteHistoryRequest request);

        /// <summary>
        /// GetHistories, GetHistoriesByName, GetHistoriesByNames and GetHistoriesByNamesAndIds
        /// differ only in their request and response types; how each one selects its results is up
        /// to the implementing class.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesResponse GetHistories(ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNameResponse GetHistoriesByName(ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNamesResponse GetHistoriesByNames(ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNamesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfViewStateService.SaveHistoriesResponse SaveHistories(ZenreTix.Services84.Wcf.WcfViewStateService.SaveHistoriesRequest request);

        /// <summary>
        /// The get and set operations for the history-length value each have their own request and
        /// response type, so adding a field to one does not affect the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoryLengthPrefValueResponse GetHistoryLengthPrefValue(ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoryLengthPrefValueRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfViewStateService.SetHistoryLengthPrefValueResponse SetHistoryLengthPrefValue(ZenreTix.Services84.Wcf.WcfViewStateService.SetHistoryLengthPrefValueRequest request);

        /// <summary>
        /// SaveCurrents sits beside the single-item SaveCurrent above; each has its own message
        /// types, so the two can change independently.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfViewStateService.SaveCurrentsResponse SaveCurrents(ZenreTix.Services84.Wcf.WcfViewStateService.SaveCurrentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNamesAndIdsResponse GetHistoriesByNamesAndIds(ZenreTix.Services84.Wcf.WcfViewStateService.GetHistoriesByNamesAndIdsRequest request);
    }
}
