/*
 * Exposes list lookups on the Services87 surface. Each call is forwarded to InnerAgent, which
 * AgentBase types to the CRM.Services list interface. Returned inner items become Services87
 * MDOListItem or SelectableMDOListItem values through the matching converter, while names, ids,
 * flags, strings and int arrays cross unchanged. No fields are declared here, so the class holds
 * no state between calls and every result comes from the inner agent.
 */
using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87
{
    /// <exclude/>
    public class MDOAgent : AgentBase<ZenreTix.CRM.Services.IMDOAgent>, IMDOAgent
    {
        /// <summary>
        /// The flags and additionalInfo reach the inner agent untouched and only the returned array
        /// is converted, so any effect of forceFlatList or onlyHistory is decided inside the inner
        /// agent.
        /// </summary>
        public ZenreTix.Services87.MDOListItem[] GetList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory)
        {
            return MDOListItemConverter.ToServices87(InnerAgent.GetList(name, forceFlatList, additionalInfo, onlyHistory));
        }

        /// <summary>
        /// Same path as GetList, with historyItems also passed straight through as an int array.
        /// </summary>
        public ZenreTix.Services87.MDOListItem[] GetListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory)
        {
            return MDOListItemConverter.ToServices87(InnerAgent.GetListWithHistory(name, forceFlatList, additionalInfo, historyItems, onlyHistory));
        }

        /// <summary>
        /// Converts only the output; searchValue is forwarded as given, including empty or null.
        /// </summary>
        public ZenreTix.Services87.MDOListItem[] GetListWithRestriction(string name, string additionalInfo, string searchValue)
        {
            return MDOListItemConverter.ToServices87(InnerAgent.GetListWithRestriction(name, additionalInfo, searchValue));
        }

        public ZenreTix.Services87.MDOListItem[] GetSimpleList(string name)
        {
            return MDOListItemConverter.ToServices87(InnerAgent.GetSimpleList(name));
        }

        /// <summary>
        /// Uses the single-item ToServices87 overload, unlike the array-returning list methods
        /// above.
        /// </summary>
        public ZenreTix.Services87.MDOListItem GetListItem(string listName, int id)
        {
            return MDOListItemConverter.ToServices87(InnerAgent.GetListItem(listName, id));
        }

        /// <summary>
        /// The inner result is already a plain string array, so no converter is involved.
        /// </summary>
        public string[] GetListNames()
        {
            return InnerAgent.GetListNames();
        }

        public int GetListIdByListName(string name)
        {
            return InnerAgent.GetListIdByListName(name);
        }

        /// <summary>
        /// Selectable variants mirror the plain ones but go through SelectableMDOListItemConverter
        /// in place of MDOListItemConverter.
        /// </summary>
        public ZenreTix.Services87.SelectableMDOListItem[] GetSelectableSimpleList(string name)
        {
            return SelectableMDOListItemConverter.ToServices87(InnerAgent.GetSelectableSimpleList(name));
        }

        public ZenreTix.Services87.SelectableMDOListItem[] GetSelectableListWithRestriction(string name, string additionalInfo, string searchValue)
        {
            return SelectableMDOListItemConverter.ToServices87(InnerAgent.GetSelectableListWithRestriction(name, additionalInfo, searchValue));
        }

        public ZenreTix.Services87.SelectableMDOListItem[] GetSelectableListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory)
        {
            return SelectableMDOListItemConverter.ToServices87(InnerAgent.GetSelectableListWithHistory(name, forceFlatList, additionalInfo, historyItems, onlyHistory));
        }

        public ZenreTix.Services87.SelectableMDOListItem[] GetSelectableList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory)
        {
            return SelectableMDOListItemConverter.ToServices87(InnerAgent.GetSelectableList(name, forceFlatList, additionalInfo, onlyHistory));
        }

        /// <summary>
        /// Round trip: the caller's array is converted to the inner type before the call, and the
        /// inner reply is converted back, so the returned array rather than the one passed in holds
        /// the inner agent's answer.
        /// </summary>
        public ZenreTix.Services87.SelectableMDOListItem[] SetSelected(string name, string additionalInfo, ZenreTix.Services87.SelectableMDOListItem[] selectableMDOList)
        {
            return SelectableMDOListItemConverter.ToServices87(InnerAgent.SetSelected(name, additionalInfo, SelectableMDOListItemConverter.FromServices87(selectableMDOList)));
        }
    }
}
