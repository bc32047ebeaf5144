namespace ZenreTix.Services84
{
    [Agent("Find Agent", "Interface for the Find Agent. Find functions")]
    public interface IFindAgent : IAgent
    {
        ZenreTix.Services84.CriteriaInformation GetCriteriaInformation(string storageType, string providerName, string storageKey, string[] staticColumns);
        ZenreTix.Services84.CriteriaInformation GetCriteriaInformationWithContext(string storageType, string providerName, string storageKey, string[] staticColumns, string context);
        void SaveRestrictions(string storageType, string providerName, string storageKey, ZenreTix.Services84.ArchiveRestrictionInfo[] restrictions);
        void SaveRestrictionsWithContext(string storageType, string providerName, string storageKey, ZenreTix.Services84.ArchiveRestrictionInfo[] restrictions, string context);
        ZenreTix.Services84.CriteriaInformation SaveRestrictionsAndGetCriteriaInformation(string storageType, string providerName, string storageKey, ZenreTix.Services84.ArchiveRestrictionInfo[] restrictions, string[] staticColumns);
        ZenreTix.Services84.FindResults Find(string storageType, string providerName, string storageKey, int pageSize, int pageNumber);
        ZenreTix.Services84.FindResults FindFromRestrictions(ZenreTix.Services84.ArchiveRestrictionInfo[] restrictions, string providerName, int pageSize, int pageNumber);
        ZenreTix.Services84.FindResults FindFromRestrictionsColumns(ZenreTix.Services84.ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, int pageSize, int pageNumber);
        string[] GetAvailableRestrictionColumns(string storageType, string providerName);
        ZenreTix.Services84.CriteriaInformation GetSpecifiedCriteriaInformationWithDefaults(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns);
        ZenreTix.Services84.CriteriaInformation GetSpecifiedCriteriaInformationWithDefaultsWithContext(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns, string context);
        ZenreTix.Services84.FindResults FindFromRestrictionsColumnsOrderBy(ZenreTix.Services84.ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, ZenreTix.Services84.ArchiveOrderByInfo[] orderBy, int pageSize, int pageNumber);
        ZenreTix.Services84.ArchiveColumnInfo[] GetDefaultDesiredColumns(string storageType, string providerName, string storageKey);
        ZenreTix.Services84.ArchiveOrderByInfo[] GetDefaultOrderBy(string storageType, string providerName, string storageKey);
        ZenreTix.Services84.ArchiveRestrictionInfo[] PopulateRestrictions(string providerName, ZenreTix.Services84.ArchiveRestrictionInfo[] restrictions);
        ZenreTix.Services84.ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions(string providerName, ZenreTix.Services84.ArchiveRestrictionInfo[] restrictions);
        ZenreTix.Services84.ArchiveOrderByInfo[] GetDefaultOrderByFromDesiredColumns(string providerName, string[] desiredColumns);
        ZenreTix.Services84.FindResults FindOrderBy(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, ZenreTix.Services84.ArchiveOrderByInfo[] orderBy);
        ZenreTix.Services84.FindResults FindWithExtraRestrictions(string storageType, string providerName, string storageKey, ZenreTix.Services84.ArchiveRestrictionInfo[] extraRestrictions, ZenreTix.Services84.ArchiveOrderByInfo[] orderBy, string[] desiredColumns, int pageSize, int pageNumber);
        ZenreTix.Services84.FindResults FindWithColumns(string storageType, string providerName, string storageKey, string[] desiredColumns, int pageSize, int pageNumber, ZenreTix.Services84.ArchiveOrderByInfo[] orderBy);
        void SaveRestrictions2(string storageType, string providerName, string storageKey, string restrictions);
        void SaveRestrictionsWithContext2(string storageType, string providerName, string storageKey, string restrictions, string context);
        ZenreTix.Services84.CriteriaInformation SaveRestrictionsAndGetCriteriaInformation2(string storageType, string providerName, string storageKey, string restrictions, string staticColumns);
        ZenreTix.Services84.FindResults FindFromRestrictions2(string restrictions, string providerName, int pageSize, int pageNumber);
        ZenreTix.Services84.FindResults FindFromRestrictionsColumns2(string restrictions, string providerName, string desiredColumns, int pageSize, int pageNumber);
        ZenreTix.Services84.FindResults FindFromRestrictionsColumnsOrderBy2(string restrictions, string providerName, string desiredColumns, string orderBy, int pageSize, int pageNumber);
        ZenreTix.Services84.ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions2(string providerName, string restrictions);
        ZenreTix.Services84.FindResults FindOrderBy2(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, string orderBy);
        ZenreTix.Services84.FindResults FindWithExtraRestrictions2(string storageType, string providerName, string storageKey, string extraRestrictions, string orderBy, string desiredColumns, int pageSize, int pageNumber);
    }
}
