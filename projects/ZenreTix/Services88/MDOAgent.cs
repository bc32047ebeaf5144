/*
 * Exposes list lookups under the Services88 contract by passing each call on to InnerAgent, the
 * inner IMDOAgent supplied by AgentBase, and then mapping what comes back. Inner list items go
 * through MDOListItemConverter or SelectableMDOListItemConverter before they are returned, while
 * list names and list ids come back unconverted. SetSelected is the only method that sends a list
 * inward, and it converts that list with FromServices88 first. The class declares no fields, so
 * calls share nothing here and can come in any order.
 */
using System.ServiceModel;
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88;

public class MDOAgent : AgentBase<ZenreTix.CRM.Services.IMDOAgent>, IMDOAgent
{
   public MDOListItem[] GetList(System.String name, System.Boolean forceFlatList, System.String additionalInfo, System.Boolean onlyHistory)
   {
      // The four list getters differ only in which inner method they call. Flags, history ids and
      // search text pass through untouched, so what they mean is decided by the inner agent.
      return MDOListItemConverter.ToServices88(InnerAgent.GetList(name, forceFlatList, additionalInfo, onlyHistory));
   }
   public MDOListItem[] GetListWithHistory(System.String name, System.Boolean forceFlatList, System.String additionalInfo, System.Int32[] historyItems, System.Boolean onlyHistory)
   {
      return MDOListItemConverter.ToServices88(InnerAgent.GetListWithHistory(name, forceFlatList, additionalInfo, historyItems, onlyHistory));
   }
   public MDOListItem[] GetListWithRestriction(System.String name, System.String additionalInfo, System.String searchValue)
   {
      return MDOListItemConverter.ToServices88(InnerAgent.GetListWithRestriction(name, additionalInfo, searchValue));
   }
   public MDOListItem[] GetSimpleList(System.String name)
   {
      return MDOListItemConverter.ToServices88(InnerAgent.GetSimpleList(name));
   }
   public MDOListItem GetListItem(System.String listName, System.Int32 id)
   {
      // This uses the same converter name as the list calls, but it returns one MDOListItem, so
      // overload resolution picks a single-item form.
      return MDOListItemConverter.ToServices88(InnerAgent.GetListItem(listName, id));
   }
   public System.String[] GetListNames()
   {
      // A string array and an int need no mapping, so these two methods return results exactly as
      // the inner agent gives them.
      return InnerAgent.GetListNames();
   }
   public System.Int32 GetListIdByListName(System.String name)
   {
      return InnerAgent.GetListIdByListName(name);
   }
   public SelectableMDOListItem[] GetSelectableSimpleList(System.String name)
   {
      return SelectableMDOListItemConverter.ToServices88(InnerAgent.GetSelectableSimpleList(name));
   }
   public SelectableMDOListItem[] GetSelectableListWithRestriction(System.String name, System.String additionalInfo, System.String searchValue)
   {
      return SelectableMDOListItemConverter.ToServices88(InnerAgent.GetSelectableListWithRestriction(name, additionalInfo, searchValue));
   }
   public SelectableMDOListItem[] GetSelectableListWithHistory(System.String name, System.Boolean forceFlatList, System.String additionalInfo, System.Int32[] historyItems, System.Boolean onlyHistory)
   {
      return SelectableMDOListItemConverter.ToServices88(InnerAgent.GetSelectableListWithHistory(name, forceFlatList, additionalInfo, historyItems, onlyHistory));
   }
   public SelectableMDOListItem[] GetSelectableList(System.String name, System.Boolean forceFlatList, System.String additionalInfo, System.Boolean onlyHistory)
   {
      return SelectableMDOListItemConverter.ToServices88(InnerAgent.GetSelectableList(name, forceFlatList, additionalInfo, onlyHistory));
   }
   public SelectableMDOListItem[] SetSelected(System.String name, System.String additionalInfo, SelectableMDOListItem[] selectableMDOList)
   {
      // This is a round trip. The caller's items are converted inward, the inner SetSelected runs
      // on them for the list named by name and additionalInfo, and the items it returns are
      // converted back out.
      return SelectableMDOListItemConverter.ToServices88(InnerAgent.SetSelected(name, additionalInfo, SelectableMDOListItemConverter.FromServices88(selectableMDOList)));
   }
}
