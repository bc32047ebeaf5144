namespace ZenreTix.Services85
{
    [Agent("Archive Agent", "Interface for the Archive Agent. ArchiveList functions of all kinds")]
    public interface IArchiveAgent : IAgent
    {
        ZenreTix.Services85.ArchiveListResult CreateDefaultArchiveListResult();
        ZenreTix.Services85.ActivityFilter GetActivityFilter();
        void SetActivityFilter(ZenreTix.Services85.ActivityFilter activityFilter);
        int[] GetGroupAssociateIds(int[] groupIds);
        ZenreTix.Services85.ArchiveConfiguration GetArchiveConfiguration(string guiName, string providerName);
        ZenreTix.Services85.ArchiveConfiguration GetArchiveConfigurationWithContext(string guiName, string providerName, string context);
        void SetColumnWidths(string guiName, string[] columnWidths);
        void SetChosenEntities(string guiName, string providerName, string[] entities);
        void SetChosenColumns(string guiName, string providerName, string[] chosenColumns);
        ZenreTix.Services85.ArchiveListItem[] GetArchiveListByColumns(string providerName, string[] columns, ZenreTix.Services85.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services85.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize);
        ZenreTix.Services85.ArchiveListItem[] GetArchiveListByColumnsWithContext(string providerName, string[] columns, ZenreTix.Services85.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services85.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context);
        ZenreTix.Services85.ArchiveListItem[] GetArchiveList(string guiName, string providerName, ZenreTix.Services85.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services85.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize);
        ZenreTix.Services85.ArchiveListItem[] GetArchiveListWithContext(string guiName, string providerName, ZenreTix.Services85.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services85.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context);
        ZenreTix.Services85.ArchiveListResult GetArchiveListByColumnsWithHeader(string providerName, string[] columns, ZenreTix.Services85.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services85.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options);
        string[] GetProviderNames();
        ZenreTix.Services85.ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext(string providerName, string[] columns, ZenreTix.Services85.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services85.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options, string context);
        ZenreTix.Services85.ArchiveColumnInfo[] GetAvailableColumns(string providerName, string context);
        ZenreTix.Services85.MDOListItem[] GetAvailableEntities(string providerName, string context);
        ZenreTix.Services85.ArchiveListItem[] GetArchiveListByColumns2(string providerName, string columns, string sortOrder, string restrictions, string entities, int page, int pageSize);
        ZenreTix.Services85.ArchiveListItem[] GetArchiveListByColumnsWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string context);
        ZenreTix.Services85.ArchiveListItem[] GetArchiveList2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize);
        ZenreTix.Services85.ArchiveListItem[] GetArchiveListWithContext2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize, string context);
        ZenreTix.Services85.ArchiveListResult GetArchiveListByColumnsWithHeader2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options);
        ZenreTix.Services85.ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options, string context);
    }
}
