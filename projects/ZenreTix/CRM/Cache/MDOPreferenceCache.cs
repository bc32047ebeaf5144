using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Threading;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Cache
{
  /// <summary>
  /// MDO cache where the cache object stores objects for faster retrieval.
  /// </summary>
  [CacheV2(600)]
  public partial class MDOPreferenceCache : CacheBaseV2
  {
    /// <summary>
    /// The current instance, from the cache manager.
    /// </summary>
    public static MDOPreferenceCache GetCurrent()
    {
      return ZenreTix.Factory.ClassFactory.CreateRequired<ZenreTix.Data.Cache.ICacheManager>().GetOrCreate<MDOPreferenceCache>();
    }

    private IReadOnlyDictionary<string, MDOPreferenceInfo> _cache;
    private MDOSortOrder _sortOrder;
    private bool _showAssociatesInPrimaryGroupOnly;

    /// <summary>
    /// MDO table names.
    /// </summary>
    protected internal override IEnumerable<string> TableNames => new[] { "UserPreference" };

    protected override async Task<bool> IsCacheInvalidatedAsync(string tableName, int primaryKey, PrivateSave save, CancellationToken cancellationToken = default)
    {
      var invalid = false;
      if (save is { SqlType: not SqlType.IsDelete })
      {
        var table = save.InternalPrimaryKey.Parent as UserPreferenceTableInfo;
        var fieldValues = await SavedFieldsFetcher.GetValuesAsync(save, [table.Prefsection, table.Prefkey], cancellationToken);

        if (fieldValues.TryGetValue(table.Prefsection, out var valueSection)
            && fieldValues.TryGetValue(table.Prefkey, out var valueKey))
        {
          var section = valueSection as string;
          var key = valueKey as string;

          invalid =
            section.Equals(MDOSectionName, StringComparison.OrdinalIgnoreCase) ||
            section.Equals("Sorting", StringComparison.OrdinalIgnoreCase) ||
            (section.Equals("Functions", StringComparison.OrdinalIgnoreCase) && key.Equals(ShowAssociatesInPrimaryGroupOnly, StringComparison.OrdinalIgnoreCase));
        }
      }
      return invalid;
    }

    private class MDOPreferenceInfo
    {
      public bool IsGroupingAllowed;
      public int GroupingLowerLimit;

      public override string ToString()
      {
        return (IsGroupingAllowed ? "Grouped; " : "Flat; ") + GroupingLowerLimit;
      }
    }

    /// <summary>
    /// The preference section name for a list.
    /// </summary>
    public const string MDOSectionName = "MDOList";

    /// <summary>
    /// This is the default value in case the preference setting could not be found in the DB or cache.
    /// It should reflect the default behavior when a user first opens up ZenreTix.
    /// </summary>
    public const bool DefaultIsGroupingAllowed = false;

    /// <summary>
    /// This is the default value in case the preference setting could not be found in the DB or cache.
    /// It should reflect the default behavior when a user first opens up ZenreTix.
    /// </summary>
    public const int DefaultGroupingLowerLimit = 7;

    /// <summary>
    /// The name of the preference setting when showing associates only in the primary group.
    /// </summary>
    public const string ShowAssociatesInPrimaryGroupOnly = "ShowAssociatesInPrimaryGroupOnly";

    /// <summary>
    /// Gets a value stating if it is allowed to group a certain list by all groups.
    /// </summary>
    /// <param name="listName">List to check if it is allow to group.</param>
    /// <returns>False if grouping is NOT allowed, otherwise true.</returns>
    public bool IsGroupingAllowed(string listName)
    {
      return
        listName != null &&
        _cache.TryGetValue(listName, out var value) &&
        value.IsGroupingAllowed;
    }

    /// <summary>
    /// Gets the lower limit for a flat list for a certain MDO list. Only used when a user chooses to
    /// always group by all groups.
    /// </summary>
    /// <param name="listName">List name to get the lower limit from.</param>
    /// <returns>The lower limit value ot use when flattening a grouping list.</returns>
    public int GetGroupingLowerLimit(string listName)
    {
      return
        (listName != null && _cache.TryGetValue(listName, out var value))
          ? value.GroupingLowerLimit
          : DefaultGroupingLowerLimit;
    }

    /// <summary>
    /// This property will check if sorting is turned on or off for lists. If grouping is allowed and sorting is on,
    /// then the members will be sorted by groups.
    /// </summary>
    /// <returns>The value set by the user.</returns>
    public MDOSortOrder GetPreferredSortOrder(string listName)
    {
      return _sortOrder;
    }

    /// <summary>
    /// Retrieves a value that indicates whether associates should be shown only in the primary group.
    /// </summary>
    /// <returns>The value that indicates whether to show associates in primary group only.</returns>
    public bool GetShowAssociatesInPrimaryGroupOnly()
    {
      return _showAssociatesInPrimaryGroupOnly;
    }

    /// <summary>
    /// This function loads the cache for MDO Preference settings.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    protected override async Task OnLoadAsync(CancellationToken cancellationToken)
    {
#if SYNC_ONLY
      string[] keys = SafeBlockingTasks.SafeBlock(async () => await SoPreference.GetKeysAsync(MDOSectionName, CancellationToken.None));
#else
      string[] keys = await SoPreference.GetKeysAsync(MDOSectionName, cancellationToken: cancellationToken);
#endif
      var cache = new Dictionary<string, MDOPreferenceInfo>(keys.Length, StringComparer.OrdinalIgnoreCase);

      foreach (string s in keys)
      {
        // Check for the lower limit
        if (!s.StartsWith("LowerLimit", StringComparison.OrdinalIgnoreCase))
        {
          cache[s] = new MDOPreferenceInfo
          {
            IsGroupingAllowed = await SoPreference.GetBoolAsync(MDOSectionName, s, false, cancellationToken: cancellationToken),
            GroupingLowerLimit = DefaultGroupingLowerLimit
          };
        }
      }

      foreach (string s in keys)
      {
        if (s.StartsWith("LowerLimit", StringComparison.OrdinalIgnoreCase))
        {
          // Get the list name from the setting name which is "LowerLimit" + List Name
          string listName = s.Substring("LowerLimit".Length);
          if (!cache.TryGetValue(listName, out var info))
          {
            info = new MDOPreferenceInfo
            {
              IsGroupingAllowed = false // default value
            };
          }

          info.GroupingLowerLimit = await SoPreference.GetIntAsync(MDOSectionName, s, DefaultGroupingLowerLimit, cancellationToken);
          cache[listName] = info;
        }
      }

      // Assign the final dictionary to _cache
      _cache = cache;

      #region set Sorting and duplicates preferences
      int preferredList = await SoPreference.GetIntAsync("Sorting", "SortingLists", 5, cancellationToken);
      _sortOrder = preferredList == 7 ? MDOSortOrder.ByRank : MDOSortOrder.Alphabetic;

      bool showFlaggedAssociatesInPrimaryGroupOnly = await SoPreference.GetBoolAsync("Functions", ShowAssociatesInPrimaryGroupOnly, false, cancellationToken: cancellationToken);
      _showAssociatesInPrimaryGroupOnly = showFlaggedAssociatesInPrimaryGroupOnly;
      #endregion set Sorting and duplicates preferences
    }
  }
}
