/*
 * Reads and writes saved search restrictions and restriction groups, and runs paged archive finds
 * from them. Storage goes through a provider that RestrictionStorageFactory picks from storageType
 * (and context where one is passed). Every find ends in FindFromRestrictionsColumnsOrderBy, which
 * configures an archive provider from ArchiveProviderFactory and reads its rows. When the caller
 * gives no columns or sort, CalculateResultFields supplies default columns and
 * CalculateOrderByFields a default sort. The methods ending in 2 parse text input with Parsers and
 * then delegate to the typed method of the same name.
 */
using ZenreTix.CRM.ArchiveLists;
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation.BL {
  public class FindImplementation {
    /// <summary>
    /// Uses an empty context and no desired column names, so every stored restriction is read.
    /// </summary>
    public static CriteriaInformation GetCriteriaInformation(string storageType, string providerName, string storageKey, string[] staticColumns) {
      return GetCriteriaInformationWithContext(storageType, providerName, storageKey, staticColumns, "");
    }
    /// <summary>
    /// Passing null for desiredColumnNames makes the callee use the storage's plain GetRestrictions
    /// rather than the specified-with-defaults lookup.
    /// </summary>
    public static CriteriaInformation GetCriteriaInformationWithContext(string storageType, string providerName, string storageKey, string[] staticColumns, string context) {
      return GetSpecifiedCriteriaInformationWithDefaultsWithContext(storageType, providerName, storageKey, null, staticColumns, context);
    }
    public static void SaveRestrictions(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions) {
      SaveRestrictionsWithContext(storageType, providerName, storageKey, restrictions, "");
    }
    public static void SaveRestrictionsWithContext(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions, string context) {
      RestrictionStorageFactory.GetProvider(storageType, context).SaveRestrictions(providerName, storageKey, restrictions);
    }
    /// <summary>
    /// Stores the group at whatever Rank it already carries, with no renumbering, unlike
    /// SaveRestrictionGroups.
    /// </summary>
    public static void SaveRestrictionGroup(string storageType, string providerName, string storageKey, ArchiveRestrictionGroup archiveRestrictionGroup, string context) {
      RestrictionStorageFactory.GetProvider(storageType, context).SaveRestrictionGroup(providerName, storageKey, archiveRestrictionGroup);
    }
    /// <summary>
    /// Renumbers the given groups to ranks 0, 1, 2 and so on, in ascending order of their current
    /// rank, saving each one as it goes. It then returns the groups read back from storage, not the
    /// input array. Null or empty input saves nothing and only reads.
    /// </summary>
    public static ArchiveRestrictionGroup[] SaveRestrictionGroups(string storageType, string providerName, string storageKey, ArchiveRestrictionGroup[] restrictionGroups, string context) {
      if (restrictionGroups == null || restrictionGroups.Length == 0) {
        return GetRestrictionGroups(storageType, providerName, storageKey, context);
      }
      // The storage is resolved once for the saves, while each DeleteRestrictionGroup call below
      // resolves its own provider through the factory.
      IRestrictionStorage storage = RestrictionStorageFactory.GetProvider(storageType, context);
      // Sort all restrictions by Rank, negative to be saved first
      restrictionGroups = restrictionGroups.OrderBy(si => si.Rank).ToArray();
      // Save restriction groups with correct rank to ensure that negative ranks are skipped
      // and 0-index is used to start the order.
      short rankToBeSaved = 0;
      // The groups are visited in ascending rank order. Ranks -1, 0 and 3 become 0, 1 and 2. The
      // group at -1 is stored at 0 and then the group already at 0 is stored at 1, so each
      // save happens before the next group is handled. The group at 3 is deleted from rank 3 and
      // stored at 2.
      foreach (ArchiveRestrictionGroup restrictionGroup in restrictionGroups) {
        // A group whose rank already equals the next free slot is saved in place, so nothing needs
        // deleting.
        if (restrictionGroup.Rank == rankToBeSaved) {
          // Save restriction right away
          storage.SaveRestrictionGroup(providerName, storageKey, restrictionGroup);
          rankToBeSaved++;
        }
        else {
          // Clean up old inputs if negative ranks existed. Ranks already reused by this loop hold a
          // group that was just saved and are left alone.
          if (restrictionGroup.Rank < 0 || restrictionGroup.Rank >= rankToBeSaved) {
            // Duplicate ranks: for two groups both at 0, the first is saved at 0. The second fails
            // this test because 0 is below 1, so rank 0, which now holds the first group, is not
            // deleted, and the second group is saved at 1.
            DeleteRestrictionGroup(storageType, providerName, storageKey, restrictionGroup.Rank, context);
          }
          // Save on correct rank
          restrictionGroup.Rank = rankToBeSaved;
          storage.SaveRestrictionGroup(providerName, storageKey, restrictionGroup);
          rankToBeSaved++;
        }
      }
      // Reading back makes the caller see the stored state, including any groups that were not in
      // the input.
      return GetRestrictionGroups(storageType, providerName, storageKey, context);
    }
    public static ArchiveRestrictionGroup[] GetRestrictionGroups(string storageType, string providerName, string storageKey, string context) {
      return RestrictionStorageFactory.GetProvider(storageType, context).GetRestrictionGroups(providerName, storageKey);
    }
    public static ArchiveRestrictionGroup GetRestrictionGroup(string storageType, string providerName, string storageKey, int rank, string context) {
      return RestrictionStorageFactory.GetProvider(storageType, context).GetRestrictionGroup(providerName, storageKey, rank);
    }
    /// <summary>
    /// Computes the next rank as one above the highest stored rank and returns a new group with no
    /// restrictions, without saving it. Stored ranks 0 and 2 give 3. No groups, or only negative
    /// ranks, leave highestRank at -1, which gives 0.
    /// </summary>
    public static ArchiveRestrictionGroup CreateRestrictionGroup(string storageType, string providerName, string storageKey, string context) {
      ArchiveRestrictionGroup[] groups = RestrictionStorageFactory.GetProvider(storageType, context).GetRestrictionGroups(providerName, storageKey);
      short highestRank = -1;
      foreach (ArchiveRestrictionGroup group in groups) {
        if (group.Rank > highestRank) {
          highestRank = group.Rank;
        }
      }
      highestRank++;
      ArchiveRestrictionGroup restrictionGroup = new ArchiveRestrictionGroup() {
        Rank = highestRank, Restrictions = new ArchiveRestrictionInfo[0]
      };
      return restrictionGroup;
    }
    public static void DeleteRestrictionGroup(string storageType, string providerName, string storageKey, int rank, string context) {
      RestrictionStorageFactory.GetProvider(storageType, context).DeleteRestrictionGroup(providerName, storageKey, rank);
    }
    /// <summary>
    /// Saves first so that the criteria information read next reflects the restrictions just
    /// written. Both steps use an empty context.
    /// </summary>
    public static CriteriaInformation SaveRestrictionsAndGetCriteriaInformation(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] restrictions, string[] staticColumns) {
      SaveRestrictions(storageType, providerName, storageKey, restrictions);
      return GetCriteriaInformation(storageType, providerName, storageKey, staticColumns);
    }
    /// <summary>
    /// Loads the stored restrictions, derives the result columns from them, and lets
    /// FindFromRestrictionsColumns choose a default sort. providerName is passed on exactly as
    /// received.
    /// </summary>
    public static FindResults Find(string storageType, string providerName, string storageKey, int pageSize, int pageNumber) {
      ArchiveRestrictionInfo[] restrictions = RestrictionStorageFactory.GetProvider(storageType).GetRestrictions(providerName, storageKey);
      // Calculate return fields.
      string[] returnFields = CalculateResultFields(providerName, restrictions);
      // Do the actual find
      return FindFromRestrictionsColumns(restrictions, providerName, returnFields, pageSize, pageNumber);
    }
    /// <summary>
    /// Restrictions are looked up under the full providerName, and only the find uses the stripped
    /// name. A null orderBy falls back to the default sort. A non-null but empty array takes the
    /// order-by path and is handed to SetOrderBy as is.
    /// </summary>
    public static FindResults FindWithColumns(string storageType, string providerName, string storageKey, string[] desiredColumns, int pageSize, int pageNumber, ArchiveOrderByInfo[] orderBy) {
      ArchiveRestrictionInfo[] restrictions = RestrictionStorageFactory.GetProvider(storageType).GetRestrictions(providerName, storageKey);
      // Calculate provider name without any parent selections
      providerName = GetStrippedProviderName(providerName);
      // Check if order by columns are set. Then the restrictions have to be used.
      if (orderBy != null) {
        return FindFromRestrictionsColumnsOrderBy(restrictions, providerName, desiredColumns, orderBy, pageSize, pageNumber);
      }
      else {
        return FindFromRestrictionsColumns(restrictions, providerName, desiredColumns, pageSize, pageNumber);
      }
    }
    /// <summary>
    /// When desiredColumns is null, the columns are derived from the stored restrictions alone,
    /// before the extras are merged, and using the unstripped name. extraRestrictions must be
    /// non-null for the foreach.
    /// </summary>
    public static FindResults FindWithExtraRestrictions(string storageType, string providerName, string storageKey, ArchiveRestrictionInfo[] extraRestrictions, ArchiveOrderByInfo[] orderBy, string[] desiredColumns, int pageSize, int pageNumber) {
      ArchiveRestrictionInfo[] restrictions = RestrictionStorageFactory.GetProvider(storageType).GetRestrictions(providerName, storageKey);
      if (desiredColumns == null) {
        desiredColumns = CalculateResultFields(providerName, restrictions);
      }
      // Merge extra restrictions
      List<ArchiveRestrictionInfo> list = new List<ArchiveRestrictionInfo>(restrictions);
      foreach (ArchiveRestrictionInfo extraAri in extraRestrictions) {
        // If the extra restriction already exists it should replace the value
        int index = list.FindIndex(ari => ari.Name == extraAri.Name);
        if (index > -1) {
          list[index] = extraAri;
        }
        else {
          // If it doesnt exist it will just be added.
          list.Add(extraAri);
        }
      }
      // Calculate provider name without any parent selections
      providerName = GetStrippedProviderName(providerName);
      // Unlike FindWithColumns, an empty orderBy array is treated like null here and gets the
      // default sort.
      if (orderBy != null && orderBy.Length > 0) {
        return FindFromRestrictionsColumnsOrderBy(list.ToArray(), providerName, desiredColumns, orderBy, pageSize, pageNumber);
      }
      else {
        // Do the actual find
        return FindFromRestrictionsColumns(list.ToArray(), providerName, desiredColumns, pageSize, pageNumber);
      }
    }
    /// <summary>
    /// Splits on "|" and drops empty pieces, returning the first piece only when exactly two
    /// remain. "a|b" gives "a". "a", "a|b|c" and "a|" (which leaves one piece) are returned
    /// unchanged.
    /// </summary>
    private static string GetStrippedProviderName(string rawProviderName) {
      string[] splitInput = rawProviderName.Split(new string[] {
        "|"
      }, StringSplitOptions.RemoveEmptyEntries);
      if (splitInput.Length == 2) {
        return splitInput[0];
      }
      else {
        return rawProviderName;
      }
    }
    /// <summary>
    /// The given orderBy is used without a default. If it is null,
    /// FindFromRestrictionsColumnsOrderBy skips SetOrderBy. providerName is not stripped.
    /// </summary>
    public static FindResults FindOrderBy(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, ArchiveOrderByInfo[] orderBy) {
      ArchiveRestrictionInfo[] restrictions = RestrictionStorageFactory.GetProvider(storageType).GetRestrictions(providerName, storageKey);
      // Calculate return fields.
      string[] returnFields = CalculateResultFields(providerName, restrictions);
      return FindFromRestrictionsColumnsOrderBy(restrictions, providerName, returnFields, orderBy, pageSize, pageNumber);
    }
    public static FindResults FindFromRestrictions(ArchiveRestrictionInfo[] restrictions, string providerName, int pageSize, int pageNumber) {
      string[] returnFields = CalculateResultFields(providerName, restrictions);
      return FindFromRestrictionsColumns(restrictions, providerName, returnFields, pageSize, pageNumber);
    }
    /// <summary>
    /// CalculateOrderByFields returns null when no desired column is orderable, and in that case no
    /// sort is set on the provider.
    /// </summary>
    public static FindResults FindFromRestrictionsColumns(ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, int pageSize, int pageNumber) {
      ArchiveOrderByInfo[] orderBy = CalculateOrderByFields(providerName, desiredColumns);
      return FindFromRestrictionsColumnsOrderBy(restrictions, providerName, desiredColumns, orderBy, pageSize, pageNumber);
    }
    /// <summary>
    /// Creates a fresh provider and configures sort, columns, paging and restrictions before
    /// reading rows. The provider must implement IArchiveProviderHasColumns and
    /// IArchiveProviderHasRows, or the casts throw InvalidCastException. The returned column
    /// metadata comes from LookupAndNormalizeColumns, not from the provider.
    /// </summary>
    public static FindResults FindFromRestrictionsColumnsOrderBy(ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, ArchiveOrderByInfo[] orderBy, int pageSize, int pageNumber) {
      IArchiveProvider provider = ArchiveProviderFactory.Create(providerName);
      if (orderBy != null) {
        ((IArchiveProviderHasColumns) provider).SetOrderBy(orderBy);
      }
      ((IArchiveProviderHasColumns) provider).SetDesiredColumns(desiredColumns);
      ((IArchiveProviderHasRows) provider).SetPagingInfo(pageSize, pageNumber);
      ((IArchiveProviderHasColumns) provider).SetRestriction(restrictions);
      List<ArchiveColumnInfo> actualColumns = LookupAndNormalizeColumns(desiredColumns, providerName);
      FindResults findResults = new FindResults() {
        ArchiveColumns = actualColumns.ToArray()
      };
      // The marker string rowcount=true will be intercepted by GetArchiveListItems
      ArchiveResultInformation resultInformation;
      string features = "rowcount=true";
      // pageSize is passed both to the provider's paging info above and here. RowCount is copied
      // out of the result information this call fills.
      findResults.ArchiveRows = ArchiveListImplementation.GetArchiveListItems(pageSize, provider, features, out resultInformation);
      findResults.RowCount = resultInformation.RowCount;
      return findResults;
    }
    /// <summary>
    /// Keeps desiredColumns in their given order and drops any name that is not among the
    /// provider's available columns for an empty context. Desired [x, y, z] with y unknown gives
    /// [x, z]. The percent widths are then normalized across only the kept columns.
    /// </summary>
    private static List<ArchiveColumnInfo> LookupAndNormalizeColumns(string[] desiredColumns, string providerName) {
      Dictionary<string, ArchiveColumnInfo> lookupAvailable = ArchiveColumnInfoExtensions.ToNameDictionary(ArchiveProviderFactory.GetAvailableColumns(providerName, ""));
      List<ArchiveColumnInfo> actualColumns = new List<ArchiveColumnInfo>(desiredColumns.Length);
      Array.ForEach(desiredColumns, delegate(string columnName) {
        if (lookupAvailable.ContainsKey(columnName)) {
          actualColumns.Add(lookupAvailable[columnName]);
        }
      });
      ArchiveColumnInfo.NormalizeColumnPercentWidths(actualColumns);
      return actualColumns;
    }
    /// <summary>
    /// Uses the same default column choice as the finds, returned as full column info instead of
    /// names.
    /// </summary>
    public static ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions(string providerName, ArchiveRestrictionInfo[] restrictions) {
      string[] desiredColumns = CalculateResultFields(providerName, restrictions);
      return LookupAndNormalizeColumns(desiredColumns, providerName).ToArray();
    }
    public static ArchiveColumnInfo[] GetDefaultDesiredColumns(string storageType, string providerName, string storageKey) {
      ArchiveRestrictionInfo[] restrictions = RestrictionStorageFactory.GetProvider(storageType).GetRestrictions(providerName, storageKey);
      return GetDefaultDesiredColumnsFromRestrictions(providerName, restrictions);
    }
    /// <summary>
    /// Derives the sort the finds would use by default when no orderBy is given, or null if none of
    /// the columns is orderable.
    /// </summary>
    public static ArchiveOrderByInfo[] GetDefaultOrderBy(string storageType, string providerName, string storageKey) {
      ArchiveRestrictionInfo[] restrictions = RestrictionStorageFactory.GetProvider(storageType).GetRestrictions(providerName, storageKey);
      string[] returnFields = CalculateResultFields(providerName, restrictions);
      return GetDefaultOrderByFromDesiredColumns(providerName, returnFields);
    }
    public static ArchiveOrderByInfo[] GetDefaultOrderByFromDesiredColumns(string providerName, string[] desiredColumns) {
      return CalculateOrderByFields(providerName, desiredColumns);
    }
    /// <summary>
    /// Fills column info for the whole array in one call. Then, for each restriction, it fills
    /// calculated values before display values, with display values populated one restriction at a
    /// time. The array it received is returned.
    /// </summary>
    public static ArchiveRestrictionInfo[] PopulateRestrictions(string providerName, ArchiveRestrictionInfo[] restrictions) {
      // First get all the column info from the server
      RestrictionOperations.PopulateColumnInfo(providerName, "", restrictions);
      foreach (ArchiveRestrictionInfo ari in restrictions) {
        // Populate the value for the current user ect
        RestrictionOperations.PopulateCalculatedRestrictionValues(ari);
        // Populate the nice display values.
        RestrictionOperations.PopulateDisplayValues(new ArchiveRestrictionInfo[] {
          ari
        });
      }
      return restrictions;
    }
    /// <summary>
    /// Fills only the calculated values: no column info and no display values, unlike
    /// PopulateRestrictions.
    /// </summary>
    public static ArchiveRestrictionInfo[] PopulateRestrictionValues(ArchiveRestrictionInfo[] restrictions) {
      foreach (ArchiveRestrictionInfo ari in restrictions) {
        // Populate the value from Settings if it exists.
        RestrictionOperations.PopulateCalculatedRestrictionValues(ari);
      }
      return restrictions;
    }
    public static string[] GetAvailableRestrictionColumns(string storageType, string providerName) {
      return RestrictionStorageFactory.GetProvider(storageType).GetHandledColumns(providerName);
    }
    public static CriteriaInformation GetSpecifiedCriteriaInformationWithDefaults(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns) {
      return GetSpecifiedCriteriaInformationWithDefaultsWithContext(storageType, providerName, storageKey, desiredColumnNames, staticColumns, "");
    }
    /// <summary>
    /// With a non-empty desiredColumnNames, the storage fills in those restrictions with defaults.
    /// Otherwise all stored restrictions are read. Restrictions named in staticColumns are then
    /// removed, and the rest are shown through a "Criteria" archive provider. The result bundles
    /// its columns, up to 1000 of its rows, the filtered restrictions and the stored restriction
    /// groups.
    /// </summary>
    public static CriteriaInformation GetSpecifiedCriteriaInformationWithDefaultsWithContext(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns, string context) {
      // Fetch
      IRestrictionStorage provider = RestrictionStorageFactory.GetProvider(storageType, context);
      ArchiveRestrictionInfo[] restrictions = (desiredColumnNames != null && desiredColumnNames.Length > 0) ? provider.GetSpecifiedRestrictionsWithDefaults(providerName, storageKey, desiredColumnNames) : provider.GetRestrictions(providerName, storageKey);
      if (staticColumns != null) {
        // Names are compared exactly. Static ["a"] removes a restriction named "a", while a null
        // or empty staticColumns keeps all of them.
        restrictions = restrictions.Where(r => !staticColumns.Any(s => s == r.Name)).ToArray();
      }
      // Create criteria provider and populate it
      IArchiveProvider criteriaProvider = ArchiveProviderFactory.Create("Criteria", String.Empty, true);
      criteriaProvider.SetRestriction(restrictions);
      // The criteria provider is asked to return every column it has available. The next line
      // reads that list again to build the returned column metadata.
      criteriaProvider.SetDesiredColumns(ArchiveColumnInfoExtensions.ToNameArray(criteriaProvider.GetAvailableColumns()));
      List<ArchiveColumnInfo> archiveColumns = criteriaProvider.GetAvailableColumns();
      ArchiveColumnInfo.NormalizeColumnPercentWidths(archiveColumns);
      // The row count and other result information are not used for criteria.
      ArchiveResultInformation _dummy;
      return new CriteriaInformation() {
        CriteriaArchiveColumns = archiveColumns.ToArray(), CriteriaArchiveRows = ArchiveListImplementation.GetArchiveListItems(1000, criteriaProvider, String.Empty, out _dummy), Restrictions = restrictions, RestrictionGroups = provider.GetRestrictionGroups(providerName, storageKey)
      };
    }
    #region Converters methods, take Xml as input and convert to archive lists.. Should be fixed sometime.
/*
         * The following methods, mostly XML converters, should be fixed. It is still necessary for the Shell to pass the restriction info as a
         * textfile, but then we should not need all these converters. Keeping them only to avoid replacing half the shell library...
         */
    public static void SaveRestrictions2(string storageType, string providerName, string storageKey, string restrictions) {
      // Parses the text form into restriction objects and then follows the same path as the typed
      // overload, with an empty context.
      ArchiveRestrictionInfo[] restrictionInfo = Parsers.ParseRestrictions(restrictions);
      SaveRestrictions(storageType, providerName, storageKey, restrictionInfo);
    }
    public static void SaveRestrictionsWithContext2(string storageType, string providerName, string storageKey, string restrictions, string context) {
      ArchiveRestrictionInfo[] restrictionInfo = Parsers.ParseRestrictions(restrictions);
      SaveRestrictionsWithContext(storageType, providerName, storageKey, restrictionInfo, context);
    }
    public static CriteriaInformation SaveRestrictionsAndGetCriteriaInformation2(string storageType, string providerName, string storageKey, string restrictions, string staticColumns) {
      ArchiveRestrictionInfo[] restrictionInfo = Parsers.ParseRestrictions(restrictions);
      // Static column names arrive as one string and are parsed into an array before the typed
      // overload filters on them.
      string[] staticColumnsParsed = Parsers.ParseColumns(staticColumns);
      return SaveRestrictionsAndGetCriteriaInformation(storageType, providerName, storageKey, restrictionInfo, staticColumnsParsed);
    }
    public static FindResults FindFromRestrictions2(string restrictions, string providerName, int pageSize, int pageNumber) {
      ArchiveRestrictionInfo[] restrictionInfo = Parsers.ParseRestrictions(restrictions);
      return FindFromRestrictions(restrictionInfo, providerName, pageSize, pageNumber);
    }
    public static FindResults FindFromRestrictionsColumns2(string restrictions, string providerName, string desiredColumns, int pageSize, int pageNumber) {
      ArchiveRestrictionInfo[] restrictionInfo = Parsers.ParseRestrictions(restrictions);
      string[] desiredColumnsParsed = Parsers.ParseColumns(desiredColumns);
      return FindFromRestrictionsColumns(restrictionInfo, providerName, desiredColumnsParsed, pageSize, pageNumber);
    }
    public static FindResults FindFromRestrictionsColumnsOrderBy2(string restrictions, string providerName, string desiredColumns, string orderBy, int pageSize, int pageNumber) {
      ArchiveRestrictionInfo[] restrictionInfo = Parsers.ParseRestrictions(restrictions);
      string[] desiredColumnsParsed = Parsers.ParseColumns(desiredColumns);
      // All three text inputs are parsed independently before the typed call, which skips
      // SetOrderBy if the parsed order-by is null.
      ArchiveOrderByInfo[] orderByInfo = Parsers.ParseOrderBy(orderBy);
      return FindFromRestrictionsColumnsOrderBy(restrictionInfo, providerName, desiredColumnsParsed, orderByInfo, pageSize, pageNumber);
    }
    public static ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions2(string providerName, string restrictions) {
      ArchiveRestrictionInfo[] restrictionInfo = Parsers.ParseRestrictions(restrictions);
      return GetDefaultDesiredColumnsFromRestrictions(providerName, restrictionInfo);
    }
    public static FindResults FindOrderBy2(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, string orderBy) {
      ArchiveOrderByInfo[] orderByInfo = Parsers.ParseOrderBy(orderBy);
      return FindOrderBy(storageType, providerName, storageKey, pageSize, pageNumber, orderByInfo);
    }
    /// <summary>
    /// The typed method computes default columns only when desiredColumnsParsed is null, and gets
    /// the default sort when orderByInfo is null or empty, so those defaults depend on what Parsers
    /// returns for this input.
    /// </summary>
    public static FindResults FindWithExtraRestrictions2(string storageType, string providerName, string storageKey, string extraRestrictions, string orderBy, string desiredColumns, int pageSize, int pageNumber) {
      ArchiveRestrictionInfo[] extraRestrictionInfo = Parsers.ParseRestrictions(extraRestrictions);
      ArchiveOrderByInfo[] orderByInfo = Parsers.ParseOrderBy(orderBy);
      string[] desiredColumnsParsed = Parsers.ParseColumns(desiredColumns);
      return FindWithExtraRestrictions(storageType, providerName, storageKey, extraRestrictionInfo, orderByInfo, desiredColumnsParsed, pageSize, pageNumber);
    }
    #endregion
    /// <summary>
    /// Prefers the fields that ReturnFieldsCalculator derives from the restrictions. If it yields
    /// none, it takes the first columns the provider lists, up to six. Ten available columns give
    /// the first six, four give all four, and none give an empty array.
    /// </summary>
    private static string[] CalculateResultFields(string providerName, ArchiveRestrictionInfo[] searchFields) {
      string[] returnFields = ReturnFieldsCalculator.CalculateReturnFields(providerName, searchFields);
      if (returnFields.Length == 0) {
        // Use default columns
        string[] columnNames = ArchiveColumnInfoExtensions.ToNameArray(ArchiveProviderFactory.GetAvailableColumns(providerName, ""));
        int numberOfColumnsToGrab = Math.Min(6, columnNames.Length);
        returnFields = new string[numberOfColumnsToGrab];
        Array.Copy(columnNames, returnFields, numberOfColumnsToGrab);
      }
      return returnFields;
    }
    /// <summary>
    /// Sorts on a single column: the first return field that the provider lists and that has
    /// CanOrderBy. For fields [a, b, c] where a is unknown, b is not orderable and c is orderable,
    /// it orders by c. If no field qualifies, it returns null rather than an empty array.
    /// </summary>
    private static ArchiveOrderByInfo[] CalculateOrderByFields(string providerName, string[] returnFields) {
      Dictionary<string, ArchiveColumnInfo> availableColumns = ArchiveColumnInfoExtensions.ToNameDictionary(ArchiveProviderFactory.GetAvailableColumns(providerName, ""));
      foreach (string returnField in returnFields) {
        ArchiveColumnInfo info;
        if (availableColumns.TryGetValue(returnField, out info) && info.CanOrderBy) {
          return new ArchiveOrderByInfo[] {
            new ArchiveOrderByInfo(returnField)
          };
        }
      }
      return null;
    }
  }
}
