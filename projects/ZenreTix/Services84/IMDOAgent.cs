namespace ZenreTix.Services84
{
    [Agent("MDO Agent", "Interface for the MDO Agent. MDO list services")]
    public interface IMDOAgent : IAgent
    {
        ZenreTix.Services84.MDOListItem[] GetList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory);
        ZenreTix.Services84.MDOListItem[] GetListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory);
        ZenreTix.Services84.MDOListItem[] GetListWithRestriction(string name, string additionalInfo, string searchValue);
        ZenreTix.Services84.MDOListItem[] GetSimpleList(string name);
        ZenreTix.Services84.MDOListItem GetListItem(string listName, int id);
        string[] GetListNames();
        int GetListIdByListName(string name);
        ZenreTix.Services84.SelectableMDOListItem[] GetSelectableSimpleList(string name);
        ZenreTix.Services84.SelectableMDOListItem[] GetSelectableListWithRestriction(string name, string additionalInfo, string searchValue);
        ZenreTix.Services84.SelectableMDOListItem[] GetSelectableListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory);
        ZenreTix.Services84.SelectableMDOListItem[] GetSelectableList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory);
        ZenreTix.Services84.SelectableMDOListItem[] SetSelected(string name, string additionalInfo, ZenreTix.Services84.SelectableMDOListItem[] selectableMDOList);
    }
}
