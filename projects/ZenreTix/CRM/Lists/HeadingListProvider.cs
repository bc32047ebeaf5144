/*
 * Lists headings as items from a select over id, name, tooltip, rank and deleted flag, shaped by
 * semicolon-separated key=value options in AdditionalInfo. The options choose rank or name
 * ordering, restrict by a custom list definition or a list table id, and decide whether deleted
 * headings show. OnRead turns each row into an item and gives deleted rows the deleted_item type.
 * The _rankByName flag set during the query step decides where the item's rank comes from.
 */
using System;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
  [MDOProviderPlugin("heading")]
  [MDOAdditionalInfoSeparator(";")]
  [MDOAdditionalInfo("orderByRank", "Order by rank instead of name",             true)]
  [MDOAdditionalInfo("udListDefinitionId", "Get a custom list", 123)]
  [MDOAdditionalInfo("listtableid", "Table id", 123)]
  [MDOAdditionalInfo("showDeleted", "Include deleted items", true)]
  internal class HeadingListProvider : AnyTableListProviderBase
  {
    /// <summary>
    /// Null until Init runs; the query, the row reader and TableInfo all read it.
    /// </summary>
    private HeadingTableInfo _headingInfo;
    private bool _rankByName = true;

    internal HeadingListProvider() : base() { }

    protected override void Init()
    {
      _headingInfo = TablesInfo.GetHeadingTableInfo();
    }

    protected override Select GetMainQuery()
    {
      Select sql = S.NewSelect();
      sql.ReturnFields.Add(_headingInfo.HeadingId, _headingInfo.Name, _headingInfo.Tooltip, _headingInfo.Rank, _headingInfo.Deleted);

      // With an empty AdditionalInfo, none of the ordering or deleted filtering below is applied.
      if (!string.IsNullOrEmpty(AdditionalInfo))
      {
        var additionalInfoItems = AdditionalInfo.Split(';');
        foreach (var item in additionalInfoItems)
        {
          var parts = item.Split('=');
          var listTableId = -1;
          // The key is matched case-sensitively but the value ignoring case, so orderByRank=TRUE
          // switches to rank order and turns name ordering off.
          int orderByRankIndex = parts.ToList().IndexOf("orderByRank");
          if (orderByRankIndex >= 0 && parts.Length > orderByRankIndex + 1 &&
             parts[orderByRankIndex + 1].ToLowerInvariant() == "true")
          {
            sql.OrderBy.Add(_headingInfo.Rank);
            _rankByName = false;
          }

          orderByRankIndex = parts.ToList().IndexOf("udListDefinitionId"); 
          if (orderByRankIndex >= 0 && parts.Length > orderByRankIndex + 1)
          {
            ListsHelper.SetHeadingRestrictions(Convert.ToInt32(parts[orderByRankIndex + 1]), sql, _headingInfo);
          }

          // Only an item with exactly two parts and a key of listtableid, in any case, counts
          // here. listtableid=5 adds ListTableId = 5, while a non-numeric value is skipped.
          if (listTableId >= 0 || (parts.Length == 2 && parts[0].ToLowerInvariant() == "listtableid" &&
                                        int.TryParse(parts[1], out listTableId)))
          {
            Restriction res = _headingInfo.ListTableId.Equal(S.Parameter(listTableId));
            sql.RestrictionAnd(res);
          }
        }
        // Deleted headings are filtered out unless some item equals showDeleted exactly.
        if(!additionalInfoItems.Any(s => s == "showDeleted"))
          //Not to show deleted items by default 
          sql.RestrictionAnd(_headingInfo.Deleted.Equal(S.Parameter((int)BoolEnum.No)));

        if (_rankByName)
          sql.OrderBy.Add(_headingInfo.Name);
      }

      return sql;
    }

    protected override void SetSearchRestriction(Select sql, string searchValue)
    {
      if (!string.IsNullOrEmpty(searchValue))
        sql.RestrictionAnd(_headingInfo.Name.Like(S.Parameter("%" + searchValue + "%")));
    }

    protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
    {
      int id = reader.GetInt32(_headingInfo.HeadingId);
     
      string type = reader.GetInt16(_headingInfo.Deleted) == (int)BoolEnum.Yes ? "deleted_item" : string.Empty;

      // In name order, the rank comes from lastRank instead of the Rank column.
      if (_rankByName)
        return new SoListItem(id, reader.GetString(_headingInfo.Name), reader.GetString(_headingInfo.Tooltip), lastRank++, reader.GetInt16(_headingInfo.Deleted) == (int)BoolEnum.Yes, "", 0, "", type, "", "");
      
      
      // default algorithm
      return new SoListItem(id, reader.GetString(_headingInfo.Name), reader.GetString(_headingInfo.Tooltip), reader.GetInt16(_headingInfo.Rank), reader.GetInt16(_headingInfo.Deleted) == (int)BoolEnum.Yes, "", 0, "", type);
    }

    protected override TableInfo TableInfo
    {
      get { return _headingInfo; }
    }

  }
}
