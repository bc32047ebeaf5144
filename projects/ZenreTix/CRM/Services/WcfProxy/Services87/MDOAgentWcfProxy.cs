/*
 * Forwards every IMDOAgent call over WCF to an IWcfMDOService endpoint through the Execute method
 * inherited from SoWcfClient. Each method follows the same path. A first lambda copies the
 * caller's arguments onto a typed request object, and a second lambda passes that request to the
 * matching service operation. The payload in the response's Response property is then returned,
 * run through a converter whenever the agent-side type differs from the Services87 wire type. The
 * class declares no fields of its own, so each call stands alone, and only SetSelected converts an
 * argument on the way out.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services87;
using ZenreTix.Services87.Converters;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services87 {
    /// <summary>
    /// Registers this proxy as the remote implementation of IMDOAgent for
    /// ServiceAgentVersion.Services87, so a different service version needs its own proxy class with
    /// its own attribute.
    /// </summary>
    [AgentRemote(typeof(IMDOAgent), ServiceAgentVersion.Services87)]
    public class MDOAgentWcfProxy : SoWcfClient<IWcfMDOService>, IMDOAgent {
        #region IMDOAgent Members

        /// <summary>
        /// Arguments are copied onto the request without checks, so a null name or additionalInfo
        /// reaches the service unchanged. The two flags are passed through as given.
        /// </summary>
        public MDOListItem[] GetList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory) {
            // The two generic arguments pair the request type filled by the first lambda with the
            // response type returned by the second. Both must belong to the same service
            // operation, or the lambdas will not type-check.
            WcfMDOService.GetListResponse response = base.Execute<WcfMDOService.GetListRequest, WcfMDOService.GetListResponse>((request) => {
                request.Name = name;
                request.ForceFlatList = forceFlatList;
                request.AdditionalInfo = additionalInfo;
                request.OnlyHistory = onlyHistory;
            }, (service, request) => {
                return service.GetList(request);
            });

            // MDOListItemConverter.FromServices87 maps the wire array in response.Response to the
            // agent's MDOListItem[] type, so callers never see Services87 types.
            return MDOListItemConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Same request as GetList plus historyItems. The caller's array reference is assigned to
        /// the request directly rather than copied.
        /// </summary>
        public MDOListItem[] GetListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory) {
            WcfMDOService.GetListWithHistoryResponse response = base.Execute<WcfMDOService.GetListWithHistoryRequest, WcfMDOService.GetListWithHistoryResponse>((request) => {
                request.Name = name;
                request.ForceFlatList = forceFlatList;
                request.AdditionalInfo = additionalInfo;
                request.HistoryItems = historyItems;
                request.OnlyHistory = onlyHistory;
            }, (service, request) => {
                return service.GetListWithHistory(request);
            });

            return MDOListItemConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Only name, additionalInfo and searchValue are set here. The flat-list and history fields
        /// used by GetList are not touched, so the service receives whatever the request type holds
        /// for them by default.
        /// </summary>
        public MDOListItem[] GetListWithRestriction(string name, string additionalInfo, string searchValue) {
            WcfMDOService.GetListWithRestrictionResponse response = base.Execute<WcfMDOService.GetListWithRestrictionRequest, WcfMDOService.GetListWithRestrictionResponse>((request) => {
                request.Name = name;
                request.AdditionalInfo = additionalInfo;
                request.SearchValue = searchValue;
            }, (service, request) => {
                return service.GetListWithRestriction(request);
            });

            return MDOListItemConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Narrowest list query: only the list name is sent, and the result goes through the same
        /// array converter as the other list methods.
        /// </summary>
        public MDOListItem[] GetSimpleList(string name) {
            WcfMDOService.GetSimpleListResponse response = base.Execute<WcfMDOService.GetSimpleListRequest, WcfMDOService.GetSimpleListResponse>((request) => {
                request.Name = name;
            }, (service, request) => {
                return service.GetSimpleList(request);
            });

            return MDOListItemConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Fetches a single entry by list name and numeric id. The converter's single-item form is
        /// used here, not the array form.
        /// </summary>
        public MDOListItem GetListItem(string listName, int id) {
            WcfMDOService.GetListItemResponse response = base.Execute<WcfMDOService.GetListItemRequest, WcfMDOService.GetListItemResponse>((request) => {
                request.ListName = listName;
                request.Id = id;
            }, (service, request) => {
                return service.GetListItem(request);
            });

            return MDOListItemConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// The operation takes no arguments, so the request-filling lambda does nothing. The string
        /// array is returned as-is because no conversion is needed.
        /// </summary>
        public string[] GetListNames() {
            WcfMDOService.GetListNamesResponse response = base.Execute<WcfMDOService.GetListNamesRequest, WcfMDOService.GetListNamesResponse>((request) => {
                return;
            }, (service, request) => {
                return service.GetListNames(request);
            });

            return response.Response;
        }

        /// <summary>
        /// The int result is returned directly, with no converter involved.
        /// </summary>
        public int GetListIdByListName(string name) {
            WcfMDOService.GetListIdByListNameResponse response = base.Execute<WcfMDOService.GetListIdByListNameRequest, WcfMDOService.GetListIdByListNameResponse>((request) => {
                request.Name = name;
            }, (service, request) => {
                return service.GetListIdByListName(request);
            });

            return response.Response;
        }

        /// <summary>
        /// The Selectable methods mirror the plain list methods, but their results go through
        /// SelectableMDOListItemConverter and come back as SelectableMDOListItem[].
        /// </summary>
        public SelectableMDOListItem[] GetSelectableSimpleList(string name) {
            WcfMDOService.GetSelectableSimpleListResponse response = base.Execute<WcfMDOService.GetSelectableSimpleListRequest, WcfMDOService.GetSelectableSimpleListResponse>((request) => {
                request.Name = name;
            }, (service, request) => {
                return service.GetSelectableSimpleList(request);
            });

            return SelectableMDOListItemConverter.FromServices87(response.Response);
        }

        public SelectableMDOListItem[] GetSelectableListWithRestriction(string name, string additionalInfo, string searchValue) {
            WcfMDOService.GetSelectableListWithRestrictionResponse response = base.Execute<WcfMDOService.GetSelectableListWithRestrictionRequest, WcfMDOService.GetSelectableListWithRestrictionResponse>((request) => {
                request.Name = name;
                request.AdditionalInfo = additionalInfo;
                request.SearchValue = searchValue;
            }, (service, request) => {
                return service.GetSelectableListWithRestriction(request);
            });

            return SelectableMDOListItemConverter.FromServices87(response.Response);
        }

        public SelectableMDOListItem[] GetSelectableListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory) {
            WcfMDOService.GetSelectableListWithHistoryResponse response = base.Execute<WcfMDOService.GetSelectableListWithHistoryRequest, WcfMDOService.GetSelectableListWithHistoryResponse>((request) => {
                request.Name = name;
                request.ForceFlatList = forceFlatList;
                request.AdditionalInfo = additionalInfo;
                request.HistoryItems = historyItems;
                request.OnlyHistory = onlyHistory;
            }, (service, request) => {
                return service.GetSelectableListWithHistory(request);
            });

            return SelectableMDOListItemConverter.FromServices87(response.Response);
        }

        public SelectableMDOListItem[] GetSelectableList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory) {
            WcfMDOService.GetSelectableListResponse response = base.Execute<WcfMDOService.GetSelectableListRequest, WcfMDOService.GetSelectableListResponse>((request) => {
                request.Name = name;
                request.ForceFlatList = forceFlatList;
                request.AdditionalInfo = additionalInfo;
                request.OnlyHistory = onlyHistory;
            }, (service, request) => {
                return service.GetSelectableList(request);
            });

            return SelectableMDOListItemConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Round trip: the caller's selection array is converted to the Services87 form before
        /// sending. The array the service returns is converted back with FromServices87, so the
        /// result is a new array rather than the one passed in.
        /// </summary>
        public SelectableMDOListItem[] SetSelected(string name, string additionalInfo, SelectableMDOListItem[] selectableMDOList) {
            WcfMDOService.SetSelectedResponse response = base.Execute<WcfMDOService.SetSelectedRequest, WcfMDOService.SetSelectedResponse>((request) => {
                request.Name = name;
                request.AdditionalInfo = additionalInfo;
                request.SelectableMDOList = SelectableMDOListItemConverter.ToServices87(selectableMDOList);
            }, (service, request) => {
                return service.SetSelected(request);
            });

            return SelectableMDOListItemConverter.FromServices87(response.Response);
        }
        #endregion
    }
}
