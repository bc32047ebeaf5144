namespace ZenreTix.Services87
{
    [Agent("Find Agent", "Interface for the Find Agent. Find functions")]
    public interface IFindAgent : IAgent
    {
        ZenreTix.Services87.CriteriaInformation GetCriteriaInformation(string storageType, string providerName, string storageKey, string[] staticColumns);
        ZenreTix.Services87.CriteriaInformation GetCriteriaInformationWithContext(string storageType, string providerName, string storageKey, string[] staticColumns, string context);
        void SaveRestrictions(string storageType, string providerName, string storageKey, ZenreTix.Services87.ArchiveRestrictionInfo[] restrictions);
        void SaveRestrictionsWithContext(string storageType, string providerName, string storageKey, ZenreTix.Services87.ArchiveRestrictionInfo[] restrictions, string context);
        void SaveRestrictionGroup(string storageType, string providerName, string storageKey, ZenreTix.Services87.ArchiveRestrictionGroup restrictionGroup, string context);
        ZenreTix.Services87.ArchiveRestrictionGroup[] SaveRestrictionGroups(string storageType, string providerName, string storageKey, ZenreTix.Services87.ArchiveRestrictionGroup[] restrictionGroups, string context);
        ZenreTix.Services87.ArchiveRestrictionGroup[] GetRestrictionGroups(string storageType, string providerName, string storageKey, string context);
        ZenreTix.Services87.ArchiveRestrictionGroup GetRestrictionGroup(string storageType, string providerName, string storageKey, int rank, string context);
        ZenreTix.Services87.ArchiveRestrictionGroup CreateRestrictionGroup(string storageType, string providerName, string storageKey, string context);
        void DeleteRestrictionGroup(string storageType, string providerName, string storageKey, int rank, string context);
        ZenreTix.Services87.CriteriaInformation SaveRestrictionsAndGetCriteriaInformation(string storageType, string providerName, string storageKey, ZenreTix.Services87.ArchiveRestrictionInfo[] restrictions, string[] staticColumns);
        ZenreTix.Services87.FindResults Find(string storageType, string providerName, string storageKey, int pageSize, int pageNumber);
        ZenreTix.Services87.FindResults FindFromRestrictions(ZenreTix.Services87.ArchiveRestrictionInfo[] restrictions, string providerName, int pageSize, int pageNumber);
        ZenreTix.Services87.FindResults FindFromRestrictionsColumns(ZenreTix.Services87.ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, int pageSize, int pageNumber);
        string[] GetAvailableRestrictionColumns(string storageType, string providerName);
        ZenreTix.Services87.CriteriaInformation GetSpecifiedCriteriaInformationWithDefaults(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns);
        ZenreTix.Services87.CriteriaInformation GetSpecifiedCriteriaInformationWithDefaultsWithContext(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns, string context);
        ZenreTix.Services87.FindResults FindFromRestrictionsColumnsOrderBy(ZenreTix.Services87.ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, ZenreTix.Services87.ArchiveOrderByInfo[] orderBy, int pageSize, int pageNumber);
        ZenreTix.Services87.ArchiveColumnInfo[] GetDefaultDesiredColumns(string storageType, string providerName, string storageKey);
        ZenreTix.Services87.ArchiveOrderByInfo[] GetDefaultOrderBy(string storageType, string providerName, string storageKey);
        ZenreTix.Services87.ArchiveRestrictionInfo[] PopulateRestrictions(string providerName, ZenreTix.Services87.ArchiveRestrictionInfo[] restrictions);
        ZenreTix.Services87.ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions(string providerName, ZenreTix.Services87.ArchiveRestrictionInfo[] restrictions);
        ZenreTix.Services87.ArchiveOrderByInfo[] GetDefaultOrderByFromDesiredColumns(string providerName, string[] desiredColumns);
        ZenreTix.Services87.FindResults FindOrderBy(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, ZenreTix.Services87.ArchiveOrderByInfo[] orderBy);
        ZenreTix.Services87.FindResults FindWithExtraRestrictions(string storageType, string providerName, string storageKey, ZenreTix.Services87.ArchiveRestrictionInfo[] extraRestrictions, ZenreTix.Services87.ArchiveOrderByInfo[] orderBy, string[] desiredColumns, int pageSize, int pageNumber);
        ZenreTix.Services87.FindResults FindWithColumns(string storageType, string providerName, string storageKey, string[] desiredColumns, int pageSize, int pageNumber, ZenreTix.Services87.ArchiveOrderByInfo[] orderBy);
        void SaveRestrictions2(string storageType, string providerName, string storageKey, string restrictions);
        void SaveRestrictionsWithContext2(string storageType, string providerName, string storageKey, string restrictions, string context);
        ZenreTix.Services87.CriteriaInformation SaveRestrictionsAndGetCriteriaInformation2(string storageType, string providerName, string storageKey, string restrictions, string staticColumns);
        ZenreTix.Services87.FindResults FindFromRestrictions2(string restrictions, string providerName, int pageSize, int pageNumber);
        ZenreTix.Services87.FindResults FindFromRestrictionsColumns2(string restrictions, string providerName, string desiredColumns, int pageSize, int pageNumber);
        ZenreTix.Services87.FindResults FindFromRestrictionsColumnsOrderBy2(string restrictions, string providerName, string desiredColumns, string orderBy, int pageSize, int pageNumber);
        ZenreTix.Services87.ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions2(string providerName, string restrictions);
        ZenreTix.Services87.FindResults FindOrderBy2(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, string orderBy);
        ZenreTix.Services87.FindResults FindWithExtraRestrictions2(string storageType, string providerName, string storageKey, string extraRestrictions, string orderBy, string desiredColumns, int pageSize, int pageNumber);
    }
}
