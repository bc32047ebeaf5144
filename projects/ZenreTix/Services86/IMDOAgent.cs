namespace ZenreTix.Services86
{
    [Agent("MDO Agent", "Interface for the MDO Agent. MDO list services")]
    public interface IMDOAgent : IAgent
    {
        ZenreTix.Services86.MDOListItem[] GetList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory);
        ZenreTix.Services86.MDOListItem[] GetListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory);
        ZenreTix.Services86.MDOListItem[] GetListWithRestriction(string name, string additionalInfo, string searchValue);
        ZenreTix.Services86.MDOListItem[] GetSimpleList(string name);
        ZenreTix.Services86.MDOListItem GetListItem(string listName, int id);
        string[] GetListNames();
        int GetListIdByListName(string name);
        ZenreTix.Services86.SelectableMDOListItem[] GetSelectableSimpleList(string name);
        ZenreTix.Services86.SelectableMDOListItem[] GetSelectableListWithRestriction(string name, string additionalInfo, string searchValue);
        ZenreTix.Services86.SelectableMDOListItem[] GetSelectableListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory);
        ZenreTix.Services86.SelectableMDOListItem[] GetSelectableList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory);
        ZenreTix.Services86.SelectableMDOListItem[] SetSelected(string name, string additionalInfo, ZenreTix.Services86.SelectableMDOListItem[] selectableMDOList);
    }
}
