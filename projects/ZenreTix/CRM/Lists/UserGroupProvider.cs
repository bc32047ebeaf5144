/*
 * Lists user groups through one select over the user-group table, whose columns, sort and
 * restrictions depend on flags found by substring in AdditionalInfo. Init must run first, because
 * the query, the reader and TableInfo all use the table info and current group id it stores. Each
 * row becomes an item whose icon marks the caller's own group. Blank or "all" items are added
 * before the rows, and addRootTarget nests every item under one root.
 */
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Lists
{
  [MDOProviderPlugin("UserGroup"),
    MDOAdditionalInfoAttribute("exclude_id", "Exclude the given user-group id", 1234),
    MDOAdditionalInfoAttribute("exclude_ids", "Exclude the given comma-separated user-group id", "12,34,69"),
    MDOAdditionalInfoAttribute("addblankstring", "Add a blank item", true),
    MDOAdditionalInfoAttribute("addRootTarget", "Add a root target item", false),
  ]
  public class UserGroupProvider : AnyTableListProviderBase
  {
    public const string ProviderName = "UserGroup";
    private UserGroupTableInfo _userGroup;
    private int _myGroupId;

    protected override void Init()
    {
      _userGroup = TablesInfo.GetUserGroupTableInfo();
      _myGroupId = ZenreTix.SoContext.CurrentPrincipal.GroupId;
    }

    protected override Select GetMainQuery()
    {
      Select mainQuery = ZenreTix.Data.S.NewSelect();
      mainQuery.ReturnFields.Add(_userGroup.UserGroupId, _userGroup.Name, _userGroup.Tooltip);

      // A "SortingLists" preference of 7, which is also the default, sorts by Rank; any other
      // value sorts by Name.
      if (SoPreference.GetInt("Sorting", "SortingLists", 7) == 7)
        mainQuery.OrderBy.Add(_userGroup.Rank);
      else
        mainQuery.OrderBy.Add(_userGroup.Name);

      // With ShowDeleted the Deleted column is read so OnRead can flag items; without it, deleted
      // groups are filtered out.
      if (AdditionalInfo.Contains("ShowDeleted"))
        mainQuery.ReturnFields.Add(_userGroup.Deleted);
      else
        mainQuery.RestrictionAnd(_userGroup.Deleted.Equal(ZenreTix.Data.S.Parameter(0)));


      if (AdditionalInfo.Contains("exclude_id="))
      {
        // Takes the text after the first '=', so "exclude_id=12" excludes 12; an unparsable value
        // leaves id 0.
        var excludedId = AdditionalInfo.Split('=')[1];
        int id = 0;
        int.TryParse(excludedId, out id);
        mainQuery.RestrictionAnd(_userGroup.UserGroupId.UnEqual(S.Parameter(id)));
      }
      if (AdditionalInfo.Contains("exclude_ids="))
      {
        // Example: "exclude_ids=12,34,x" excludes 12 and 34. Entries that fail to parse are
        // skipped, and no restriction is added if none parse.
        var ids = AdditionalInfo.Split('=')[1].Split(',');
        IList<int> excludedIds = new List<int>();

        foreach (var id in ids)
        {
          int i;

          if (int.TryParse(id, out i))
            excludedIds.Add(i);
        }
        if (excludedIds.Count > 0)
          mainQuery.RestrictionAnd(_userGroup.UserGroupId.NotIn(excludedIds));
      }

      if (AdditionalInfo.Contains("OnlyOwn"))
      {
        // OnlyOwn keeps the caller's secondary groups plus the primary group.
        var usergroups = new List<int>(ZenreTix.SoContext.CurrentPrincipal.SecondaryGroups);
        usergroups.Add(ZenreTix.SoContext.CurrentPrincipal.GroupId);

        mainQuery.RestrictionAnd(_userGroup.UserGroupId.In(usergroups));
      }
      return mainQuery;
    }

    protected override void SetSearchRestriction(Select sql, string searchValue)
    {
      if (!string.IsNullOrEmpty(searchValue))
        sql.RestrictionAnd(_userGroup.Name.Like(ZenreTix.Data.S.Parameter(searchValue + "%")));
    }

    protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
    {
      int userGroupId = reader.GetInt32(_userGroup.UserGroupId);
      string imageResource = userGroupId == _myGroupId ? "Group_BlueGreen" : "Group_Blue";

      bool deleted = false;

      if (this.AdditionalInfo.Contains("ShowDeleted"))
        deleted = reader.GetInt16(_userGroup.Deleted) == 1;

      // The deep item type is needed when addRootTarget is set, because OnPostGetRootItems adds
      // each item to the root through an as-cast to SoListItemDeep.
      if (AdditionalInfo.Contains("addRootTarget"))
      {
        return new SoListItemDeep(userGroupId, reader.GetString(_userGroup.Name), reader.GetString(_userGroup.Tooltip), lastRank++, deleted, string.Empty, 0, imageResource, string.Empty, string.Empty);
      }
      else
      {
        return new SoListItem(userGroupId, reader.GetString(_userGroup.Name), reader.GetString(_userGroup.Tooltip), lastRank++, deleted, string.Empty, 0, imageResource, string.Empty, string.Empty);
      }
    }

    protected override TableInfo TableInfo
    {
      get
      {
        return _userGroup;
      }
    }

    protected override void OnPreGetRootItems(List<ISoListItem> items)
    {
      if (AdditionalInfo.Contains("addblankstring"))
        items.Add(new SoListItem(0, "", string.Empty, string.Empty));
      if (AdditionalInfo.Contains("addAllItem"))
        items.Add(new SoListItem(0, "[SR_VFC_ALL]", string.Empty, string.Empty));
    }

    protected override void OnPostGetRootItems(List<ISoListItem> items)
    {
      if (!AdditionalInfo.Contains("addRootTarget"))
        return;
      SoListItemDeep rootItem = new SoListItemDeep(-10, "[SR_COMPANY_TARGET]", string.Empty, string.Empty);
      foreach (SoListItem item in items)
      {
        // FullName becomes "[SR_COMPANY_TARGET]/" followed by the group name.
        item.FullName = rootItem.Name + "/" + item.Name;
        rootItem.ChildItems.Add(item as SoListItemDeep);
      }
      // The flat list is replaced by the single root item, which holds all the groups as children.
      items.Clear();
      List<ISoListItem> newItems = new List<ISoListItem>();
      newItems.Add(rootItem);
      items.AddRange(newItems);
    }
  }
}
