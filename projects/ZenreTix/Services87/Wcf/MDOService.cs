/*
 * Exposes the IWcfMDOService operations by passing each request, together with a lambda, to the
 * inherited Execute method, which supplies the MDOAgent instance that the lambda receives. Each
 * lambda copies fields from the request into the matching agent call and stores the agent's result
 * in the Response property of a new response object. The class declares no fields of its own, and
 * its operations do not call one another or depend on call order.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Web service class of IWcfMDOService: each operation runs on the versioned MDOAgent.
    /// </summary>
    public class MDOService : SoWcfService<ZenreTix.Services87.MDOAgent>, IWcfMDOService
    {
        /// <summary>
        /// Passes Name, ForceFlatList, AdditionalInfo and OnlyHistory in the agent's parameter
        /// order, so any reordering here must match the agent's signature.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfMDOService.GetListResponse GetList(global::ZenreTix.Services87.Wcf.WcfMDOService.GetListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfMDOService.GetListResponse { Response = agent.GetList(request.Name, request.ForceFlatList, request.AdditionalInfo, request.OnlyHistory) });
        }

        /// <summary>
        /// Takes the same arguments as GetList, with HistoryItems placed before OnlyHistory.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfMDOService.GetListWithHistoryResponse GetListWithHistory(global::ZenreTix.Services87.Wcf.WcfMDOService.GetListWithHistoryRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfMDOService.GetListWithHistoryResponse { Response = agent.GetListWithHistory(request.Name, request.ForceFlatList, request.AdditionalInfo, request.HistoryItems, request.OnlyHistory) });
        }

        /// <summary>
        /// Unlike GetList, sends no ForceFlatList or OnlyHistory and passes SearchValue after
        /// AdditionalInfo.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfMDOService.GetListWithRestrictionResponse GetListWithRestriction(global::ZenreTix.Services87.Wcf.WcfMDOService.GetListWithRestrictionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfMDOService.GetListWithRestrictionResponse { Response = agent.GetListWithRestriction(request.Name, request.AdditionalInfo, request.SearchValue) });
        }

        /// <summary>
        /// Forwards only the list Name, so any other fields on the request do not reach the agent.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfMDOService.GetSimpleListResponse GetSimpleList(global::ZenreTix.Services87.Wcf.WcfMDOService.GetSimpleListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfMDOService.GetSimpleListResponse { Response = agent.GetSimpleList(request.Name) });
        }

        /// <summary>
        /// Reads ListName rather than Name, plus the Id of the single item to fetch.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfMDOService.GetListItemResponse GetListItem(global::ZenreTix.Services87.Wcf.WcfMDOService.GetListItemRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfMDOService.GetListItemResponse { Response = agent.GetListItem(request.ListName, request.Id) });
        }

        /// <summary>
        /// Uses no request fields, but the request is still passed to Execute along with the
        /// lambda.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfMDOService.GetListNamesResponse GetListNames(global::ZenreTix.Services87.Wcf.WcfMDOService.GetListNamesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfMDOService.GetListNamesResponse { Response = agent.GetListNames() });
        }

        /// <summary>
        /// Forwards the list Name and returns whatever identifier the agent resolves for it.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfMDOService.GetListIdByListNameResponse GetListIdByListName(global::ZenreTix.Services87.Wcf.WcfMDOService.GetListIdByListNameRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfMDOService.GetListIdByListNameResponse { Response = agent.GetListIdByListName(request.Name) });
        }

        /// <summary>
        /// Selectable counterpart of GetSimpleList, with the same single Name argument.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfMDOService.GetSelectableSimpleListResponse GetSelectableSimpleList(global::ZenreTix.Services87.Wcf.WcfMDOService.GetSelectableSimpleListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfMDOService.GetSelectableSimpleListResponse { Response = agent.GetSelectableSimpleList(request.Name) });
        }

        /// <summary>
        /// Mirrors GetListWithRestriction's arguments, calling the selectable agent method instead.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfMDOService.GetSelectableListWithRestrictionResponse GetSelectableListWithRestriction(global::ZenreTix.Services87.Wcf.WcfMDOService.GetSelectableListWithRestrictionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfMDOService.GetSelectableListWithRestrictionResponse { Response = agent.GetSelectableListWithRestriction(request.Name, request.AdditionalInfo, request.SearchValue) });
        }

        /// <summary>
        /// Mirrors GetListWithHistory's five arguments in the same order.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfMDOService.GetSelectableListWithHistoryResponse GetSelectableListWithHistory(global::ZenreTix.Services87.Wcf.WcfMDOService.GetSelectableListWithHistoryRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfMDOService.GetSelectableListWithHistoryResponse { Response = agent.GetSelectableListWithHistory(request.Name, request.ForceFlatList, request.AdditionalInfo, request.HistoryItems, request.OnlyHistory) });
        }

        /// <summary>
        /// Mirrors GetList's four arguments in the same order.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfMDOService.GetSelectableListResponse GetSelectableList(global::ZenreTix.Services87.Wcf.WcfMDOService.GetSelectableListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfMDOService.GetSelectableListResponse { Response = agent.GetSelectableList(request.Name, request.ForceFlatList, request.AdditionalInfo, request.OnlyHistory) });
        }

        /// <summary>
        /// Sends SelectableMDOList to the agent along with Name and AdditionalInfo, so it carries a
        /// list into the agent rather than only reading one back.
        /// </summary>
        public global::ZenreTix.Services87.Wcf.WcfMDOService.SetSelectedResponse SetSelected(global::ZenreTix.Services87.Wcf.WcfMDOService.SetSelectedRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfMDOService.SetSelectedResponse { Response = agent.SetSelected(request.Name, request.AdditionalInfo, request.SelectableMDOList) });
        }
    }
}
