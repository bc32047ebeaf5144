/*
 * Lists ticket categories from the EjCategory table, either flat or as a tree. Init reads the
 * hierarchy, shortNames and includeAdministrativeInfo switches from the additional info.
 * GetMainQuery builds the select, and SetSearchRestriction may narrow it and turn the tree off.
 * OnRead turns each row into a deep item that records its parent id in ExtraInfo.
 * OnPostGetRootItems then uses those parent ids to nest items under their roots.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

//ReSharper disable once CheckNamespace
namespace ZenreTix.CRM.Lists
{
  [MDOProviderPlugin(ProviderName)]
  [MDOAdditionalInfoSeparator("&")]
  [MDOAdditionalInfo("hierarchy", "Use hierarchy", "true")]
  [MDOAdditionalInfo("shortNames", "Return short names instead of full path", "false")]
  [MDOAdditionalInfo("includeAdministrativeInfo", "Include admin UI info: resolve Category master name and icons", "true")]
  [MDONoSelectionId(-1)] // insert a "[None]" option for EjCategory
  public class EjCategoryProvider : ZenreTix.CRM.Lists.AnyTableListProviderBase
  {
    public const string ProviderName = "EjCategory";
    const string IncludeAdministrativeInfo = "includeAdministrativeInfo";

    protected bool _hierarchy;
    protected bool _shortNames;
    protected bool _includeAdministrativeInfo;

    protected ZenreTix.CRM.Data.PersonTableInfo _personTableInfo;
    protected ZenreTix.CRM.Data.EjCategoryTableInfo _tableInfo = TablesInfo.GetEjCategoryTableInfo();

    protected override void Init()
    {
      _hierarchy = CollectionOps.GetNamedBoolValue(this.AdditionalInfo, "hierarchy");
      _shortNames = CollectionOps.GetNamedBoolValue(this.AdditionalInfo, "shortNames");
      _includeAdministrativeInfo = CollectionOps.GetNamedBoolValue(this.AdditionalInfo, IncludeAdministrativeInfo);
    }

    protected override Select GetMainQuery()
    {
      Select sql = S.NewSelect();
      sql.ReturnFields.Add(_tableInfo.EjCategoryId, _tableInfo.ParentId, _tableInfo.Name, _tableInfo.CategoryMaster, _tableInfo.Fullname, _tableInfo.ExternalName);
      if (_includeAdministrativeInfo)
      {
        sql.ReturnFields.Add(_tableInfo.Flags);
      }

      sql.OrderBy.Add(_tableInfo.Fullname);
      return sql;
    }

    protected override void SetSearchRestriction(ZenreTix.Data.SQL.Select sql, string searchValue)
    {
      if (searchValue != null && searchValue.Trim() != string.Empty)
      {
        // This is a prefix match on the short name: searching "Sal" matches "Sales" but not
        // "Presales".
        Restriction r = _tableInfo.Name.Like(S.Parameter(searchValue + "%"));
        sql.Restriction = sql.Restriction != null ? sql.Restriction.And(r) : r;
        // A name search returns matching categories without their ancestors. OnPostGetRootItems
        // would keep only parentless items, so the tree is switched off and the matches are shown
        // as a flat list.
        _hierarchy = false;
      }
    }

    protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
    {
      // Rows whose id or name the current user may not read are skipped by returning null.
      if (!reader.Sentries.CanFieldDo(_tableInfo.EjCategoryId, EFieldRight.Read) ||
          !reader.Sentries.CanFieldDo(_tableInfo.Name, EFieldRight.Read))
        return null;

      string name = _tableInfo.Name[reader];
      string fullname = _tableInfo.Fullname[reader];
      int entityId = _tableInfo.EjCategoryId[reader];
      int parentId = _tableInfo.ParentId[reader];

      // Negative parent ids are folded to 0, so those categories count as roots when the tree is
      // built.
      if (parentId < 0)
        parentId = 0;

      string tooltip = TooltipProvider.MakeTooltipHint(_tableInfo.EjCategoryId.Name, entityId);

      string className = ProviderName;
      int color = 0;
      string iconHint = string.Empty;
      string extraInfo = CollectionOps.AddNamedValue("", "parentId", Convert.ToString(parentId));

      if (_includeAdministrativeInfo)
      {
        var flags = _tableInfo.Flags[reader];
        var adminFlagsToCheck = new[] { TicketCategoryFlags.Blocked, TicketCategoryFlags.System };

        // The icon hint names the admin flags that are set, joined by commas. With both set it
        // reads "Blocked,System"; with neither it stays empty.
        iconHint = string.Join(",", adminFlagsToCheck.Where(x => flags.HasFlag(x)).ToArray());
        var id = AssociateCache.GetCurrent().GetEjUserAssociateId(_tableInfo.CategoryMaster[reader]);
        string categoryMasterName = AssociateCache.GetCurrent().GetAssociateFullName(id);

        if (!categoryMasterName.IsNullOrEmpty())
        {
          categoryMasterName = WebUtility.UrlEncode(categoryMasterName);
          extraInfo = CollectionOps.AddNamedValue(extraInfo, "categoryMaster", categoryMasterName);
        }
      }

      return new ZenreTix.CRM.Lists.SoListItemDeep(entityId,
          _shortNames ? name : fullname,
          tooltip,
          (short)(lastRank + 1),
          false,
          className,
          color,
          iconHint,
          string.Empty,
          extraInfo,
          string.Empty) { FullName = fullname };
    }

    protected override ZenreTix.Data.SQL.TableInfo TableInfo
    {
      get { return _tableInfo; }
    }

    protected override void OnPostGetRootItems(List<ISoListItem> items)
    {
      if (!_hierarchy)
        return;

      // Roots are the items whose parentId is 0. Each root gets its descendants attached, and then
      // the list is replaced by the roots alone. For example, A (id 5, parent 0) and B (id 9,
      // parent 5) become the single root A with child B. Items whose parent is not in the list are
      // dropped.
      List<ISoListItem> removables = new List<ISoListItem>();
      foreach (ISoListItem item in items)
      {
        if (CollectionOps.GetNamedIntValue(item.ExtraInfo, "parentId", 0) == 0)
          removables.Add(item as ZenreTix.CRM.Lists.ISoListItemDeep);
      }

      foreach (ISoListItem item in removables)
      {
        fillChildren(item as ZenreTix.CRM.Lists.ISoListItemDeep, items);
      }

      items.Clear();
      items.AddRange(removables);
    }

    /// <summary>
    /// Scans the whole list for items whose parentId equals this parent's id, adds each one as a
    /// child and recurses into it. Depth is therefore unlimited, and every level costs a full pass
    /// over the list.
    /// </summary>
    void fillChildren(ZenreTix.CRM.Lists.ISoListItemDeep parent, List<ISoListItem> items)
    {
      foreach (ISoListItem item in items)
      {
        if (CollectionOps.GetNamedIntValue(item.ExtraInfo, "parentId", 0) == parent.Id)
        {
          parent.ChildItems.Add(item as ZenreTix.CRM.Lists.ISoListItemDeep);
          fillChildren(item as ZenreTix.CRM.Lists.ISoListItemDeep, items);
        }
      }
    }

    protected override SoDataReader ExecuteReader(SoCommand cmd)
    {
      return cmd.ExecuteReader(0);
    }
  }
}
