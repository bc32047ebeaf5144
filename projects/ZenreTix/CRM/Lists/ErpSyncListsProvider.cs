/*
 * Resolves wildcard list names of the form "ERPSYNC_<connection>_<list>" into lists whose items
 * come from an ERP connection. GetListName builds such names; GetProvider checks the shape and
 * returns a list populated on demand, where the connection part is either a numeric connection id
 * or a connector display name looked up in the database.
 */
using ZenreTix.CRM.WebLists;
using ZenreTix.Factory;
using ZenreTix.ErpSync;
using ZenreTix.CRM.Rows;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using System.Linq;

namespace ZenreTix.CRM.Lists
{
	[WildcardMDOProviderPlugin("ErpSyncLists")]
	public sealed class ErpSyncListsProvider : IWildcardMDOProvider, IPlugin
	{
		public const string Prefix = "ERPSYNC";

		public static string GetListName(string name, int erpConnectionId )
		{
			// For example name "Items" and connection 5 give "ERPSYNC_5_Items".
			return "{0}_{1}_{2}".FormatWith(Prefix, erpConnectionId, name);
		}

		public Task<ISoListProvider> GetProviderAsync(string listName, CancellationToken cancellationToken = default)
		{
			return Task.FromResult(GetProvider(listName));
		}

		public ISoListProvider GetProvider(string listName)
		{
			// Exactly three parts are required, so a list name part that contains an underscore
			// yields more parts and the name is rejected with null.
			var listNameParts = listName.Split('_');
			if (listNameParts.Length != 3)
				return null;
			// The prefix is compared in upper case, so "erpsync" also matches.
			if(listNameParts[0].ToUpperInvariant() != Prefix)
				return null;

			return new ExternallyPopulatedList(listName, cancellationToken =>
			{
				int erpConnectionId = 0;
				System.Collections.Generic.Dictionary<string, string> lists = null;
				if (int.TryParse(listNameParts[1], out erpConnectionId))
				{
					lists = ErpConnectionHandlerFacade.OpenConnection(erpConnectionId).GetList(listNameParts[2]);
				}
				else
				{
					// A non-numeric middle part is treated as a connector display name and matched
					// with Like; if no connector is found the row is new and lists stays null.
					var search = new ErpConnectorRow.CustomSearch();
					search.Restriction = search.TableInfo.DisplayName.Like(S.Parameter(listNameParts[1]));
					var row = ErpConnectorRow.GetFromCustomSearch(search);
					if (!row.IsNew)
						lists = ErpConnectionHandlerFacade.GetList(row.ErpConnectorId, listNameParts[2]).ListItems;
				}

				// Arguments are evaluated left to right, so the first item gets id 1000 and rank 2
				// (id is already 1001), the next 1001 and rank 3; a null list produces no items.
				int id = 1000;
				lists = lists ?? new System.Collections.Generic.Dictionary<string, string>(0);
				return lists.Select(i => new SoListItem(id++, i.Value, i.Value, (short)((id - 999)), false, string.Empty, 0, string.Empty, string.Empty, i.Key)).ToAsyncEnumerable(); 
			});
		}
	}
}
