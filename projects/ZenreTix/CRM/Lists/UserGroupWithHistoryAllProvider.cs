/*
 * Wraps the UserGroup list whatever outer name is used, and adds fixed literal items ahead of the
 * groups.
 */
using System.Collections.Generic;
using ZenreTix.Data;

namespace ZenreTix.CRM.Lists
{
  /// <summary>Extended group list, adds a history item and an "all users" item
  /// in front of the user groups.</summary>
  ///<name>UserGroupWithHistoryAll</name>
  [MDOProviderPlugin("UserGroupWithHistoryAll")]
  public class UserGroupWithHistoryAllProvider : ListWithLiteralItemsBase
  {
    public const int HistoryItemId = -1;
    public const int AllItemId = -2;

    protected override string GetInnerListProviderName(string outerListname)
    {
      return UserGroupProvider.ProviderName;
    }

    protected override void GetLeadingRootItems(List<ISoListItem> leadingItems)
    {
      base.GetLeadingRootItems(leadingItems);

      // HistoryItemId and AllItemId give these two choices ids that differ from each other and
      // from the blank item's 0; their ranks are -3 and -2.
      leadingItems.Add(new SoListItem(HistoryItemId, "[SR_MISC_HISTORY]", "[SR_HS_HISTORY_LIST]", -3, false, string.Empty, 0, "history", string.Empty, string.Empty));
      leadingItems.Add(new SoListItem(AllItemId, "[SR_USERS_ALL_USERS]", string.Empty, -2, false, string.Empty, 0, "history", string.Empty, string.Empty));
      // Id 0 with empty text adds a blank entry after them.
      leadingItems.Add(new SoListItem(0, string.Empty, string.Empty, string.Empty));
    }
  }
}
