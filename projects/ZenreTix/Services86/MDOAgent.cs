/*
 * Adapts list lookups from the ZenreTix.Services86.IMDOAgent contract onto the inner
 * ZenreTix.CRM.Services.IMDOAgent, which AgentBase exposes as InnerAgent. Each method forwards its
 * arguments to the inner method of the same name. List items come back through
 * MDOListItemConverter or SelectableMDOListItemConverter, so callers see only Services86 types.
 * Names, ids, flags and history id arrays cross unchanged, and the only inbound conversion is the
 * selectable-item array given to SetSelected.
 */
using System.ServiceModel;
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
    public class MDOAgent : AgentBase<ZenreTix.CRM.Services.IMDOAgent>, ZenreTix.Services86.IMDOAgent
    {
        /// <summary>
        /// The four arguments reach the inner call in the same order, and the whole resulting array
        /// is converted by a single ToServices86 call.
        /// </summary>
        public MDOListItem[] GetList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory)
        {
            return MDOListItemConverter.ToServices86(InnerAgent.GetList(name, forceFlatList, additionalInfo, onlyHistory));
        }

        /// <summary>
        /// Works like GetList but also forwards historyItems, an int array that passes through
        /// without conversion.
        /// </summary>
        public MDOListItem[] GetListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory)
        {
            return MDOListItemConverter.ToServices86(InnerAgent.GetListWithHistory(name, forceFlatList, additionalInfo, historyItems, onlyHistory));
        }

        public MDOListItem[] GetListWithRestriction(string name, string additionalInfo, string searchValue)
        {
            return MDOListItemConverter.ToServices86(InnerAgent.GetListWithRestriction(name, additionalInfo, searchValue));
        }

        public MDOListItem[] GetSimpleList(string name)
        {
            return MDOListItemConverter.ToServices86(InnerAgent.GetSimpleList(name));
        }

        public MDOListItem GetListItem(string listName, int id)
        {
            // Uses the single-item ToServices86 overload of the same converter that the
            // array-returning methods above use.
            return MDOListItemConverter.ToServices86(InnerAgent.GetListItem(listName, id));
        }

        public string[] GetListNames()
        {
            // No converter is involved, so the string array comes straight from the inner agent;
            // GetListIdByListName below likewise returns the inner int as is.
            return InnerAgent.GetListNames();
        }

        public int GetListIdByListName(string name)
        {
            return InnerAgent.GetListIdByListName(name);
        }

        public SelectableMDOListItem[] GetSelectableSimpleList(string name)
        {
            return SelectableMDOListItemConverter.ToServices86(InnerAgent.GetSelectableSimpleList(name));
        }

        public SelectableMDOListItem[] GetSelectableListWithRestriction(string name, string additionalInfo, string searchValue)
        {
            return SelectableMDOListItemConverter.ToServices86(InnerAgent.GetSelectableListWithRestriction(name, additionalInfo, searchValue));
        }

        public SelectableMDOListItem[] GetSelectableListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory)
        {
            return SelectableMDOListItemConverter.ToServices86(InnerAgent.GetSelectableListWithHistory(name, forceFlatList, additionalInfo, historyItems, onlyHistory));
        }

        public SelectableMDOListItem[] GetSelectableList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory)
        {
            return SelectableMDOListItemConverter.ToServices86(InnerAgent.GetSelectableList(name, forceFlatList, additionalInfo, onlyHistory));
        }

        public SelectableMDOListItem[] SetSelected(string name, string additionalInfo, SelectableMDOListItem[] selectableMDOList)
        {
            // This is a round trip: the caller's items are turned into inner types first, then the
            // inner call runs, and its result is converted back. The returned array therefore
            // comes from the inner agent's result, not from the array that was passed in.
            return SelectableMDOListItemConverter.ToServices86(InnerAgent.SetSelected(name, additionalInfo, SelectableMDOListItemConverter.FromServices86(selectableMDOList)));
        }

    }
}
