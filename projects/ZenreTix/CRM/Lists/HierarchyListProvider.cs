/*
 * Lists the hierarchy nodes of one domain named in AdditionalInfo, ordered by parent id and then
 * name. After reading, it either nests them into parent/child trees or, when the domain is
 * Unknown, replaces them with one item per domain. Each row becomes a deep item whose parent id
 * sits in the slot the tree builder reads as Color, with the fullname as tooltip. A search or
 * ForceFlatList keeps the result flat.
 */
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
  [MDOProviderPlugin("hierarchy")]
  [MDOAdditionalInfo("domain", "Specify type of hierarchy to get", "scripts")]
  [MDOAdditionalInfo("fullname", "Return fullname rather than just node name", true)]
  internal class HierarchyListProvider : AnyTableListProviderBase
  {
    private HierarchyTableInfo _hierarchyInfo;
    private Domain _domain;
    private string _search;

    internal HierarchyListProvider(): base() { }

    protected override void Init()
    {
      _hierarchyInfo = TablesInfo.GetHierarchyTableInfo();
    }

    protected override Select GetMainQuery()
    {
      Select sql = S.NewSelect();
      sql.ReturnFields.Add(_hierarchyInfo.HierarchyId, _hierarchyInfo.ParentId, _hierarchyInfo.Name, _hierarchyInfo.Fullname);
      string domain = AdditionalInfo.GetNamedValue("domain");
      // Without a domain, the query keeps only rows with negative ids and _domain is left unset.
      if (domain.IsNullOrEmpty())
      {
        // no domain, reset search
        sql.RestrictionAnd(_hierarchyInfo.HierarchyId.LessThan(0));
      }
      else
      {
        // select specified domain
        _domain = (Domain)System.Enum.Parse(typeof(Domain), domain, true);
        // The domain option was parsed ignoring case, so any casing of a member name works; a name
        // that is not a member makes Enum.Parse throw.
        sql.RestrictionAnd(_hierarchyInfo.Domain.Equal((int)_domain));
      }
      sql.OrderBy.Add(_hierarchyInfo.ParentId);
      sql.OrderBy.Add(_hierarchyInfo.Name);
      return sql;
    }

    protected override void SetSearchRestriction(Select sql, string searchValue)
    {
      _search = searchValue;
      if (!string.IsNullOrEmpty(searchValue))
      {
        // A slash in the search matches against the full path; otherwise the match is against the
        // node name alone.
        if (searchValue.Contains("/"))
          sql.RestrictionAnd(_hierarchyInfo.Fullname.Like(S.Parameter("%" + searchValue + "%")));
        else
          sql.RestrictionAnd(_hierarchyInfo.Name.Like(S.Parameter("%" + searchValue + "%")));
      }
    }

    protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
    {
      bool showFullname = AdditionalInfo.GetNamedBoolValue("fullname");
      int id = _hierarchyInfo.HierarchyId[reader];
      int parentId = _hierarchyInfo.ParentId[reader];
      string name = _hierarchyInfo.Name[reader];
      string fullname = _hierarchyInfo.Fullname[reader];
      if (showFullname)
        name = fullname;
      return new SoListItemDeep(id, name, fullname, lastRank++, false, _domain.ToString(), parentId, "", "", "", fullname);
    }

    protected override void OnPostGetRootItems(System.Collections.Generic.List<ISoListItem> items)
    {
      if (_domain == Domain.Unknown)
        AddDomains(items);
      else if (_search.IsNullOrEmpty() && !ForceFlatList)
        BuildHierarchy(items);
    }

    /// <summary>
    /// Roots are the items whose parent id, held in Color, is below 1. Each item gets as children
    /// the items that name it as parent, and the list is then cut down to the roots. With A (id 1,
    /// parent 0) and B (id 2, parent 1), the list becomes A with child B.
    /// </summary>
    private void BuildHierarchy(System.Collections.Generic.List<ISoListItem> items)
    {
      //turn flat into parent/child
      var roots = items.Where(i => i.Color < 1).ToList();
      foreach (ISoListItemDeep item in items)
      {
        var children = items.Where(i => i.Color == item.Id).Select(i => i as ISoListItemDeep);
        item.ChildItems.AddRange(children);
      }
      items.Clear();
      items.AddRange(roots);
    }
    
    private void AddDomains(System.Collections.Generic.List<ISoListItem> items)
    {
      items.Clear();
      string[] domainNames = System.Enum.GetNames(typeof(Domain));
      int i = 1;
      // Skips the first name that Enum.GetNames returns, which lists names in value order, and
      // numbers the rest from 1 with type Domain.
      foreach (string d in System.Linq.Enumerable.Skip<string>(domainNames, 1))
        items.Add(new SoListItem(i++, d, "", "Domain"));
    }

    protected override TableInfo TableInfo
    {
      get { return _hierarchyInfo; }
    }
  }
}
