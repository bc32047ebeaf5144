/*
 * Implements IMDOAgent by forwarding each list query to an IWcfMDOService through the Execute
 * helper inherited from SoWcfClient. Every method follows the same path. A first callback copies
 * the caller's arguments onto a Services86 request object, and a second callback passes that
 * request to the matching service operation. The Response property of the returned message is then
 * handed back. List results are converted from Services86 types with MDOListItemConverter or
 * SelectableMDOListItemConverter, while list names and list ids are returned as received.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services86.Converters;
using ZenreTix.Services86.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
	/// <summary>
	/// The AgentRemote attribute pairs this class with IMDOAgent and
	/// ServiceAgentVersion.Services86. The generic argument IWcfMDOService is the contract that
	/// Execute's second callback receives as its service parameter.
	/// </summary>
	[AgentRemote(typeof(IMDOAgent), ServiceAgentVersion.Services86)]
    public class MDOAgentWcfProxy : SoWcfClient<IWcfMDOService>, IMDOAgent
	{
		#region IMDOAgent Members

		public MDOListItem[] GetList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory)
		{
			// Both the request and response types are named explicitly. The first lambda only
			// fills in request fields. The actual remote call happens in the second lambda, whose
			// return value becomes the response read below.
			var response = Execute<GetListRequest, GetListResponse>(request => 
            {
                request.Name = name;
                request.ForceFlatList = forceFlatList;
                request.AdditionalInfo = additionalInfo;
                request.OnlyHistory = onlyHistory;
			},
			(service, request) => { return service.GetList(request); }
			);

			var result = response.Response;
			// The array overload of the converter turns the Services86 items into MDOListItem
			// objects for the caller.
			return MDOListItemConverter.FromServices86(result);
		}

		public MDOListItem[] GetListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory)
		{
			var response = Execute<GetListWithHistoryRequest, GetListWithHistoryResponse>(request => 
            {
                request.Name = name;
                request.ForceFlatList = forceFlatList;
                request.AdditionalInfo = additionalInfo;
                // HistoryItems is the only field that sets this request apart from GetList's. The
                // array reference is assigned as given, so the request shares the caller's array.
                request.HistoryItems = historyItems;
                request.OnlyHistory = onlyHistory;
			},
			(service, request) => { return service.GetListWithHistory(request); }
			);

			var result = response.Response;
			return MDOListItemConverter.FromServices86(result);
		}

        /// <summary>
        /// Unlike GetList, this sends no ForceFlatList or OnlyHistory flag, and passes SearchValue
        /// alongside the name and AdditionalInfo.
        /// </summary>
        public MDOListItem[] GetListWithRestriction(string name, string additionalInfo, string searchValue)
        {
            var response = Execute<GetListWithRestrictionRequest, GetListWithRestrictionResponse>(request => 
            {
                request.Name = name;
                request.AdditionalInfo = additionalInfo;
                request.SearchValue = searchValue;
            },
            (service, request) => { return service.GetListWithRestriction(request); }
            );

            var result = response.Response;
            return MDOListItemConverter.FromServices86(result);
        }

		/// <summary>
		/// Only the list name is set on this request.
		/// </summary>
		public MDOListItem[] GetSimpleList(string name)
		{
			var response = Execute<GetSimpleListRequest, GetSimpleListResponse>(request => 
            {
                request.Name = name;
			},
			(service, request) => { return service.GetSimpleList(request); }
			);

			var result = response.Response;
			return MDOListItemConverter.FromServices86(result);
		}

		public MDOListItem GetListItem(string listName, int id)
		{
			var response = Execute<GetListItemRequest, GetListItemResponse>(request => 
            {
                request.ListName = listName;
                request.Id = id;
			},
			(service, request) => { return service.GetListItem(request); }
			);

			var result = response.Response;
			// A single item comes back, so this uses the converter form that takes one Services86
			// item rather than an array.
			return MDOListItemConverter.FromServices86(result);
		}

		public string[] GetListNames()
		{
			// The initializer is empty because this operation takes no arguments. The request
			// still goes through the same Execute path as the other calls.
			var response = Execute<GetListNamesRequest, GetListNamesResponse>(request => 
            {
			},
			(service, request) => { return service.GetListNames(request); }
			);

			// Names are plain strings, so the response array is returned directly with no
			// converter step.
			var result = response.Response;
			return result;
		}

		public int GetListIdByListName(string name)
		{
            var response = Execute<GetListIdByListNameRequest, GetListIdByListNameResponse>(request => 
            {
                request.Name = name;
            },
            (service, request) => { return service.GetListIdByListName(request); }
            );

            // The id is a plain int and is returned as received.
            var result = response.Response;
            return result;
        }

		#endregion IMDOAgent Members

		#region IMDOAgent Members

		/// <summary>
		/// The selectable methods mirror the plain list methods above with the same request fields.
		/// They convert results with SelectableMDOListItemConverter, so each item comes back as a
		/// SelectableMDOListItem.
		/// </summary>
		public SelectableMDOListItem[] GetSelectableSimpleList(string name)
		{
			var response = Execute<GetSelectableSimpleListRequest, GetSelectableSimpleListResponse>(request => 
            {
                request.Name = name;
			},
			(service, request) => { return service.GetSelectableSimpleList(request); }
			);

			var result = response.Response;
			return SelectableMDOListItemConverter.FromServices86(result);
		}

		public SelectableMDOListItem[] GetSelectableListWithRestriction(string name, string additionalInfo, string searchValue)
		{
			var response = Execute<GetSelectableListWithRestrictionRequest, GetSelectableListWithRestrictionResponse>(request => 
            {
                request.Name = name;
                request.AdditionalInfo = additionalInfo;
                request.SearchValue = searchValue;
			},
			(service, request) => { return service.GetSelectableListWithRestriction(request); }
			);

			var result = response.Response;
			return SelectableMDOListItemConverter.FromServices86(result);
		}

		public SelectableMDOListItem[] GetSelectableListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory)
		{
            // Same fields as GetListWithHistory, including the caller's HistoryItems array, sent
            // to the selectable operation instead.
            var response = Execute<GetSelectableListWithHistoryRequest, GetSelectableListWithHistoryResponse>(request =>
            {
                request.Name = name;
                request.ForceFlatList = forceFlatList;
                request.AdditionalInfo = additionalInfo;
                request.HistoryItems = historyItems;
                request.OnlyHistory = onlyHistory;
            },
            (service, request) => { return service.GetSelectableListWithHistory(request); }
            );

            var result = response.Response;
            return SelectableMDOListItemConverter.FromServices86(result);
		}

		public SelectableMDOListItem[] GetSelectableList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory)
		{
			var response = Execute<GetSelectableListRequest, GetSelectableListResponse>(request => 
            {
                request.Name = name;
                request.ForceFlatList = forceFlatList;
                request.AdditionalInfo = additionalInfo;
                request.OnlyHistory = onlyHistory;
			},
			(service, request) => { return service.GetSelectableList(request); }
			);

			var result = response.Response;
			return SelectableMDOListItemConverter.FromServices86(result);
		}

		/// <summary>
		/// This is the only MDO method here that converts its input as well as its output. The
		/// caller's items are turned into Services86 items for the request, and the list the
		/// service returns is converted back.
		/// </summary>
		public SelectableMDOListItem[] SetSelected(string name, string additionalInfo, SelectableMDOListItem[] selectableMDOList)
		{
			var response = Execute<SetSelectedRequest, SetSelectedResponse>(request => 
            {
                request.Name = name;
                request.AdditionalInfo = additionalInfo;
				// The conversion sits inside the initializer, so it runs only when Execute invokes
				// that callback to fill the request.
				request.SelectableMDOList = SelectableMDOListItemConverter.ToServices86(selectableMDOList);
			},
			(service, request) => { return service.SetSelected(request); }
			);

			var result = response.Response;
			return SelectableMDOListItemConverter.FromServices86(result);
		}

		#endregion IMDOAgent Members
    }
}
