/*
 * Implements IMDOAgent by forwarding each call to IWcfMDOService through the SoWcfClient base.
 * Every method gives Execute two delegates: the first copies the arguments onto the typed request,
 * and the second calls the matching service operation with that request. The Response of the
 * object that Execute returns is then handed back, passed through MDOListItemConverter or
 * SelectableMDOListItemConverter wherever the service type differs from the CRM type. The class
 * declares no fields, so its methods do not depend on any call order among themselves.
 */
using ZenreTix.Services85;
using ZenreTix.Services85.Wcf;
using ZenreTix.Services85.Converters;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;

namespace ZenreTix.CRM.Services.WcfProxy.Services85 {
	/// <summary>
	/// The attribute ties this proxy to IMDOAgent and ServiceAgentVersion.Services85.
	/// </summary>
	[AgentRemote(typeof(IMDOAgent), ServiceAgentVersion.Services85)]
	public class MDOAgentWcfProxy : SoWcfClient<IWcfMDOService>, IMDOAgent {
		/// <summary>
		/// The arguments go onto the request unchanged. The service-side array in Response is
		/// turned into CRM MDOListItem objects by MDOListItemConverter.FromServices85.
		/// </summary>
		public ZenreTix.CRM.Services.MDOListItem[] GetList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory) {
			return MDOListItemConverter.FromServices85(Execute<WcfMDOService.GetListRequest, WcfMDOService.GetListResponse>((request) => {
				request.Name = name;
				request.ForceFlatList = forceFlatList;
				request.AdditionalInfo = additionalInfo;
				request.OnlyHistory = onlyHistory;
			}, (service, request) => service.GetList(request)).Response);
		}

