namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Interface for find service
    /// </summary>
    [Reflection.Agent("Find Agent",
                       "Interface for the Find Agent. Find functions")]
    public interface IFindAgent : IAgent
    {
        /// <summary>
        /// Saved criteria are addressed by storageType, providerName and storageKey. These three
        /// strings recur through this agent.
        /// </summary>
        CriteriaInformation GetCriteriaInformation(string storageType, string providerName, string storageKey, string[] staticColumns);

        /// <summary>
        /// context adds a fourth part to the address. The WithContext methods take it and the
        /// others do not.
        /// </summary>
        CriteriaInformation GetCriteriaInformationWithContext(string storageType, string providerName, string storageKey, string[] staticColumns, string context);

        /// <summary>
        /// Replaces the saved restrictions for the address.
        /// </summary>
        void SaveRestrictions(string storageType, string providerName, string storageKey, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions);

        /// <summary>
        /// Context form of SaveRestrictions.
        /// </summary>
        void SaveRestrictionsWithContext(string storageType, string providerName, string storageKey, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions, string context);

        /// <summary>
        /// Saves a single group.
        /// </summary>
        void SaveRestrictionGroup(string storageType, string providerName, string storageKey, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup restrictionGroup, string context);

        /// <summary>
        /// Returns the saved groups.
        /// </summary>
        ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] SaveRestrictionGroups(string storageType, string providerName, string storageKey, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] restrictionGroups, string context);

        /// <summary>
        /// Read counterpart of SaveRestrictionGroups.
        /// </summary>
        ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup[] GetRestrictionGroups(string storageType, string providerName, string storageKey, string context);

        /// <summary>
        /// Groups are addressed by an int rank within the address.
        /// </summary>
        ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup GetRestrictionGroup(string storageType, string providerName, string storageKey, int rank, string context);

        /// <summary>
        /// Returns the new group.
        /// </summary>
        ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup CreateRestrictionGroup(string storageType, string providerName, string storageKey, string context);

        /// <summary>
        /// Deletes by rank.
        /// </summary>
        void DeleteRestrictionGroup(string storageType, string providerName, string storageKey, int rank, string context);

        /// <summary>
        /// Saves the restrictions and returns the criteria in one call.
        /// </summary>
        CriteriaInformation SaveRestrictionsAndGetCriteriaInformation(string storageType, string providerName, string storageKey, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions, string[] staticColumns);

        /// <summary>
        /// Paged using pageSize and pageNumber. Which page number is the first is not shown here.
        /// </summary>
        FindResults Find(string storageType, string providerName, string storageKey, int pageSize, int pageNumber);

        /// <summary>
        /// Runs restrictions directly, without a storage key.
        /// </summary>
        FindResults FindFromRestrictions(ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions, string providerName, int pageSize, int pageNumber);

        /// <summary>
        /// desiredColumns selects the returned columns.
        /// </summary>
        FindResults FindFromRestrictionsColumns(ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, int pageSize, int pageNumber);

        /// <summary>
        /// Lists the restriction columns available.
        /// </summary>
        string[] GetAvailableRestrictionColumns(string storageType, string providerName);

        /// <summary>
        /// desiredColumnNames chooses the columns. Defaults fill in the rest.
        /// </summary>
        CriteriaInformation GetSpecifiedCriteriaInformationWithDefaults(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns);

        /// <summary>
        /// Context form of the method above.
        /// </summary>
        CriteriaInformation GetSpecifiedCriteriaInformationWithDefaultsWithContext(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns, string context);

        /// <summary>
        /// Adds ordering to FindFromRestrictionsColumns.
        /// </summary>
        FindResults FindFromRestrictionsColumnsOrderBy(ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] orderBy, int pageSize, int pageNumber);

        /// <summary>
        /// Default columns for the address.
        /// </summary>
        ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] GetDefaultDesiredColumns(string storageType, string providerName, string storageKey);

        /// <summary>
        /// Default ordering for the address.
        /// </summary>
        ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] GetDefaultOrderBy(string storageType, string providerName, string storageKey);

        /// <summary>
        /// Returns the restrictions populated for the provider.
        /// </summary>
        ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] PopulateRestrictions(string providerName, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions);

        /// <summary>
        /// Takes no provider name.
        /// </summary>
        ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] PopulateRestrictionValues(ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions);

        /// <summary>
        /// Derives default columns from the restrictions.
        /// </summary>
        ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions(string providerName, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions);

        /// <summary>
        /// Derives default ordering from the columns.
        /// </summary>
        ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] GetDefaultOrderByFromDesiredColumns(string providerName, string[] desiredColumns);

        /// <summary>
        /// Note that orderBy comes after the paging arguments here.
        /// </summary>
        FindResults FindOrderBy(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] orderBy);

        /// <summary>
        /// extraRestrictions are supplied alongside those stored at the address.
        /// </summary>
        FindResults FindWithExtraRestrictions(string storageType, string providerName, string storageKey, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] extraRestrictions, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] orderBy, string[] desiredColumns, int pageSize, int pageNumber);

        /// <summary>
        /// orderBy comes last in this signature.
        /// </summary>
        FindResults FindWithColumns(string storageType, string providerName, string storageKey, string[] desiredColumns, int pageSize, int pageNumber, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] orderBy);

        /// <summary>
        /// The methods ending in 2 take restrictions, columns and ordering as single strings
        /// instead of typed arrays.
        /// </summary>
        void SaveRestrictions2(string storageType, string providerName, string storageKey, string restrictions);

        /// <summary>
        /// String form of SaveRestrictionsWithContext.
        /// </summary>
        void SaveRestrictionsWithContext2(string storageType, string providerName, string storageKey, string restrictions, string context);

        /// <summary>
        /// staticColumns is also a single string in this form.
        /// </summary>
        CriteriaInformation SaveRestrictionsAndGetCriteriaInformation2(string storageType, string providerName, string storageKey, string restrictions, string staticColumns);

        /// <summary>
        /// String form of FindFromRestrictions.
        /// </summary>
        FindResults FindFromRestrictions2(string restrictions, string providerName, int pageSize, int pageNumber);

        /// <summary>
        /// String form of FindFromRestrictionsColumns.
        /// </summary>
        FindResults FindFromRestrictionsColumns2(string restrictions, string providerName, string desiredColumns, int pageSize, int pageNumber);

        /// <summary>
        /// String form of FindFromRestrictionsColumnsOrderBy.
        /// </summary>
        FindResults FindFromRestrictionsColumnsOrderBy2(string restrictions, string providerName, string desiredColumns, string orderBy, int pageSize, int pageNumber);

        /// <summary>
        /// String form of GetDefaultDesiredColumnsFromRestrictions.
        /// </summary>
        ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions2(string providerName, string restrictions);

        /// <summary>
        /// String form of FindOrderBy.
        /// </summary>
        FindResults FindOrderBy2(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, string orderBy);

        /// <summary>
        /// String form of FindWithExtraRestrictions.
        /// </summary>
        FindResults FindWithExtraRestrictions2(string storageType, string providerName, string storageKey, string extraRestrictions, string orderBy, string desiredColumns, int pageSize, int pageNumber);
    }
}
