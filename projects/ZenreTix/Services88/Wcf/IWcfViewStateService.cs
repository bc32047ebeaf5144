/*
 * Declares the ViewState WCF service contract. It has fourteen operations, and each one takes a
 * single request object and returns a single response object, both nested under
 * WcfViewStateService. Callers add data by changing those message types, not the method
 * signatures. ConfigurationName lets service configuration refer to the contract as
 * WcfViewStateService instead of by the interface's full type name.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the ViewState web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="ViewState", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfViewStateService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for ViewState")]
    public interface IWcfViewStateService
    {
        /// <summary>
        /// OperationContract is given no arguments, so the WSDL operation name is the method name
        /// and the exchange is request-reply. Renaming the method changes the published contract
        /// for existing clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfViewStateService.GetHistoryResponse GetHistory(ZenreTix.Services88.Wcf.WcfViewStateService.GetHistoryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfViewStateService.GetCurrentResponse GetCurrent(ZenreTix.Services88.Wcf.WcfViewStateService.GetCurrentRequest request);

        /// <summary>
        /// SaveCurrent and SaveCurrents are separate operations, so each has its own request type
        /// and its own WSDL entry.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfViewStateService.SaveCurrentResponse SaveCurrent(ZenreTix.Services88.Wcf.WcfViewStateService.SaveCurrentRequest request);

        /// <summary>
        /// GetNextCurrent and GetPreviousCurrent are two operations, not one operation with a
        /// direction field.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfViewStateService.GetNextCurrentResponse GetNextCurrent(ZenreTix.Services88.Wcf.WcfViewStateService.GetNextCurrentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfViewStateService.GetPreviousCurrentResponse GetPreviousCurrent(ZenreTix.Services88.Wcf.WcfViewStateService.GetPreviousCurrentRequest request);

        /// <summary>
        /// DeleteHistory still declares a response type. It is not one-way by default, so faults
        /// reach the caller.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfViewStateService.DeleteHistoryResponse DeleteHistory(ZenreTix.Services88.Wcf.WcfViewStateService.DeleteHistoryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfViewStateService.GetHistoriesResponse GetHistories(ZenreTix.Services88.Wcf.WcfViewStateService.GetHistoriesRequest request);

        /// <summary>
        /// GetHistoriesByName, GetHistoriesByNames and GetHistoriesByNamesAndIds are distinct
        /// operations. Their request types decide which keys a client sends.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfViewStateService.GetHistoriesByNameResponse GetHistoriesByName(ZenreTix.Services88.Wcf.WcfViewStateService.GetHistoriesByNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfViewStateService.GetHistoriesByNamesResponse GetHistoriesByNames(ZenreTix.Services88.Wcf.WcfViewStateService.GetHistoriesByNamesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfViewStateService.SaveHistoriesResponse SaveHistories(ZenreTix.Services88.Wcf.WcfViewStateService.SaveHistoriesRequest request);

        /// <summary>
        /// The getter and the setter of the history-length preference value are separate
        /// operations, each with its own message pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfViewStateService.GetHistoryLengthPrefValueResponse GetHistoryLengthPrefValue(ZenreTix.Services88.Wcf.WcfViewStateService.GetHistoryLengthPrefValueRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfViewStateService.SetHistoryLengthPrefValueResponse SetHistoryLengthPrefValue(ZenreTix.Services88.Wcf.WcfViewStateService.SetHistoryLengthPrefValueRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfViewStateService.SaveCurrentsResponse SaveCurrents(ZenreTix.Services88.Wcf.WcfViewStateService.SaveCurrentsRequest request);

        /// <summary>
        /// An operation added to this interface must also be implemented by every class that
        /// implements the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfViewStateService.GetHistoriesByNamesAndIdsResponse GetHistoriesByNamesAndIds(ZenreTix.Services88.Wcf.WcfViewStateService.GetHistoriesByNamesAndIdsRequest request);
    }
}
