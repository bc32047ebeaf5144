/*
 * Builds the column list for a column selection dialog. BuildList reads the context and owner keys
 * out of the encoded GUI control string, and decides between reporter and criteria mode. It
 * fetches the available columns for the resulting provider name and keeps those whose name starts
 * with the search text. It then lays them out either flat or grouped under icon-hint headings,
 * renumbers the ranks of all items, and merges in the current configuration when one was passed.
 * Subclasses decide which columns appear through AcceptColumn, and can change how each item is
 * built through BuildItem.
 */
using System;
using System.Collections.Generic;
using System.Text;

using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Resources;
using ZenreTix.CRM.Rules;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.MiscCommon;
using ZenreTix.License;

using ZenreTix.Util;

namespace ZenreTix.CRM.Lists {
  /// <summary>
  /// Base class used to create list for column selection dialog eg. select dialog in ListMaint
  /// </summary>
  public abstract class ArchiveColumnsProviderBase : ArchiveConfigurationProviderBase {
    #region Protected variables
    /// <summary>
    /// Set by BuildList on every call: the provider name with an optional ":index" suffix, and the
    /// decoded context used to look up columns.
    /// </summary>
    protected string _providerName;
    protected string _context;
    #endregion

    #region Constructors

    /// <summary>
    ///	Constructor
    /// </summary>
    public ArchiveColumnsProviderBase() {}

    #endregion

    #region Static members

    /// <summary>
    ///		To be implemented by inherited class
    /// </summary>
    public static string NamePrefix {
      get { throw new Exception("Huh? how did you get here?"); }
    }

    #endregion

    #region Overridden members

    /// <summary>
    /// Provider name prefix
    /// </summary>
    protected override string InternalNamePrefix {
      get { return NamePrefix; }
    }

    /// <summary>
    ///		Does all job in loading data
    /// </summary>
    /// <param name="providerName">name of the provider at this instance</param>
    /// <param name="guiControl">Used coded string passed from client</param>
    /// <param name="searchValue">Value to use to filter the result</param>
    /// <param name="forceFlatList">Force flat list - regardless of number of columns</param>
    protected override void BuildList(string providerName, string guiControl, string searchValue, bool forceFlatList) {
      int ownerIndex = 0;

      // The context value is URL-decoded and then removed, so the remaining control string no
      // longer contains it.
      _context = global::ZenreTix.Util.Encoding.UrlDecode(
        CollectionOps.GetNamedValue(guiControl, "context"));

      guiControl = CollectionOps.RemoveNamedValue(guiControl, "context");



      // Owner keys stay null when absent, and are passed to MergeInCurrentConfiguration.
      string ownerKeys = CollectionOps.GetNamedValue(guiControl, "ownerKeys");
      ownerKeys = ownerKeys == null ? null : global::ZenreTix.Util.Encoding.UrlDecode(ownerKeys);

      guiControl = CollectionOps.RemoveNamedValue(guiControl, "ownerKeys");

      // After removing context and owner keys, a nonzero integer such as "3" gives reporter mode
      // with provider "name:3". The control string is then cleared, so nothing is merged. Anything
      // else, including "0", keeps criteria mode and keeps the string for merging.
      if (int.TryParse(guiControl, out ownerIndex) && ownerIndex != 0) {
        _additionalInfo = @"Reporter";
        _providerName = providerName + ":" + ownerIndex.ToString();
        guiControl = string.Empty;
      }
      else {
        _providerName = providerName;
        _additionalInfo = @"Criteria";
      }

      // Columns come from the factory for the possibly suffixed provider name and the decoded
      // context.
      List<ArchiveColumnInfo> availableColumns = ArchiveProviderFactory.GetAvailableColumns(_providerName, _context);

      if (!string.IsNullOrEmpty (searchValue)) {
        List<ArchiveColumnInfo> filteredColumns = new List<ArchiveColumnInfo>(availableColumns.Count);
        
        foreach (ArchiveColumnInfo col in availableColumns) {
          // A column is kept only when its name starts with the search text. IndexOf(string)
          // compares with the current culture and respects case.
          if (col.Name.IndexOf(searchValue) == 0) {
            filteredColumns.Add(col);
          }
        }
        
        availableColumns = filteredColumns;
      }

      // Fewer than ten columns always give a flat list: 9 columns are flat, 10 are grouped unless
      // forceFlatList is set.
      if (forceFlatList || availableColumns.Count < 10)
        BuildFlatList(availableColumns);
      else
        BuildIconHeadedList(availableColumns);
      // Runs after either layout, so ranks become 1, 2, 3… in AllItems order, replacing the ranks
      // BuildItem assigned.
      SetRanks();
      if (!string.IsNullOrEmpty(guiControl)) {
        MergeInCurrentConfiguration(guiControl, null, ownerKeys);
      }
    }

    /// <summary>
    /// Replaces both root and heading collections. Ids increase only for accepted columns, so they
    /// run from 1 without gaps.
    /// </summary>
    void BuildFlatList(List<ArchiveColumnInfo> availableColumns) {
      _rootItems = new List<ISoListItem>(availableColumns.Count);
      _headingItems = new List<ISoListHeading>(0);
      int index = 1;
      foreach (ArchiveColumnInfo item in availableColumns) {
        if (AcceptColumn(item))
          _rootItems.Add(BuildItem(index++, item));
      }
    }


