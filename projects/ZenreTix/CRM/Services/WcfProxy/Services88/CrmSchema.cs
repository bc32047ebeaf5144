/*
 * Adapts the IMDOAgent, IMessagingAgent and INavigatorAgent interfaces to WCF service operations
 * of the Services88 version. Every method follows the same path. It hands Execute one lambda that
 * copies its arguments onto the request object it receives, and a second lambda that calls the
 * matching service operation. It then reads Response from what Execute returns. Domain objects
 * going out pass through a ToServices88 converter before they are assigned to the request, and
 * Services88 results coming back pass through FromServices88. The three proxy classes declare no
 * fields of their own.
 */
using WcfMDOService = ZenreTix.Services88.Wcf.WcfMDOService;
using WcfMessagingService = ZenreTix.Services88.Wcf.WcfMessagingService;
using WcfNavigatorService = ZenreTix.Services88.Wcf.WcfNavigatorService;
namespace ZenreTix.CRM.Services.WcfProxy.Services88 {
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.Services88.Converters;
    using ZenreTix.Services88.Wcf;

    /// <summary>
    /// The AgentRemote attribute pairs this proxy with IMDOAgent and the Services88 agent version.
    /// The service lambdas below call operations on IWcfMDOService, the contract given to
    /// SoWcfClient.
    /// </summary>
    [AgentRemote(typeof(IMDOAgent), ServiceAgentVersion.Services88)]
    public class MDOAgentWcfProxy : SoWcfClient<IWcfMDOService>, IMDOAgent, IAgent {
        /// <summary>
        /// The four arguments are copied one by one onto GetListRequest. The Services88 item array
        /// in the response is mapped to MDOListItem by MDOListItemConverter.
        /// </summary>
        public MDOListItem[] GetList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory) => MDOListItemConverter.FromServices88(
            this.Execute<WcfMDOService.GetListRequest, WcfMDOService.GetListResponse>(request => {
                request.Name = name;
                request.ForceFlatList = forceFlatList;
                request.AdditionalInfo = additionalInfo;
                request.OnlyHistory = onlyHistory;
            }, (service, request) => service.GetList(request)).Response);

