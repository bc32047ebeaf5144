namespace ZenreTix.Services86
{
    [Agent("Find Agent", "Interface for the Find Agent. Find functions")]
    public interface IFindAgent : IAgent
    {
        ZenreTix.Services86.CriteriaInformation GetCriteriaInformation(string storageType, string providerName, string storageKey, string[] staticColumns);
        ZenreTix.Services86.CriteriaInformation GetCriteriaInformationWithContext(string storageType, string providerName, string storageKey, string[] staticColumns, string context);
        void SaveRestrictions(string storageType, string providerName, string storageKey, ZenreTix.Services86.ArchiveRestrictionInfo[] restrictions);
        void SaveRestrictionsWithContext(string storageType, string providerName, string storageKey, ZenreTix.Services86.ArchiveRestrictionInfo[] restrictions, string context);
        void SaveRestrictionGroup(string storageType, string providerName, string storageKey, ZenreTix.Services86.ArchiveRestrictionGroup restrictionGroup, string context);
        ZenreTix.Services86.ArchiveRestrictionGroup[] SaveRestrictionGroups(string storageType, string providerName, string storageKey, ZenreTix.Services86.ArchiveRestrictionGroup[] restrictionGroups, string context);
        ZenreTix.Services86.ArchiveRestrictionGroup[] GetRestrictionGroups(string storageType, string providerName, string storageKey, string context);
        ZenreTix.Services86.ArchiveRestrictionGroup GetRestrictionGroup(string storageType, string providerName, string storageKey, int rank, string context);
        ZenreTix.Services86.ArchiveRestrictionGroup CreateRestrictionGroup(string storageType, string providerName, string storageKey, string context);
        void DeleteRestrictionGroup(string storageType, string providerName, string storageKey, int rank, string context);
        ZenreTix.Services86.CriteriaInformation SaveRestrictionsAndGetCriteriaInformation(string storageType, string providerName, string storageKey, ZenreTix.Services86.ArchiveRestrictionInfo[] restrictions, string[] staticColumns);
        ZenreTix.Services86.FindResults Find(string storageType, string providerName, string storageKey, int pageSize, int pageNumber);
        ZenreTix.Services86.FindResults FindFromRestrictions(ZenreTix.Services86.ArchiveRestrictionInfo[] restrictions, string providerName, int pageSize, int pageNumber);
        ZenreTix.Services86.FindResults FindFromRestrictionsColumns(ZenreTix.Services86.ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, int pageSize, int pageNumber);
        string[] GetAvailableRestrictionColumns(string storageType, string providerName);
        ZenreTix.Services86.CriteriaInformation GetSpecifiedCriteriaInformationWithDefaults(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns);
        ZenreTix.Services86.CriteriaInformation GetSpecifiedCriteriaInformationWithDefaultsWithContext(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns, string context);
        ZenreTix.Services86.FindResults FindFromRestrictionsColumnsOrderBy(ZenreTix.Services86.ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, ZenreTix.Services86.ArchiveOrderByInfo[] orderBy, int pageSize, int pageNumber);
        ZenreTix.Services86.ArchiveColumnInfo[] GetDefaultDesiredColumns(string storageType, string providerName, string storageKey);
        ZenreTix.Services86.ArchiveOrderByInfo[] GetDefaultOrderBy(string storageType, string providerName, string storageKey);
        ZenreTix.Services86.ArchiveRestrictionInfo[] PopulateRestrictions(string providerName, ZenreTix.Services86.ArchiveRestrictionInfo[] restrictions);
        ZenreTix.Services86.ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions(string providerName, ZenreTix.Services86.ArchiveRestrictionInfo[] restrictions);
        ZenreTix.Services86.ArchiveOrderByInfo[] GetDefaultOrderByFromDesiredColumns(string providerName, string[] desiredColumns);
        ZenreTix.Services86.FindResults FindOrderBy(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, ZenreTix.Services86.ArchiveOrderByInfo[] orderBy);
        ZenreTix.Services86.FindResults FindWithExtraRestrictions(string storageType, string providerName, string storageKey, ZenreTix.Services86.ArchiveRestrictionInfo[] extraRestrictions, ZenreTix.Services86.ArchiveOrderByInfo[] orderBy, string[] desiredColumns, int pageSize, int pageNumber);
        ZenreTix.Services86.FindResults FindWithColumns(string storageType, string providerName, string storageKey, string[] desiredColumns, int pageSize, int pageNumber, ZenreTix.Services86.ArchiveOrderByInfo[] orderBy);
        void SaveRestrictions2(string storageType, string providerName, string storageKey, string restrictions);
        void SaveRestrictionsWithContext2(string storageType, string providerName, string storageKey, string restrictions, string context);
        ZenreTix.Services86.CriteriaInformation SaveRestrictionsAndGetCriteriaInformation2(string storageType, string providerName, string storageKey, string restrictions, string staticColumns);
        ZenreTix.Services86.FindResults FindFromRestrictions2(string restrictions, string providerName, int pageSize, int pageNumber);
        ZenreTix.Services86.FindResults FindFromRestrictionsColumns2(string restrictions, string providerName, string desiredColumns, int pageSize, int pageNumber);
        ZenreTix.Services86.FindResults FindFromRestrictionsColumnsOrderBy2(string restrictions, string providerName, string desiredColumns, string orderBy, int pageSize, int pageNumber);
        ZenreTix.Services86.ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions2(string providerName, string restrictions);
        ZenreTix.Services86.FindResults FindOrderBy2(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, string orderBy);
        ZenreTix.Services86.FindResults FindWithExtraRestrictions2(string storageType, string providerName, string storageKey, string extraRestrictions, string orderBy, string desiredColumns, int pageSize, int pageNumber);
    }
}
