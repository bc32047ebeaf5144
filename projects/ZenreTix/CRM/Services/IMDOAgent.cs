/*
 * Declares list lookups by list name, in plain MDOListItem variants and SelectableMDOListItem
 * variants that mirror each other. The variants differ in their flat-list flag, additionalInfo,
 * history ids and search-value restriction. GetListNames and GetListIdByListName map between list
 * names and ids.
 */
namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Interface for the MDO Agent. MDO list services
    /// </summary>
    [Reflection.Agent("MDO Agent",
                       "Interface for the MDO Agent. MDO list services")]
    public interface IMDOAgent : IAgent
    {
        MDOListItem[] GetList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory);
        MDOListItem[] GetListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory);
        MDOListItem[] GetListWithRestriction(string name, string additionalInfo, string searchValue);
        MDOListItem[] GetSimpleList(string name);
        MDOListItem GetListItem(string listName, int id);
        string[] GetListNames();
        int GetListIdByListName(string name);
        SelectableMDOListItem[] GetSelectableSimpleList(string name);
        SelectableMDOListItem[] GetSelectableListWithRestriction(string name, string additionalInfo, string searchValue);
        SelectableMDOListItem[] GetSelectableListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory);
        SelectableMDOListItem[] GetSelectableList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory);
        /// <summary>
        /// SetSelected takes and returns selectable items for one named list, with additionalInfo
        /// passed as in the other lookups.
        /// </summary>
        SelectableMDOListItem[] SetSelected(string name, string additionalInfo, SelectableMDOListItem[] selectableMDOList);
    }
}
