/*
 * Lists address format layouts as id and name pairs from the address format table. GetMainQuery
 * selects distinct layout ids and names. SetSearchRestriction adds a name filter and sorts by
 * name. SetHistoryRestriction limits the query to the history ids. OnRead turns each readable row
 * into a list item with a tooltip hint built from the layout id.
 */
using System;
using System.Text;
using System.Reflection;
using System.Globalization;

using ZenreTix.CRM.Lists;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Tooltips;
using FieldInfo = ZenreTix.Data.SQL.FieldInfo;

namespace ZenreTix.CRM.Lists {
  /// <summary>
  /// Provides list of available address format layouts
  /// </summary>
  [MDOProviderPlugin(ProviderName)]
  public class AddressFormatListProvider : AnyTableListProviderBase {
    /// <summary>
    /// Shared by every query-building method and by OnRead, so the same field objects select,
    /// filter and read each column.
    /// </summary>
    protected AddressFormatTableInfo _tableInfo = TablesInfo.GetAddressFormatTableInfo();

    public AddressFormatListProvider() {}


    #region Provider name
    public const string ProviderName = "AddressFormat";
    #endregion


    #region Init
    protected override void Init() {}
    #endregion


    #region Query builing methods
    protected override Select GetMainQuery() {
      Select sql = S.NewSelect();
      sql.ReturnFields.Add(_tableInfo.LayoutId, _tableInfo.Name);
      sql.IsDistinct = true;
      return sql;
    }


    /// <summary>
    /// Appends search restriction to the query
    /// </summary>
    protected override void SetSearchRestriction(Select sql, string searchValue) {
      // A null, empty or whitespace-only search adds no filter. The name ordering below is applied
      // in every case.
      if (searchValue != null && searchValue.Trim() != string.Empty) {
        // Wrapping the value in percent signs makes it a contains match: "Nor" becomes "%Nor%" and
        // matches any name holding "Nor". The new condition is ANDed onto any existing
        // restriction.
        Argument searchParam = S.Parameter("%" + searchValue + "%");
        Restriction searchCondition = _tableInfo.Name.Like(searchParam);
        if (sql.Restriction != null)
          sql.Restriction = sql.Restriction.And(searchCondition);
        else
          sql.Restriction = searchCondition;
      }

      sql.OrderBy.Add(_tableInfo.Name);
    }


    /// <summary>
    /// Reads ListItem from SoDataReader
    /// </summary>
    protected override ISoListItem OnRead(SoDataReader reader, short lastRank) {
      // Reading current row

      if (!reader.Sentries.CanFieldDo(_tableInfo.LayoutId, EFieldRight.Read) ||
          !reader.Sentries.CanFieldDo(_tableInfo.Name, EFieldRight.Read)) {
        // Returns no item when either the layout id or the name is not readable.
        return null;
      }
      string icon = string.Empty;

      string value = reader.GetString(_tableInfo.Name);

      int id = reader.GetInt32(_tableInfo.LayoutId);

      // The tooltip is a hint keyed by "addressformat" and the layout id. The search description
      // is the id in invariant digits.
      string tooltip = TooltipProvider.MakeTooltipHint("addressformat", id);

      string searchDescription = id.ToString(CultureInfo.InvariantCulture);

      // The rank is one more than the lastRank passed in. For example, lastRank 4 gives rank 5.
      return new SoListItem(id, value, tooltip, ++lastRank, false, ProviderName, 0, icon, string.Empty, searchDescription, string.Empty);
    }


    /// <summary>
    /// Implement to return custom table info.
    /// </summary>
    protected override TableInfo TableInfo {
      get { return _tableInfo; }
    }

    protected override void SetHistoryRestriction(Select sql) {
      FieldInfo field = _tableInfo.LayoutId;

      Restriction restriction = null;

      // Each history id becomes its own parameter in an IN list. With no history, the query is
      // restricted to layout id 0.
      if (HistoryIDs != null && HistoryIDs.Length > 0) {
        Argument[] paramers = new Argument[HistoryIDs.Length];
        for (int i = 0; i < HistoryIDs.Length; ++i) {
          paramers[i] = S.Parameter(HistoryIDs[i]);
        }

        restriction = field.In(paramers);
      } else
        restriction = field.Equal(S.Parameter(0)); // shouldn't get anything

      // ANDs the history condition onto any restriction already on the query, instead of replacing
      // it.
      sql.Restriction = sql.Restriction != null ? sql.Restriction.And(restriction) : restriction;
    }

    #endregion
  }
}
