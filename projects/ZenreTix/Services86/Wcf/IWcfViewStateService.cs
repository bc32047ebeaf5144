/*
 * Declares the operations of the ViewState WCF contract, each taking one request message and
 * returning one response message, both nested in WcfViewStateService. Hosts and clients find this
 * contract through its ConfigurationName, so that value must match the contract entries in
 * endpoint configuration.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the ViewState web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="ViewState", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfViewStateService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for ViewState")]
    public interface IWcfViewStateService
    {
        /// <summary>
        /// With no arguments, the attribute makes WCF use the method name as the operation name and
        /// build the SOAP action from the contract namespace, the name ViewState and that method
        /// name, so renaming any method here changes its wire action and breaks existing clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfViewStateService.GetHistoryResponse GetHistory(ZenreTix.Services86.Wcf.WcfViewStateService.GetHistoryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfViewStateService.GetCurrentResponse GetCurrent(ZenreTix.Services86.Wcf.WcfViewStateService.GetCurrentRequest request);

        /// <summary>
        /// Each operation takes a single message object, so adding data means changing the nested
        /// request and response classes rather than this signature.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfViewStateService.SaveCurrentResponse SaveCurrent(ZenreTix.Services86.Wcf.WcfViewStateService.SaveCurrentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfViewStateService.GetNextCurrentResponse GetNextCurrent(ZenreTix.Services86.Wcf.WcfViewStateService.GetNextCurrentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfViewStateService.GetPreviousCurrentResponse GetPreviousCurrent(ZenreTix.Services86.Wcf.WcfViewStateService.GetPreviousCurrentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfViewStateService.DeleteHistoryResponse DeleteHistory(ZenreTix.Services86.Wcf.WcfViewStateService.DeleteHistoryRequest request);

        /// <summary>
        /// The GetHistories variants must keep distinct method names, since WCF rejects two
        /// operations with the same name in one contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfViewStateService.GetHistoriesResponse GetHistories(ZenreTix.Services86.Wcf.WcfViewStateService.GetHistoriesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfViewStateService.GetHistoriesByNameResponse GetHistoriesByName(ZenreTix.Services86.Wcf.WcfViewStateService.GetHistoriesByNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfViewStateService.GetHistoriesByNamesResponse GetHistoriesByNames(ZenreTix.Services86.Wcf.WcfViewStateService.GetHistoriesByNamesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfViewStateService.SaveHistoriesResponse SaveHistories(ZenreTix.Services86.Wcf.WcfViewStateService.SaveHistoriesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfViewStateService.GetHistoryLengthPrefValueResponse GetHistoryLengthPrefValue(ZenreTix.Services86.Wcf.WcfViewStateService.GetHistoryLengthPrefValueRequest request);

        /// <summary>
        /// No IsOneWay is set on any operation here, so each is request-reply and callers wait for
        /// the response message even for setters.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfViewStateService.SetHistoryLengthPrefValueResponse SetHistoryLengthPrefValue(ZenreTix.Services86.Wcf.WcfViewStateService.SetHistoryLengthPrefValueRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfViewStateService.SaveCurrentsResponse SaveCurrents(ZenreTix.Services86.Wcf.WcfViewStateService.SaveCurrentsRequest request);

        /// <summary>
        /// A new operation needs its own OperationContract attribute, because WCF exposes no method
        /// of this interface that lacks it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfViewStateService.GetHistoriesByNamesAndIdsResponse GetHistoriesByNamesAndIds(ZenreTix.Services86.Wcf.WcfViewStateService.GetHistoriesByNamesAndIdsRequest request);
    }
}
