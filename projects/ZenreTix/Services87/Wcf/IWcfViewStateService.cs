using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Declaration of Wcf web services for ViewState
    /// </summary>
    [WsdlDocumentation("Declaration of Wcf web services for ViewState")]
    [ServiceContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName = "WcfViewStateService", Name = "ViewState")]
    public interface IWcfViewStateService
    {
        /// <summary>
        /// Gets a History object..
        /// </summary>
        [WsdlDocumentation("Gets a History object..")]
        [OperationContract]
        WcfViewStateService.GetHistoryResponse GetHistory(WcfViewStateService.GetHistoryRequest request);

        /// <summary>
        /// Get the current (most recent) value of the history list. This is the item with rank = 1. If no item exists a default value is returned. This is usually the first item in the table representing the history list.
        /// </summary>
        [WsdlDocumentation("Get the current (most recent) value of the history list. This is the item with rank = 1. If no item exists a default value is returned. This is usually the first item in the table representing the history list.")]
        [OperationContract]
        WcfViewStateService.GetCurrentResponse GetCurrent(WcfViewStateService.GetCurrentRequest request);

        /// <summary>
        /// Saving the current history item. This history item is saved with Rank = 1, and all the remaining elements rank values are shifted one down. The list is maintained with the max lenght of the History list length preference.
        /// </summary>
        [WsdlDocumentation("Saving the current history item. This history item is saved with Rank = 1, and all the remaining elements rank values are shifted one down. The list is maintained with the max lenght of the History list length preference.")]
        [OperationContract]
        WcfViewStateService.SaveCurrentResponse SaveCurrent(WcfViewStateService.SaveCurrentRequest request);

        /// <summary>
        /// Returns the next current item. If no item exists a default value is returned. This is usually the first item in the table representing the history list.
        /// </summary>
        [WsdlDocumentation("Returns the next current item. If no item exists a default value is returned. This is usually the first item in the table representing the history list.")]
        [OperationContract]
        WcfViewStateService.GetNextCurrentResponse GetNextCurrent(WcfViewStateService.GetNextCurrentRequest request);

        /// <summary>
        /// Returns the previous current item. If no item exists a default value is returned. This is usually the first item in the table representing the history list.
        /// </summary>
        [WsdlDocumentation("Returns the previous current item. If no item exists a default value is returned. This is usually the first item in the table representing the history list.")]
        [OperationContract]
        WcfViewStateService.GetPreviousCurrentResponse GetPreviousCurrent(WcfViewStateService.GetPreviousCurrentRequest request);

        /// <summary>
        /// Deletes the history element
        /// </summary>
        [WsdlDocumentation("Deletes the history element")]
        [OperationContract]
        WcfViewStateService.DeleteHistoryResponse DeleteHistory(WcfViewStateService.DeleteHistoryRequest request);

        /// <summary>
        /// Returns all history items that belong to the currently logged in user
        /// </summary>
        [WsdlDocumentation("Returns all history items that belong to the currently logged in user")]
        [OperationContract]
        WcfViewStateService.GetHistoriesResponse GetHistories(WcfViewStateService.GetHistoriesRequest request);

        /// <summary>
        /// Returns the named history list that belong to the currently logged in user
        /// </summary>
        [WsdlDocumentation("Returns the named history list that belong to the currently logged in user")]
        [OperationContract]
        WcfViewStateService.GetHistoriesByNameResponse GetHistoriesByName(WcfViewStateService.GetHistoriesByNameRequest request);

        /// <summary>
        /// Returns the named history lists that belong to the currently logged in user
        /// </summary>
        [WsdlDocumentation("Returns the named history lists that belong to the currently logged in user")]
        [OperationContract]
        WcfViewStateService.GetHistoriesByNamesResponse GetHistoriesByNames(WcfViewStateService.GetHistoriesByNamesRequest request);

        /// <summary>
        /// Replaces the existing history-list for the currently logged in user. All elements must belong to the same history list. If not they are ignored.
        /// </summary>
        [WsdlDocumentation("Replaces the existing history-list for the currently logged in user. All elements must belong to the same history list. If not they are ignored.")]
        [OperationContract]
        WcfViewStateService.SaveHistoriesResponse SaveHistories(WcfViewStateService.SaveHistoriesRequest request);

        /// <summary>
        /// Get the logged on user's preferred history list length. Will return the system preference if no user preferences are available.
        /// </summary>
        [WsdlDocumentation("Get the logged on user's preferred history list length. Will return the system preference if no user preferences are available.")]
        [OperationContract]
        WcfViewStateService.GetHistoryLengthPrefValueResponse GetHistoryLengthPrefValue(WcfViewStateService.GetHistoryLengthPrefValueRequest request);

        /// <summary>
        /// Set the logged on user's preferred history list length.
        /// </summary>
        [WsdlDocumentation("Set the logged on user's preferred history list length.")]
        [OperationContract]
        WcfViewStateService.SetHistoryLengthPrefValueResponse SetHistoryLengthPrefValue(WcfViewStateService.SetHistoryLengthPrefValueRequest request);

        /// <summary>
        /// Saves the history elements as the current value for their respective lists. If more than one item is submitted for the same list, they are added sequently, meaning that the last one is the most current.
        /// </summary>
        [WsdlDocumentation("Saves the history elements as the current value for their respective lists. If more than one item is submitted for the same list, they are added sequently, meaning that the last one is the most current.")]
        [OperationContract]
        WcfViewStateService.SaveCurrentsResponse SaveCurrents(WcfViewStateService.SaveCurrentsRequest request);

        /// <summary>
        /// Returns history data for the named entities and the given ids - which may not directly correspond to the current history records in the database.<para />Use this method if you know exactly which items you need, regardless of whether they are in the current history or not.<para />The history in the database is not changed or even looked at by this method.
        /// </summary>
        [WsdlDocumentation("Returns history data for the named entities and the given ids - which may not directly correspond to the current history records in the database.<para/>Use this method if you know exactly which items you need, regardless of whether they are in the current history or not.<para/>The history in the database is not changed or even looked at by this method.")]
        [OperationContract]
        WcfViewStateService.GetHistoriesByNamesAndIdsResponse GetHistoriesByNamesAndIds(WcfViewStateService.GetHistoriesByNamesAndIdsRequest request);
    }
}
