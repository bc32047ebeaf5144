/*
 * Serves lookups of named MDO lists through IMDOAgent by passing each method's arguments, in the
 * same order, to InnerAgent from AgentBase<IMDOAgent> and returning whatever comes back. The class
 * holds no fields and adds no checks, so null names, empty arrays and failures reach the caller
 * just as the inner implementation produces them.
 */
namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Facade over the inner mdo agent, as the other agents of this part are: each call is
    /// handed unchanged to the implementation that the class factory gives for IMDOAgent.
    /// </summary>
    public class MDOAgent : AgentBase<IMDOAgent>, IMDOAgent
    {
        /// <summary>
        /// forceFlatList, additionalInfo and onlyHistory are not read here, so their meaning lies
        /// wholly with the inner agent.
        /// </summary>
        public MDOListItem[] GetList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory)
        {
            return InnerAgent.GetList(name, forceFlatList, additionalInfo, onlyHistory);
        }
        /// <summary>
        /// historyItems is forwarded as the same array reference, so a null array is not turned
        /// into an empty one.
        /// </summary>
        public MDOListItem[] GetListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory)
        {
            return InnerAgent.GetListWithHistory(name, forceFlatList, additionalInfo, historyItems, onlyHistory);
        }
        public MDOListItem[] GetListWithRestriction(string name, string additionalInfo, string searchValue)
        {
            return InnerAgent.GetListWithRestriction(name, additionalInfo, searchValue);
        }
        public MDOListItem[] GetSimpleList(string name)
        {
            return InnerAgent.GetSimpleList(name);
        }
        public MDOListItem GetListItem(string listName, int id)
        {
            return InnerAgent.GetListItem(listName, id);
        }
        public string[] GetListNames()
        {
            return InnerAgent.GetListNames();
        }
        /// <summary>
        /// The id comes straight from the inner agent, and this layer maps no unknown name to a
        /// fallback value.
        /// </summary>
        public int GetListIdByListName(string name)
        {
            return InnerAgent.GetListIdByListName(name);
        }
        public SelectableMDOListItem[] GetSelectableSimpleList(string name)
        {
            return InnerAgent.GetSelectableSimpleList(name);
        }
        public SelectableMDOListItem[] GetSelectableListWithRestriction(string name, string additionalInfo, string searchValue)
        {
            return InnerAgent.GetSelectableListWithRestriction(name, additionalInfo, searchValue);
        }
        public SelectableMDOListItem[] GetSelectableListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory)
        {
            return InnerAgent.GetSelectableListWithHistory(name, forceFlatList, additionalInfo, historyItems, onlyHistory);
        }
        public SelectableMDOListItem[] GetSelectableList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory)
        {
            return InnerAgent.GetSelectableList(name, forceFlatList, additionalInfo, onlyHistory);
        }
        /// <summary>
        /// The returned array is the inner agent's result, which need not be the same instance as
        /// selectableMDOList.
        /// </summary>
        public SelectableMDOListItem[] SetSelected(string name, string additionalInfo, SelectableMDOListItem[] selectableMDOList)
        {
            return InnerAgent.SetSelected(name, additionalInfo, selectableMDOList);
        }
    }
}