		/// <summary>
		/// This is GetList plus historyItems. That array is assigned to the request by reference,
		/// not copied.
		/// </summary>
		public ZenreTix.CRM.Services.MDOListItem[] GetListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory) {
			return MDOListItemConverter.FromServices85(Execute<WcfMDOService.GetListWithHistoryRequest, WcfMDOService.GetListWithHistoryResponse>((request) => {
				request.Name = name;
				request.ForceFlatList = forceFlatList;
				request.AdditionalInfo = additionalInfo;
				request.HistoryItems = historyItems;
				request.OnlyHistory = onlyHistory;
			}, (service, request) => service.GetListWithHistory(request)).Response);
		}

		/// <summary>
		/// Only the name, additionalInfo and searchValue are set here. ForceFlatList or OnlyHistory
		/// are not assigned, if the request type has them at all.
		/// </summary>
		public ZenreTix.CRM.Services.MDOListItem[] GetListWithRestriction(string name, string additionalInfo, string searchValue) {
			return MDOListItemConverter.FromServices85(Execute<WcfMDOService.GetListWithRestrictionRequest, WcfMDOService.GetListWithRestrictionResponse>((request) => {
				request.Name = name;
				request.AdditionalInfo = additionalInfo;
				request.SearchValue = searchValue;
			}, (service, request) => service.GetListWithRestriction(request)).Response);
		}

		/// <summary>
		/// Sends just the name, and the reply is converted the same way as in GetList.
		/// </summary>
		public ZenreTix.CRM.Services.MDOListItem[] GetSimpleList(string name) {
			return MDOListItemConverter.FromServices85(Execute<WcfMDOService.GetSimpleListRequest, WcfMDOService.GetSimpleListResponse>((request) => {
				request.Name = name;
			}, (service, request) => service.GetSimpleList(request)).Response);
		}

		/// <summary>
		/// Returns one item, so this call uses the single-object FromServices85 overload rather
		/// than the array one.
		/// </summary>
		public ZenreTix.CRM.Services.MDOListItem GetListItem(string listName, int id) {
			return MDOListItemConverter.FromServices85(Execute<WcfMDOService.GetListItemRequest, WcfMDOService.GetListItemResponse>((request) => {
				request.ListName = listName;
				request.Id = id;
			}, (service, request) => service.GetListItem(request)).Response);
		}

		/// <summary>
		/// The request delegate is empty because this operation takes no arguments. Response is
		/// already a string array and is returned without conversion.
		/// </summary>
		public string[] GetListNames() {
			return Execute<WcfMDOService.GetListNamesRequest, WcfMDOService.GetListNamesResponse>((request) => {
			}, (service, request) => service.GetListNames(request)).Response;
		}

		/// <summary>
		/// Response is returned directly as an int, with no converter involved.
		/// </summary>
		public int GetListIdByListName(string name) {
			return Execute<WcfMDOService.GetListIdByListNameRequest, WcfMDOService.GetListIdByListNameResponse>((request) => {
				request.Name = name;
			}, (service, request) => service.GetListIdByListName(request)).Response;
		}

		/// <summary>
		/// The Selectable methods follow the same pattern as their plain counterparts, but their
		/// results go through SelectableMDOListItemConverter instead.
		/// </summary>
		public ZenreTix.CRM.Services.SelectableMDOListItem[] GetSelectableSimpleList(string name) {
			return SelectableMDOListItemConverter.FromServices85(Execute<WcfMDOService.GetSelectableSimpleListRequest, WcfMDOService.GetSelectableSimpleListResponse>((request) => {
				request.Name = name;
			}, (service, request) => service.GetSelectableSimpleList(request)).Response);
		}

		public ZenreTix.CRM.Services.SelectableMDOListItem[] GetSelectableListWithRestriction(string name, string additionalInfo, string searchValue) {
			return SelectableMDOListItemConverter.FromServices85(Execute<WcfMDOService.GetSelectableListWithRestrictionRequest, WcfMDOService.GetSelectableListWithRestrictionResponse>((request) => {
				request.Name = name;
				request.AdditionalInfo = additionalInfo;
				request.SearchValue = searchValue;
			}, (service, request) => service.GetSelectableListWithRestriction(request)).Response);
		}

		public ZenreTix.CRM.Services.SelectableMDOListItem[] GetSelectableListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory) {
			return SelectableMDOListItemConverter.FromServices85(Execute<WcfMDOService.GetSelectableListWithHistoryRequest, WcfMDOService.GetSelectableListWithHistoryResponse>((request) => {
				request.Name = name;
				request.ForceFlatList = forceFlatList;
				request.AdditionalInfo = additionalInfo;
				request.HistoryItems = historyItems;
				request.OnlyHistory = onlyHistory;
			}, (service, request) => service.GetSelectableListWithHistory(request)).Response);
		}

		public ZenreTix.CRM.Services.SelectableMDOListItem[] GetSelectableList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory) {
			return SelectableMDOListItemConverter.FromServices85(Execute<WcfMDOService.GetSelectableListRequest, WcfMDOService.GetSelectableListResponse>((request) => {
				request.Name = name;
				request.ForceFlatList = forceFlatList;
				request.AdditionalInfo = additionalInfo;
				request.OnlyHistory = onlyHistory;
			}, (service, request) => service.GetSelectableList(request)).Response);
		}

		/// <summary>
		/// This is the only method here that converts in both directions. The caller's list goes
		/// through ToServices85 inside the request delegate, so that conversion runs only when
		/// Execute invokes the delegate, and the reply comes back through FromServices85.
		/// </summary>
		public ZenreTix.CRM.Services.SelectableMDOListItem[] SetSelected(string name, string additionalInfo, ZenreTix.CRM.Services.SelectableMDOListItem[] selectableMDOList) {
			return SelectableMDOListItemConverter.FromServices85(Execute<WcfMDOService.SetSelectedRequest, WcfMDOService.SetSelectedResponse>((request) => {
				request.Name = name;
				request.AdditionalInfo = additionalInfo;
				request.SelectableMDOList = SelectableMDOListItemConverter.ToServices85(selectableMDOList);
			}, (service, request) => service.SetSelected(request)).Response);
		}
	}
}
