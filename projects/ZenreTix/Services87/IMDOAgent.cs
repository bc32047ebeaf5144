namespace ZenreTix.Services87
{
    [Agent("MDO Agent", "Interface for the MDO Agent. MDO list services")]
    public interface IMDOAgent : IAgent
    {
        ZenreTix.Services87.MDOListItem[] GetList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory);
        ZenreTix.Services87.MDOListItem[] GetListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory);
        ZenreTix.Services87.MDOListItem[] GetListWithRestriction(string name, string additionalInfo, string searchValue);
        ZenreTix.Services87.MDOListItem[] GetSimpleList(string name);
        ZenreTix.Services87.MDOListItem GetListItem(string listName, int id);
        string[] GetListNames();
        int GetListIdByListName(string name);
        ZenreTix.Services87.SelectableMDOListItem[] GetSelectableSimpleList(string name);
        ZenreTix.Services87.SelectableMDOListItem[] GetSelectableListWithRestriction(string name, string additionalInfo, string searchValue);
        ZenreTix.Services87.SelectableMDOListItem[] GetSelectableListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory);
        ZenreTix.Services87.SelectableMDOListItem[] GetSelectableList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory);
        ZenreTix.Services87.SelectableMDOListItem[] SetSelected(string name, string additionalInfo, ZenreTix.Services87.SelectableMDOListItem[] selectableMDOList);
    }
}
