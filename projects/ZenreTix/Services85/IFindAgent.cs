namespace ZenreTix.Services85
{
    [Agent("Find Agent", "Interface for the Find Agent. Find functions")]
    public interface IFindAgent : IAgent
    {
        ZenreTix.Services85.CriteriaInformation GetCriteriaInformation(string storageType, string providerName, string storageKey, string[] staticColumns);
        ZenreTix.Services85.CriteriaInformation GetCriteriaInformationWithContext(string storageType, string providerName, string storageKey, string[] staticColumns, string context);
        void SaveRestrictions(string storageType, string providerName, string storageKey, ZenreTix.Services85.ArchiveRestrictionInfo[] restrictions);
        void SaveRestrictionsWithContext(string storageType, string providerName, string storageKey, ZenreTix.Services85.ArchiveRestrictionInfo[] restrictions, string context);
        ZenreTix.Services85.CriteriaInformation SaveRestrictionsAndGetCriteriaInformation(string storageType, string providerName, string storageKey, ZenreTix.Services85.ArchiveRestrictionInfo[] restrictions, string[] staticColumns);
        ZenreTix.Services85.FindResults Find(string storageType, string providerName, string storageKey, int pageSize, int pageNumber);
        ZenreTix.Services85.FindResults FindFromRestrictions(ZenreTix.Services85.ArchiveRestrictionInfo[] restrictions, string providerName, int pageSize, int pageNumber);
        ZenreTix.Services85.FindResults FindFromRestrictionsColumns(ZenreTix.Services85.ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, int pageSize, int pageNumber);
        string[] GetAvailableRestrictionColumns(string storageType, string providerName);
        ZenreTix.Services85.CriteriaInformation GetSpecifiedCriteriaInformationWithDefaults(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns);
        ZenreTix.Services85.CriteriaInformation GetSpecifiedCriteriaInformationWithDefaultsWithContext(string storageType, string providerName, string storageKey, string[] desiredColumnNames, string[] staticColumns, string context);
        ZenreTix.Services85.FindResults FindFromRestrictionsColumnsOrderBy(ZenreTix.Services85.ArchiveRestrictionInfo[] restrictions, string providerName, string[] desiredColumns, ZenreTix.Services85.ArchiveOrderByInfo[] orderBy, int pageSize, int pageNumber);
        ZenreTix.Services85.ArchiveColumnInfo[] GetDefaultDesiredColumns(string storageType, string providerName, string storageKey);
        ZenreTix.Services85.ArchiveOrderByInfo[] GetDefaultOrderBy(string storageType, string providerName, string storageKey);
        ZenreTix.Services85.ArchiveRestrictionInfo[] PopulateRestrictions(string providerName, ZenreTix.Services85.ArchiveRestrictionInfo[] restrictions);
        ZenreTix.Services85.ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions(string providerName, ZenreTix.Services85.ArchiveRestrictionInfo[] restrictions);
        ZenreTix.Services85.ArchiveOrderByInfo[] GetDefaultOrderByFromDesiredColumns(string providerName, string[] desiredColumns);
        ZenreTix.Services85.FindResults FindOrderBy(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, ZenreTix.Services85.ArchiveOrderByInfo[] orderBy);
        ZenreTix.Services85.FindResults FindWithExtraRestrictions(string storageType, string providerName, string storageKey, ZenreTix.Services85.ArchiveRestrictionInfo[] extraRestrictions, ZenreTix.Services85.ArchiveOrderByInfo[] orderBy, string[] desiredColumns, int pageSize, int pageNumber);
        ZenreTix.Services85.FindResults FindWithColumns(string storageType, string providerName, string storageKey, string[] desiredColumns, int pageSize, int pageNumber, ZenreTix.Services85.ArchiveOrderByInfo[] orderBy);
        void SaveRestrictions2(string storageType, string providerName, string storageKey, string restrictions);
        void SaveRestrictionsWithContext2(string storageType, string providerName, string storageKey, string restrictions, string context);
        ZenreTix.Services85.CriteriaInformation SaveRestrictionsAndGetCriteriaInformation2(string storageType, string providerName, string storageKey, string restrictions, string staticColumns);
        ZenreTix.Services85.FindResults FindFromRestrictions2(string restrictions, string providerName, int pageSize, int pageNumber);
        ZenreTix.Services85.FindResults FindFromRestrictionsColumns2(string restrictions, string providerName, string desiredColumns, int pageSize, int pageNumber);
        ZenreTix.Services85.FindResults FindFromRestrictionsColumnsOrderBy2(string restrictions, string providerName, string desiredColumns, string orderBy, int pageSize, int pageNumber);
        ZenreTix.Services85.ArchiveColumnInfo[] GetDefaultDesiredColumnsFromRestrictions2(string providerName, string restrictions);
        ZenreTix.Services85.FindResults FindOrderBy2(string storageType, string providerName, string storageKey, int pageSize, int pageNumber, string orderBy);
        ZenreTix.Services85.FindResults FindWithExtraRestrictions2(string storageType, string providerName, string storageKey, string extraRestrictions, string orderBy, string desiredColumns, int pageSize, int pageNumber);
    }
}