    void BuildHeadedList(List<ArchiveColumnInfo> sourceColumns) {
      Dictionary<string, List<ISoListItem>> headings = new Dictionary<string, List<ISoListItem>>();
      int index = 1;
      foreach (ArchiveColumnInfo columnInfo in sourceColumns) {
        if (AcceptColumn(columnInfo)) {

          int pos = columnInfo.DisplayName.IndexOf(ArchiveColumnInfo.DisplayNamePrefixDelimiter);
          string heading = string.Empty;
          string displayName = columnInfo.DisplayName;
          if (pos != -1) {
            heading = columnInfo.DisplayName.Substring(0, pos);
            displayName = columnInfo.DisplayName.Substring(pos + ArchiveColumnInfo.DisplayNamePrefixDelimiter.Length);
            columnInfo.DisplayName = displayName;
          }

          if (!headings.ContainsKey(heading)) headings.Add(heading, new List<ISoListItem>(1));
          headings[heading].Add(BuildItem(index++, columnInfo));
        }
      }

      foreach (KeyValuePair<string, List<ISoListItem>> heading in headings) {
        const int HeadingIndex = 10000;
        if (heading.Key == string.Empty) {
          _rootItems.AddRange(heading.Value);
          continue;
        }
        if (heading.Value.Count < 3) {
          foreach (ISoListItem item in heading.Value) {
            ISelectableListItem selectItem = item as ISelectableListItem;
            string name = heading.Key + ArchiveColumnInfo.DisplayNamePrefixDelimiter + selectItem.Name;
            ISelectableListItem newItem = new SelectableListItem(
              selectItem.Id, name, selectItem.Tooltip, selectItem.Rank,
              selectItem.Deleted, selectItem.Type, selectItem.Color, selectItem.IconHint, string.Empty, string.Empty,
              selectItem.Selected, selectItem.LastChange);
            newItem.ExtraInfo = selectItem.ExtraInfo;
            _rootItems.Add(newItem);
          }
          continue;
        }

        SoListHeading newHeading = new SoListHeading(new SoListItem(HeadingIndex, heading.Key, string.Empty, HeadingIndex, false, string.Empty, 0, string.Empty,
          string.Empty, string.Empty, string.Empty));
        newHeading.Items.AddRange(heading.Value);
        _headingItems.Add(newHeading);
      }
    }


    /// <summary>
    /// Groups accepted columns by icon hint; columns without one go under "Other_Criteria". The
    /// headings get ids from 10000 upward in dictionary enumeration order, and their text is the
    /// resource mapped from the icon hint.
    /// </summary>
    void BuildIconHeadedList(List<ArchiveColumnInfo> sourceColumns) {
      Dictionary<string, List<ISoListItem>> headings = new Dictionary<string, List<ISoListItem>>();
      int index = 1;

      string txtOtherHeading = "Other_Criteria";

      foreach (ArchiveColumnInfo columnInfo in sourceColumns) {
        if (AcceptColumn(columnInfo)) {

          string heading = columnInfo.IconHint == string.Empty ? txtOtherHeading : columnInfo.IconHint ;

          if (!headings.ContainsKey(heading)) headings.Add(heading, new List<ISoListItem>(1));
          headings[heading].Add(BuildItem(index++, columnInfo));
        }
      }

      int headingIndex = 10000;
      foreach (KeyValuePair<string, List<ISoListItem>> heading in headings) {
        SoListHeading newHeading = new SoListHeading(new SoListItem(headingIndex, ResourceIconHintMappingHelper.GetResourceFromIconHint(heading.Key), string.Empty, (short)headingIndex, false, string.Empty, 0, heading.Key,
          string.Empty, string.Empty, string.Empty));
        newHeading.Items.AddRange(heading.Value);
        _headingItems.Add(newHeading);
        headingIndex++;
      }

      // If every column ended up under the single "Other_Criteria" heading, the grouping adds
      // nothing. The list is rebuilt flat from the source columns, which replaces the heading
      // collection.
      if (_headingItems.Count == 1 && _rootItems.Count == 0 && _headingItems[0].Heading.IconHint == txtOtherHeading) {
        BuildFlatList(sourceColumns);
      }
    }

    #endregion

    #region Protected members

    void SetRanks() {
      short index = 1;

      foreach (ISelectableListItem item in AllItems) {
        SoListItem soItem = item as SoListItem;
        soItem.Rank = index++;
      }
    }

    /// <summary>
    /// Called once per available column in every layout; returning false leaves the column out of
    /// the list.
    /// </summary>
    protected abstract bool AcceptColumn(ArchiveColumnInfo column);
    #endregion

    /// <summary>
    /// The id is also used as the initial rank, and the column's Name is stored as the item type.
    /// ExtraInfo is "Y" when the column can be ordered by and "N" otherwise.
    /// </summary>
    protected virtual ISoListItem BuildItem(int id, ArchiveColumnInfo columnInfo) {
      SelectableListItem item = new SelectableListItem(id, columnInfo.DisplayName, columnInfo.DisplayTooltip, (short)id, false, columnInfo.Name, 0, columnInfo.IconHint, string.Empty, string.Empty, false, DateTime.Now);
      item.ExtraInfo = columnInfo.CanOrderBy ? @"Y" : @"N";
      item.IconHint = columnInfo.IconHint;
      return item;
    }


  }
}