        /// <summary>
        /// Same as GetList, plus historyItems. That int array is put on the request as it is, with
        /// no converter.
        /// </summary>
        public MDOListItem[] GetListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory) => MDOListItemConverter.FromServices88(
            this.Execute<WcfMDOService.GetListWithHistoryRequest, WcfMDOService.GetListWithHistoryResponse>(request => {
                request.Name = name;
                request.ForceFlatList = forceFlatList;
                request.AdditionalInfo = additionalInfo;
                request.HistoryItems = historyItems;
                request.OnlyHistory = onlyHistory;
            }, (service, request) => service.GetListWithHistory(request)).Response);

        /// <summary>
        /// Sends searchValue instead of the forceFlatList and onlyHistory flags. The result is
        /// mapped the same way as GetList.
        /// </summary>
        public MDOListItem[] GetListWithRestriction(string name, string additionalInfo, string searchValue) => MDOListItemConverter.FromServices88(
            this.Execute<WcfMDOService.GetListWithRestrictionRequest, WcfMDOService.GetListWithRestrictionResponse>(request => {
                request.Name = name;
                request.AdditionalInfo = additionalInfo;
                request.SearchValue = searchValue;
            }, (service, request) => service.GetListWithRestriction(request)).Response);

        /// <summary>
        /// Only the list name travels in this request. The result goes through the same array
        /// converter.
        /// </summary>
        public MDOListItem[] GetSimpleList(string name) => MDOListItemConverter.FromServices88(
            this.Execute<WcfMDOService.GetSimpleListRequest, WcfMDOService.GetSimpleListResponse>(request => {
                request.Name = name;
            }, (service, request) => service.GetSimpleList(request)).Response);

        /// <summary>
        /// Returns one item, not an array, so the call resolves to the single-item FromServices88
        /// conversion.
        /// </summary>
        public MDOListItem GetListItem(string listName, int id) => MDOListItemConverter.FromServices88(
            this.Execute<WcfMDOService.GetListItemRequest, WcfMDOService.GetListItemResponse>(request => {
                request.ListName = listName;
                request.Id = id;
            }, (service, request) => service.GetListItem(request)).Response);

        /// <summary>
        /// The request lambda is empty because this operation takes no arguments. The string array
        /// in Response is returned directly, without a converter.
        /// </summary>
        public string[] GetListNames() =>
            this.Execute<WcfMDOService.GetListNamesRequest, WcfMDOService.GetListNamesResponse>(request => {
            }, (service, request) => service.GetListNames(request)).Response;

        /// <summary>
        /// The int in Response is returned as it is, so this method has no conversion step.
        /// </summary>
        public int GetListIdByListName(string name) =>
            this.Execute<WcfMDOService.GetListIdByListNameRequest, WcfMDOService.GetListIdByListNameResponse>(request => {
                request.Name = name;
            }, (service, request) => service.GetListIdByListName(request)).Response;

        /// <summary>
        /// The Selectable methods mirror the plain list methods above. They map results with
        /// SelectableMDOListItemConverter instead of MDOListItemConverter.
        /// </summary>
        public SelectableMDOListItem[] GetSelectableSimpleList(string name) =>
            SelectableMDOListItemConverter.FromServices88(
                this.Execute<WcfMDOService.GetSelectableSimpleListRequest, WcfMDOService.GetSelectableSimpleListResponse>(request => {
                    request.Name = name;
                }, (service, request) => service.GetSelectableSimpleList(request)).Response);

        /// <summary>
        /// Carries the same three arguments as GetListWithRestriction, but returns selectable
        /// items.
        /// </summary>
        public SelectableMDOListItem[] GetSelectableListWithRestriction(string name, string additionalInfo, string searchValue) =>
            SelectableMDOListItemConverter.FromServices88(
                this.Execute<WcfMDOService.GetSelectableListWithRestrictionRequest, WcfMDOService.GetSelectableListWithRestrictionResponse>(request => {
                    request.Name = name;
                    request.AdditionalInfo = additionalInfo;
                    request.SearchValue = searchValue;
                }, (service, request) => service.GetSelectableListWithRestriction(request)).Response);

        /// <summary>
        /// Carries the same five arguments as GetListWithHistory. historyItems is again passed
        /// unconverted.
        /// </summary>
        public SelectableMDOListItem[] GetSelectableListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory) =>
            SelectableMDOListItemConverter.FromServices88(
                this.Execute<WcfMDOService.GetSelectableListWithHistoryRequest, WcfMDOService.GetSelectableListWithHistoryResponse>(request => {
                    request.Name = name;
                    request.ForceFlatList = forceFlatList;
                    request.AdditionalInfo = additionalInfo;
                    request.HistoryItems = historyItems;
                    request.OnlyHistory = onlyHistory;
                }, (service, request) => service.GetSelectableListWithHistory(request)).Response);

        /// <summary>
        /// Carries the same four arguments as GetList, but returns selectable items.
        /// </summary>
        public SelectableMDOListItem[] GetSelectableList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory) =>
            SelectableMDOListItemConverter.FromServices88(
                this.Execute<WcfMDOService.GetSelectableListRequest, WcfMDOService.GetSelectableListResponse>(request => {
                    request.Name = name;
                    request.ForceFlatList = forceFlatList;
                    request.AdditionalInfo = additionalInfo;
                    request.OnlyHistory = onlyHistory;
                }, (service, request) => service.GetSelectableList(request)).Response);

        /// <summary>
        /// The only MDO method that converts in both directions. The caller's items go out through
        /// ToServices88, and the array returned is built from the service response, not from the
        /// input array.
        /// </summary>
        public SelectableMDOListItem[] SetSelected(string name, string additionalInfo, SelectableMDOListItem[] selectableMDOList) =>
            SelectableMDOListItemConverter.FromServices88(
                this.Execute<WcfMDOService.SetSelectedRequest, WcfMDOService.SetSelectedResponse>(request => {
                    request.Name = name;
                    request.AdditionalInfo = additionalInfo;
                    // Conversion happens inside the request lambda, so the Services88 array exists
                    // only on the request object.
                    request.SelectableMDOList = SelectableMDOListItemConverter.ToServices88(selectableMDOList);
                }, (service, request) => service.SetSelected(request)).Response);
    }

    /// <summary>
    /// The AgentRemote attribute pairs this proxy with IMessagingAgent and the Services88 version.
    /// Its lambdas call IWcfMessagingService.
    /// </summary>
    [AgentRemote(typeof(IMessagingAgent), ServiceAgentVersion.Services88)]
    public class MessagingAgentWcfProxy : SoWcfClient<IWcfMessagingService>, IMessagingAgent, IAgent {
        /// <summary>
        /// A void method, so the CreateMessageResponse that Execute returns is discarded. The
        /// message is converted to its Services88 form before it is sent.
        /// </summary>
        public void CreateMessage(IncomingMessage incomingMessage) =>
            this.Execute<WcfMessagingService.CreateMessageRequest, WcfMessagingService.CreateMessageResponse>(request => {
                request.IncomingMessage = IncomingMessageConverter.ToServices88(incomingMessage);
            }, (service, request) => service.CreateMessage(request));

        /// <summary>
        /// The ids go onto the request unconverted. The response is mapped to domain
        /// MessageDeliveryStatus objects.
        /// </summary>
        public MessageDeliveryStatus[] GetDeliveryStatus(int[] messagingIds) =>
            MessageDeliveryStatusConverter.FromServices88(
            this.Execute<WcfMessagingService.GetDeliveryStatusRequest, WcfMessagingService.GetDeliveryStatusResponse>(request => {
                request.MessagingIds = messagingIds;
            }, (service, request) => service.GetDeliveryStatus(request)).Response);

        /// <summary>
        /// status is sent as a plain int and the response is discarded. plugin and
        /// externalMessageId are copied across unchanged.
        /// </summary>
        public void SetDeliveryStatus(string plugin, string externalMessageId, int status, string statusDescription) =>
            this.Execute<WcfMessagingService.SetDeliveryStatusRequest, WcfMessagingService.SetDeliveryStatusResponse>(request => {
                request.Plugin = plugin;
                request.ExternalMessageId = externalMessageId;
                request.Status = status;
                request.StatusDescription = statusDescription;
            }, (service, request) => service.SetDeliveryStatus(request));

        /// <summary>
        /// The outgoing messages are converted before sending. Each status in the response is
        /// mapped back through MessageDeliveryStatusConverter.
        /// </summary>
        public MessageDeliveryStatus[] SendMessages(string plugin, OutgoingMessage[] outgoingMessages) =>
            MessageDeliveryStatusConverter.FromServices88(
            this.Execute<WcfMessagingService.SendMessagesRequest, WcfMessagingService.SendMessagesResponse>(request => {
                request.Plugin = plugin;
                request.OutgoingMessages = OutgoingMessageConverter.ToServices88(outgoingMessages);
            }, (service, request) => service.SendMessages(request)).Response);

        /// <summary>
        /// Same as SendMessages, but the config dictionary is also converted through
        /// CustomConverters before it is placed on the request.
        /// </summary>
        public MessageDeliveryStatus[] SendMessagesWithConfig(string plugin, OutgoingMessage[] outgoingMessages, ZenreTix.CRM.Services.StringDictionary config) =>
            MessageDeliveryStatusConverter.FromServices88(
            this.Execute<WcfMessagingService.SendMessagesWithConfigRequest, WcfMessagingService.SendMessagesWithConfigResponse>(request => {
                request.Plugin = plugin;
                request.OutgoingMessages = OutgoingMessageConverter.ToServices88(outgoingMessages);
                // CustomConverters handles the dictionary, not a converter type named after it.
                request.Config = CustomConverters.ToServices88(config);
            }, (service, request) => service.SendMessagesWithConfig(request)).Response);

        /// <summary>
        /// The request lambda is empty because this operation takes no arguments. The plugin
        /// descriptions are mapped to ProviderInfo.
        /// </summary>
        public ProviderInfo[] GetPlugins() => ProviderInfoConverter.FromServices88(
            this.Execute<WcfMessagingService.GetPluginsRequest, WcfMessagingService.GetPluginsResponse>(request => {
            }, (service, request) => service.GetPlugins(request)).Response);
    }

    /// <summary>
    /// The AgentRemote attribute pairs this proxy with INavigatorAgent and the Services88 version.
    /// Its lambdas call IWcfNavigatorService.
    /// </summary>
    [AgentRemote(typeof(INavigatorAgent), ServiceAgentVersion.Services88)]
    public class NavigatorAgentWcfProxy : SoWcfClient<IWcfNavigatorService>, INavigatorAgent, IAgent {
        /// <summary>
        /// Uses block bodies with return, but follows the same pattern as the expression-bodied
        /// methods above. A single company is mapped by NavigatorCompanyConverter.
        /// </summary>
        public NavigatorCompany GetNavigatorCompany(int navigatorCompanyId) {
            return NavigatorCompanyConverter.FromServices88(
            this.Execute<WcfNavigatorService.GetNavigatorCompanyRequest, WcfNavigatorService.GetNavigatorCompanyResponse>(request => {
                request.NavigatorCompanyId = navigatorCompanyId;
            }, (service, request) => service.GetNavigatorCompany(request)).Response);
        }

        /// <summary>
        /// The request lambda is empty because this operation takes no arguments. The response
        /// array is mapped to domain companies.
        /// </summary>
        public NavigatorCompany[] GetAllNavigatorCompany() {
            return NavigatorCompanyConverter.FromServices88(
            this.Execute<WcfNavigatorService.GetAllNavigatorCompanyRequest, WcfNavigatorService.GetAllNavigatorCompanyResponse>(request => {
            }, (service, request) => service.GetAllNavigatorCompany(request)).Response);
        }

        /// <summary>
        /// The id array is copied onto the request unconverted. The companies in the response are
        /// mapped through the array converter.
        /// </summary>
        public NavigatorCompany[] GetNavigatorCompanyList(int[] navigatorCompanyIds) {
            return NavigatorCompanyConverter.FromServices88(
            this.Execute<WcfNavigatorService.GetNavigatorCompanyListRequest, WcfNavigatorService.GetNavigatorCompanyListResponse>(request => {
                request.NavigatorCompanyIds = navigatorCompanyIds;
            }, (service, request) => service.GetNavigatorCompanyList(request)).Response);
        }

        /// <summary>
        /// Only the name string travels in the request. The matching companies come back through
        /// NavigatorCompanyConverter.
        /// </summary>
        public NavigatorCompany[] GetNavigatorCompanies(string name) {
            return NavigatorCompanyConverter.FromServices88(
            this.Execute<WcfNavigatorService.GetNavigatorCompaniesRequest, WcfNavigatorService.GetNavigatorCompaniesResponse>(request => {
                request.Name = name;
            }, (service, request) => service.GetNavigatorCompanies(request)).Response);
        }
    }


}
