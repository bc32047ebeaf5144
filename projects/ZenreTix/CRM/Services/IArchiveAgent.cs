namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Many methods appear in several forms: a base form, a WithContext form, V2 with owner keys,
    /// and "2" forms that take delimited strings instead of arrays. The variants should be kept in
    /// step when behaviour changes.
    /// </summary>
    [Reflection.Agent("Archive Agent",
                       "Interface for the Archive Agent. ArchiveList functions of all kinds")]
    public interface IArchiveAgent : IAgent
    {
        ArchiveListResult CreateDefaultArchiveListResult();
        ActivityFilter GetActivityFilter();
        void SetActivityFilter(ActivityFilter activityFilter);
        int[] GetGroupAssociateIds(int[] groupIds);
        ArchiveConfiguration GetArchiveConfiguration(string guiName, string providerName);
        ArchiveConfiguration GetArchiveConfigurationWithContext(string guiName, string providerName, string context);

        /// <summary>
        /// Only guiName is taken here, unlike the other setters. SetColumnWidthsV2 adds provider,
        /// context and owner scope.
        /// </summary>
        void SetColumnWidths(string guiName, string[] columnWidths);
        void SetChosenEntities(string guiName, string providerName, string[] entities);
        void SetChosenColumns(string guiName, string providerName, string[] chosenColumns);
        ArchiveConfiguration GetArchiveConfigurationV2(string guiName, string providerName, string context, string ownerKeys);
        void SetColumnWidthsV2(string guiName, string providerName, string context, string ownerKeys, string[] columnWidths);
        void SetChosenEntitiesV2(string guiName, string providerName, string context, string ownerKeys, string[] entities);
        void SetChosenColumnsV2(string guiName, string providerName, string context, string ownerKeys, string[] chosenColumns);

        /// <summary>
        /// page and pageSize page the result. columns must be names that GetAvailableColumns
        /// reports for the provider.
        /// </summary>
        ArchiveListItem[] GetArchiveListByColumns(string providerName, string[] columns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize);
        ArchiveListItem[] GetArchiveListByColumnsWithContext(string providerName, string[] columns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context);
        ArchiveListItem[] GetArchiveListWithContext(string guiName, string providerName, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context);
        ArchiveListResult GetArchiveListByColumnsWithHeader(string providerName, string[] columns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options);
        string[] GetProviderNames();
        ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext(string providerName, string[] columns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options, string context);
        ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] GetAvailableColumns(string providerName, string context);
        MDOListItem[] GetAvailableEntities(string providerName, string context);

        /// <summary>
        /// These "2" forms encode columns, order, restriction and entities as single strings, which
        /// suits callers that cannot send structured arrays.
        /// </summary>
        ArchiveListItem[] GetArchiveListByColumns2(string providerName, string columns, string sortOrder, string restrictions, string entities, int page, int pageSize);
        ArchiveListItem[] GetArchiveListByColumnsWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string context);
        ArchiveListItem[] GetArchiveList2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize);
        ArchiveListItem[] GetArchiveListWithContext2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize, string context);
        ArchiveListResult GetArchiveListByColumnsWithHeader2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options);
        ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options, string context);

        /// <summary>
        /// selectedRowIds limits the export to those rows. estimatedRowCount is a hint passed in by
        /// the caller, not a cap.
        /// </summary>
        ExportArchiveResult ExportArchive(string providerName, string context, string[] desiredEntities, string[] columns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions, string exportType, string[] selectedRowIds, int estimatedRowCount);
        ArchiveListItem[] GetArchiveList(string guiName, string providerName, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize);
    }
}
