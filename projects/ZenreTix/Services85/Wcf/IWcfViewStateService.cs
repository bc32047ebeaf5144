/*
 * Declares the ViewState WCF contract as fourteen two-way operations, each taking one request
 * message and returning one response message whose types are nested in WcfViewStateService. The
 * contract Name and Namespace in the attribute, together with each method name, make up the
 * operation identities that clients bind to, so changing any of them changes what existing clients
 * must send.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the ViewState web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="ViewState", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfViewStateService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for ViewState")]
    public interface IWcfViewStateService
    {
        /// <summary>
        /// With no arguments, OperationContractAttribute takes the operation name from the method
        /// name and leaves the operation two-way, so callers wait for GetHistoryResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoryResponse GetHistory(ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoryRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfViewStateService.GetCurrentResponse GetCurrent(ZenreTix.Services85.Wcf.WcfViewStateService.GetCurrentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfViewStateService.SaveCurrentResponse SaveCurrent(ZenreTix.Services85.Wcf.WcfViewStateService.SaveCurrentRequest request);

        /// <summary>
        /// GetNextCurrent and GetPreviousCurrent are separate operations with their own message
        /// types; nothing in this contract ties them to GetCurrent or SaveCurrent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfViewStateService.GetNextCurrentResponse GetNextCurrent(ZenreTix.Services85.Wcf.WcfViewStateService.GetNextCurrentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfViewStateService.GetPreviousCurrentResponse GetPreviousCurrent(ZenreTix.Services85.Wcf.WcfViewStateService.GetPreviousCurrentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfViewStateService.DeleteHistoryResponse DeleteHistory(ZenreTix.Services85.Wcf.WcfViewStateService.DeleteHistoryRequest request);

        /// <summary>
        /// GetHistories, GetHistoriesByName, GetHistoriesByNames and GetHistoriesByNamesAndIds are
        /// distinct methods because WCF operation names must be unique within a contract, so
        /// overloading one name would not work here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoriesResponse GetHistories(ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoriesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoriesByNameResponse GetHistoriesByName(ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoriesByNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoriesByNamesResponse GetHistoriesByNames(ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoriesByNamesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfViewStateService.SaveHistoriesResponse SaveHistories(ZenreTix.Services85.Wcf.WcfViewStateService.SaveHistoriesRequest request);

        /// <summary>
        /// The getter and the setter for the history length preference are separate operations, so
        /// reading and then writing the value takes two calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoryLengthPrefValueResponse GetHistoryLengthPrefValue(ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoryLengthPrefValueRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfViewStateService.SetHistoryLengthPrefValueResponse SetHistoryLengthPrefValue(ZenreTix.Services85.Wcf.WcfViewStateService.SetHistoryLengthPrefValueRequest request);

        /// <summary>
        /// SaveCurrents sits beside SaveCurrent as its own operation with its own message pair, so
        /// changing either one leaves the other's wire shape as it is.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfViewStateService.SaveCurrentsResponse SaveCurrents(ZenreTix.Services85.Wcf.WcfViewStateService.SaveCurrentsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoriesByNamesAndIdsResponse GetHistoriesByNamesAndIds(ZenreTix.Services85.Wcf.WcfViewStateService.GetHistoriesByNamesAndIdsRequest request);
    }
}
