/*
 * Lists scripts whose description matches "%Bot%register%" and that sit in a hierarchy folder of
 * the scripts domain, one flat item per script. The inner join to the hierarchy table supplies the
 * folder name used for ordering. It also supplies the folder's full name, which becomes the item's
 * name, with the script description as its second text.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Pss.Collections;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
  [MDOProviderPlugin(ProviderName)]
  public class ChatbotProvider : LiteralsOnlyBase
  {
    public const string ProviderName = "Chatbot";

    protected override void AddItems()
    {
      EjscriptTableInfo scriptTable = TablesInfo.GetEjscriptTableInfo();
      HierarchyTableInfo hierarchyTable = TablesInfo.GetHierarchyTableInfo();

      Select select = S.NewSelect(ChatbotProvider.ProviderName);
      select.ReturnFields.Add(scriptTable.EjscriptId);
      select.ReturnFields.Add(scriptTable.Description);
      select.ReturnFields.Add(hierarchyTable.Name);
      select.ReturnFields.Add(hierarchyTable.Fullname);

      select.RestrictionAnd(scriptTable.Description.Like("%Bot%register%"));
      // Scripts with a HierarchyId of 0 or less are excluded before the join, so scripts outside
      // any folder never appear.
      select.RestrictionAnd(scriptTable.HierarchyId.GreaterThan(0));

      select.JoinRestriction.InnerJoin(scriptTable.HierarchyId.Equal(hierarchyTable.HierarchyId));
      select.RestrictionAnd(hierarchyTable.Domain.Equal((int)Domain.Scripts));

      // Sorting by folder name first and description second keeps each folder's scripts together
      // and alphabetical within it.
      select.OrderBy.Add(hierarchyTable.Name);
      select.OrderBy.Add(scriptTable.Description);

      using (QueryExecutionHelper queryHelper = new QueryExecutionHelper(select))
      {
        int itemCount = 0;

        while (queryHelper.Reader.Read())
        {
          int scriptId = scriptTable.EjscriptId[queryHelper.Reader];
          string scriptName = scriptTable.Description[queryHelper.Reader];
          string groupName = hierarchyTable.Name[queryHelper.Reader];
          string fullName = hierarchyTable.Fullname[queryHelper.Reader];

          // The item name is the folder's full name, so scripts in one folder share a name and
          // differ only by description.
          SoListItem item = new SoListItem(scriptId, fullName, scriptName, string.Empty);

          RawRootItems.Add(item);
          itemCount++;
        }
      }
    }
  }
}
