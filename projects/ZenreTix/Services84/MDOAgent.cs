using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;
using ZenreTix.Types;
using System.Collections.Generic;
using System.Linq;


namespace ZenreTix.Services84
{
	/// <summary>
	/// Services for access to lists in ZenreTix, a.k.a. List manager (Jupiter)<p>
	/// MDO = ZenreTix-speak for List
	/// </summary>
	public class MDOAgent : AgentBase<ZenreTix.CRM.Services.IMDOAgent>, ZenreTix.Services84.IMDOAgent
	{
		/// <summary>
		/// Retrieve a MDOList<p>
		/// Returns all items defined (and their history) in the content of MDOListItem (<i>array</i>)<p>
		/// MDO = ZenreTix-speak for List
		/// </summary>
		public ZenreTix.Services84.MDOListItem[] GetList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory) {
			// All four arguments pass through unchanged; only the returned item array is converted
			// to the older shape.
			return MDOListItemConverter.ToServices84(InnerAgent.GetList(name, forceFlatList, additionalInfo, onlyHistory));
		}

		/// <summary>
		/// Retrieve a special version of A MDOList<p>
		/// This version of the method will find the items specified in the other MDO being returned<p>
		/// Should only be used on lists that contain list items, and where a history is needed. Avoid using in lists like "timezones", "countries" and so on, since these do not need the extra overhead that this method provides.<p>
		/// Returns all items defined (and their history) in the content of MDOListItem (<i>array</i>)<p>
		/// MDO = ZenreTix-speak for List
		/// </summary>
		public ZenreTix.Services84.MDOListItem[] GetListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory) {
			// historyItems goes through as given, so an empty or null array reaches the inner
			// agent as it is.
			return MDOListItemConverter.ToServices84(InnerAgent.GetListWithHistory(name, forceFlatList, additionalInfo, historyItems, onlyHistory));
		}

		/// <summary>
		/// Retrieve A MDOList with possibility to narrow on the searchValue<p>
		/// Will find all List items with value = searchValue (<i>array</i>)<p>
		/// MDO = ZenreTix-speak for List
		/// </summary>
		public ZenreTix.Services84.MDOListItem[] GetListWithRestriction(string name, string additionalInfo, string searchValue) {
			return MDOListItemConverter.ToServices84(InnerAgent.GetListWithRestriction(name, additionalInfo, searchValue));
		}

		/// <summary>
		/// Retrieve a MDOList<p>
		/// Returns all items defined in the content of MDOListItem (<i>array</i>)<p>
		/// MDO = ZenreTix-speak for List
		/// </summary>
		public ZenreTix.Services84.MDOListItem[] GetSimpleList(string name) {
			// Simplest list read: only the name is passed, and the result is converted like the
			// other list reads.
			return MDOListItemConverter.ToServices84(InnerAgent.GetSimpleList(name));
		}

		/// <summary>
		/// Returns a specific list item <p>
		/// MDO = ZenreTix-speak for List
		/// </summary>
		public ZenreTix.Services84.MDOListItem GetListItem(string listName, int id) {
			// A single item is converted with the same converter as the arrays, so both keep the
			// same field mapping.
			return MDOListItemConverter.ToServices84(InnerAgent.GetListItem(listName, id));
		}

		/// <summary>
		/// Retrieve a list with the names of all the lists<p>
		/// Returns a list of all lists in ZenreTix CRM List Manager (<i>array</i>)<p>
		/// MDO = ZenreTix-speak for List
		/// </summary>
		public string[] GetListNames() {
			// Names are plain strings, so no conversion is needed.
			return InnerAgent.GetListNames();
		}

		/// <summary>
		/// Get a list Id by the name of the list<p>
		/// Returns the id of a list based on the name<p>
		/// MDO = ZenreTix-speak for List
		/// </summary>
		public int GetListIdByListName(string name) {
			// Returns the inner agent's id unchanged, including whatever value it uses for a name
			// it does not find.
			return InnerAgent.GetListIdByListName(name);
		}

		/// <summary>
		/// Provides a way to get a list (given by loaded DF and name combination) in the same way its done by properties fields. This method will only return a MDO if the following conditions are met:<ul><li> class element has AllowUserDefinedMDO = false </li><li> only one MDO is available </li></ul>
		/// </summary>
		public ZenreTix.Services84.SelectableMDOListItem[] GetSelectableSimpleList(string name) {
			// Selectable items use their own converter, separate from the plain MDOListItem one,
			// because the older contract has a distinct selectable type.
			return SelectableMDOListItemConverter.ToServices84(InnerAgent.GetSelectableSimpleList(name));
		}

		/// <summary>
		/// Same as <link>ZenreTix.CRM.Services.IMDOAgent.GetListWithRestriction(System.String,System.String,System.String)</link> but in a reusable construct that provides methods for marking some items as "selected".
		/// </summary>
		public ZenreTix.Services84.SelectableMDOListItem[] GetSelectableListWithRestriction(string name, string additionalInfo, string searchValue) {
			return SelectableMDOListItemConverter.ToServices84(InnerAgent.GetSelectableListWithRestriction(name, additionalInfo, searchValue));
		}

		/// <summary>
		/// Same as <link>ZenreTix.CRM.Services.IMDOAgent.GetListWithHistory(System.String,System.Boolean,System.String)</link> but in a reusable construct that provides methods for marking some items as "selected".
		/// </summary>
		public ZenreTix.Services84.SelectableMDOListItem[] GetSelectableListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory) {
			// Mirrors GetListWithHistory but returns selectable items; the parameters are
			// forwarded in the same order.
			return SelectableMDOListItemConverter.ToServices84(InnerAgent.GetSelectableListWithHistory(name, forceFlatList, additionalInfo, historyItems, onlyHistory));
		}

		/// <summary>
		/// Get a special version of an MDO list<p>
		/// This method will return all possible values of an MDO that support marking some of them as selected<p>
		/// Use this method if you need lists with a history.
		/// </summary>
		public ZenreTix.Services84.SelectableMDOListItem[] GetSelectableList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory) {
			return SelectableMDOListItemConverter.ToServices84(InnerAgent.GetSelectableList(name, forceFlatList, additionalInfo, onlyHistory));
		}

		/// <summary>
		/// Use this method to set values as selected in a GetSelectableListXYZ method<p>
		/// This method takes in an array of dirty items (any IsSelected values) and then checks the returned array
        /// of clean items (from Server, includes history) so that the clean items are marked selected if they are
        /// included in the dirty list.
		/// </summary>
		public ZenreTix.Services84.SelectableMDOListItem[] SetSelected(string name, string additionalInfo, ZenreTix.Services84.SelectableMDOListItem[] selectableMDOList) {
			// The caller's array is converted in and a fresh array is converted out, so the
			// selection state must be read from the return value, not from the array passed in.
			return SelectableMDOListItemConverter.ToServices84(InnerAgent.SetSelected(name, additionalInfo, SelectableMDOListItemConverter.FromServices84(selectableMDOList)));
		}
	}
}
