namespace ZenreTix.Services88
{
    [Agent("MDO Agent", "Interface for the MDO Agent. MDO list services")]
    public interface IMDOAgent : IAgent
    {
        ZenreTix.Services88.MDOListItem[] GetList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory);
        ZenreTix.Services88.MDOListItem[] GetListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory);
        ZenreTix.Services88.MDOListItem[] GetListWithRestriction(string name, string additionalInfo, string searchValue);
        ZenreTix.Services88.MDOListItem[] GetSimpleList(string name);
        ZenreTix.Services88.MDOListItem GetListItem(string listName, int id);
        string[] GetListNames();
        int GetListIdByListName(string name);
        ZenreTix.Services88.SelectableMDOListItem[] GetSelectableSimpleList(string name);
        ZenreTix.Services88.SelectableMDOListItem[] GetSelectableListWithRestriction(string name, string additionalInfo, string searchValue);
        ZenreTix.Services88.SelectableMDOListItem[] GetSelectableListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory);
        ZenreTix.Services88.SelectableMDOListItem[] GetSelectableList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory);
        ZenreTix.Services88.SelectableMDOListItem[] SetSelected(string name, string additionalInfo, ZenreTix.Services88.SelectableMDOListItem[] selectableMDOList);
    }
}
