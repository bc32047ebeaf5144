namespace ZenreTix.Services85
{
    [Agent("MDO Agent", "Interface for the MDO Agent. MDO list services")]
    public interface IMDOAgent : IAgent
    {
        ZenreTix.Services85.MDOListItem[] GetList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory);
        ZenreTix.Services85.MDOListItem[] GetListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory);
        ZenreTix.Services85.MDOListItem[] GetListWithRestriction(string name, string additionalInfo, string searchValue);
        ZenreTix.Services85.MDOListItem[] GetSimpleList(string name);
        ZenreTix.Services85.MDOListItem GetListItem(string listName, int id);
        string[] GetListNames();
        int GetListIdByListName(string name);
        ZenreTix.Services85.SelectableMDOListItem[] GetSelectableSimpleList(string name);
        ZenreTix.Services85.SelectableMDOListItem[] GetSelectableListWithRestriction(string name, string additionalInfo, string searchValue);
        ZenreTix.Services85.SelectableMDOListItem[] GetSelectableListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory);
        ZenreTix.Services85.SelectableMDOListItem[] GetSelectableList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory);
        ZenreTix.Services85.SelectableMDOListItem[] SetSelected(string name, string additionalInfo, ZenreTix.Services85.SelectableMDOListItem[] selectableMDOList);
    }
}
