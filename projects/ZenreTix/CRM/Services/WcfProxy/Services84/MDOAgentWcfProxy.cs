/*
 * Exposes the MDO list operations of IMDOAgent over WCF, against the Services84 contract
 * IWcfMDOService. Every public method has the same shape. It passes the base class's Execute two
 * delegates: one copies its arguments onto a typed request object, and the other calls the
 * matching operation on the service with that request. The Response of the result is either
 * returned as is, for string and int results, or passed through MDOListItemConverter or
 * SelectableMDOListItemConverter to turn Services84 wire types into MDOListItem or
 * SelectableMDOListItem. The class declares no fields, so any state lives in SoWcfClient.
 */
using System.ServiceModel;
using ZenreTix;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.Services84.Converters;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
	/// <summary>
	/// The attribute pairs this proxy with the IMDOAgent interface and the Services84 agent
	/// version, matching the WcfMDOService request types used below.
	/// </summary>
	[AgentRemote(typeof(IMDOAgent), ServiceAgentVersion.Services84)]
	public class MDOAgentWcfProxy : SoWcfClient<IWcfMDOService>, IMDOAgent
	{
		public MDOListItem[] GetList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory)
		{
			// Arguments reach the service only through the fill delegate's closure, so a new
			// parameter must also be set on GetListRequest here or it is never sent.
			return MDOListItemConverter.FromServices84(base.Execute(delegate(WcfMDOService.GetListRequest request)
			{
				request.Name = name;
				request.ForceFlatList = forceFlatList;
				request.AdditionalInfo = additionalInfo;
				request.OnlyHistory = onlyHistory;
			}, (IWcfMDOService service, WcfMDOService.GetListRequest request) => service.GetList(request)).Response);
		}

		public MDOListItem[] GetListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory)
		{
			// Works like GetList with HistoryItems added; the array is assigned as given, with no
			// conversion or null check in this method.
			return MDOListItemConverter.FromServices84(base.Execute(delegate(WcfMDOService.GetListWithHistoryRequest request)
			{
				request.Name = name;
				request.ForceFlatList = forceFlatList;
				request.AdditionalInfo = additionalInfo;
				request.HistoryItems = historyItems;
				request.OnlyHistory = onlyHistory;
			}, (IWcfMDOService service, WcfMDOService.GetListWithHistoryRequest request) => service.GetListWithHistory(request)).Response);
		}

		public MDOListItem[] GetListWithRestriction(string name, string additionalInfo, string searchValue)
		{
			// Unlike the list and history variants, this request carries no ForceFlatList or
			// OnlyHistory flag; SearchValue is sent alongside Name and AdditionalInfo.
			return MDOListItemConverter.FromServices84(base.Execute(delegate(WcfMDOService.GetListWithRestrictionRequest request)
			{
				request.Name = name;
				request.AdditionalInfo = additionalInfo;
				request.SearchValue = searchValue;
			}, (IWcfMDOService service, WcfMDOService.GetListWithRestrictionRequest request) => service.GetListWithRestriction(request)).Response);
		}

		public MDOListItem[] GetSimpleList(string name)
		{
			// Only the list name is sent, but the result goes through the same MDOListItem
			// conversion as the fuller GetList.
			return MDOListItemConverter.FromServices84(base.Execute(delegate(WcfMDOService.GetSimpleListRequest request)
			{
				request.Name = name;
			}, (IWcfMDOService service, WcfMDOService.GetSimpleListRequest request) => service.GetSimpleList(request)).Response);
		}

		public MDOListItem GetListItem(string listName, int id)
		{
			// The result is a single item rather than an array, so the single-item form of
			// FromServices84 applies here.
			return MDOListItemConverter.FromServices84(base.Execute(delegate(WcfMDOService.GetListItemRequest request)
			{
				request.ListName = listName;
				request.Id = id;
			}, (IWcfMDOService service, WcfMDOService.GetListItemRequest request) => service.GetListItem(request)).Response);
		}

		public string[] GetListNames()
		{
			// The fill delegate is empty because GetListNamesRequest is sent with no fields set;
			// the string array Response is returned without conversion.
			return base.Execute(delegate(WcfMDOService.GetListNamesRequest request)
			{
			}, (IWcfMDOService service, WcfMDOService.GetListNamesRequest request) => service.GetListNames(request)).Response;
		}

		public int GetListIdByListName(string name)
		{
			// The int Response needs no converter and is returned directly.
			return base.Execute(delegate(WcfMDOService.GetListIdByListNameRequest request)
			{
				request.Name = name;
			}, (IWcfMDOService service, WcfMDOService.GetListIdByListNameRequest request) => service.GetListIdByListName(request)).Response;
		}

		public SelectableMDOListItem[] GetSelectableSimpleList(string name)
		{
			// The selectable variants mirror the plain ones but convert through
			// SelectableMDOListItemConverter, so callers get SelectableMDOListItem values.
			return SelectableMDOListItemConverter.FromServices84(base.Execute(delegate(WcfMDOService.GetSelectableSimpleListRequest request)
			{
				request.Name = name;
			}, (IWcfMDOService service, WcfMDOService.GetSelectableSimpleListRequest request) => service.GetSelectableSimpleList(request)).Response);
		}

		public SelectableMDOListItem[] GetSelectableListWithRestriction(string name, string additionalInfo, string searchValue)
		{
			// Sends the same request fields as GetListWithRestriction, for the selectable item
			// type.
			return SelectableMDOListItemConverter.FromServices84(base.Execute(delegate(WcfMDOService.GetSelectableListWithRestrictionRequest request)
			{
				request.Name = name;
				request.AdditionalInfo = additionalInfo;
				request.SearchValue = searchValue;
			}, (IWcfMDOService service, WcfMDOService.GetSelectableListWithRestrictionRequest request) => service.GetSelectableListWithRestriction(request)).Response);
		}

		public SelectableMDOListItem[] GetSelectableListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory)
		{
			// Sends the same five request fields as GetListWithHistory.
			return SelectableMDOListItemConverter.FromServices84(base.Execute(delegate(WcfMDOService.GetSelectableListWithHistoryRequest request)
			{
				request.Name = name;
				request.ForceFlatList = forceFlatList;
				request.AdditionalInfo = additionalInfo;
				request.HistoryItems = historyItems;
				request.OnlyHistory = onlyHistory;
			}, (IWcfMDOService service, WcfMDOService.GetSelectableListWithHistoryRequest request) => service.GetSelectableListWithHistory(request)).Response);
		}

		public SelectableMDOListItem[] GetSelectableList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory)
		{
			// Sends the same four request fields as GetList.
			return SelectableMDOListItemConverter.FromServices84(base.Execute(delegate(WcfMDOService.GetSelectableListRequest request)
			{
				request.Name = name;
				request.ForceFlatList = forceFlatList;
				request.AdditionalInfo = additionalInfo;
				request.OnlyHistory = onlyHistory;
			}, (IWcfMDOService service, WcfMDOService.GetSelectableListRequest request) => service.GetSelectableList(request)).Response);
		}

		public SelectableMDOListItem[] SetSelected(string name, string additionalInfo, SelectableMDOListItem[] selectableMDOList)
		{
			// This is the only method here that sends items to the service. The caller's list is
			// converted with ToServices84 inside the fill delegate, and the list the service
			// returns is converted back with FromServices84 and handed to the caller.
			return SelectableMDOListItemConverter.FromServices84(base.Execute(delegate(WcfMDOService.SetSelectedRequest request)
			{
				request.Name = name;
				request.AdditionalInfo = additionalInfo;
				request.SelectableMDOList = SelectableMDOListItemConverter.ToServices84(selectableMDOList);
			}, (IWcfMDOService service, WcfMDOService.SetSelectedRequest request) => service.SetSelected(request)).Response);
		}
	}
}
