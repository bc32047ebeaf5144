/*
 * Exposes the IMDOAgent list operations by handing each call to InnerAgent, the
 * CRM.Services.IMDOAgent supplied through AgentBase, and adapting types at the boundary. Item and
 * array results pass through the ToServices85 extensions from the imported Converters namespace
 * before they are returned, while plain strings and ints come back untouched. SetSelected is the
 * only method that also sends a typed argument inward, through FromServices85. No state is kept
 * here, so the outcome for unknown names or empty results is whatever the inner agent and
 * converters produce.
 */
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
  public class MDOAgent : AgentBase<CRM.Services.IMDOAgent>, IMDOAgent
  {
    #region IMDOAgent Members

    public MDOListItem[] GetList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory)
    {
      return InnerAgent.GetList(name, forceFlatList, additionalInfo, onlyHistory).ToServices85();
    }

    /// <summary>
    /// historyItems is a plain int array and is forwarded as given, with no conversion, unlike the
    /// item arrays that come back.
    /// </summary>
    public MDOListItem[] GetListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory)
    {
      return InnerAgent.GetListWithHistory(name, forceFlatList, additionalInfo, historyItems, onlyHistory).ToServices85();
    }

    public MDOListItem[] GetListWithRestriction(string name, string additionalInfo, string searchValue)
    {
      return InnerAgent.GetListWithRestriction(name, additionalInfo, searchValue).ToServices85();
    }

    public MDOListItem[] GetSimpleList(string name)
    {
      return InnerAgent.GetSimpleList(name).ToServices85();
    }

    public MDOListItem GetListItem(string listName, int id)
    {
      return InnerAgent.GetListItem(listName, id).ToServices85();
    }

    public string[] GetListNames()
    {
      // The names come straight from the inner agent with no conversion, because string arrays
      // need none.
      return InnerAgent.GetListNames();
    }

    public int GetListIdByListName(string name)
    {
      return InnerAgent.GetListIdByListName(name);
    }

    public SelectableMDOListItem[] GetSelectableSimpleList(string name)
    {
      return InnerAgent.GetSelectableSimpleList(name).ToServices85();
    }

    public SelectableMDOListItem[] GetSelectableListWithRestriction(string name, string additionalInfo, string searchValue)
    {
      return InnerAgent.GetSelectableListWithRestriction(name, additionalInfo, searchValue).ToServices85();
    }

    public SelectableMDOListItem[] GetSelectableListWithHistory(string name, bool forceFlatList, string additionalInfo, int[] historyItems, bool onlyHistory)
    {
      return InnerAgent.GetSelectableListWithHistory(name, forceFlatList, additionalInfo, historyItems, onlyHistory).ToServices85();
    }

    public SelectableMDOListItem[] GetSelectableList(string name, bool forceFlatList, string additionalInfo, bool onlyHistory)
    {
      return InnerAgent.GetSelectableList(name, forceFlatList, additionalInfo, onlyHistory).ToServices85();
    }

    /// <summary>
    /// The caller's selection is converted inward with FromServices85, and the inner agent's reply
    /// is converted back with ToServices85, so one call crosses the boundary in both directions.
    /// </summary>
    public SelectableMDOListItem[] SetSelected(string name, string additionalInfo, SelectableMDOListItem[] selectableMDOList)
    {
      return InnerAgent.SetSelected(name, additionalInfo, selectableMDOList.FromServices85()).ToServices85();
    }

    #endregion
  }
}
