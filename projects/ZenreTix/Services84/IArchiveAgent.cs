namespace ZenreTix.Services84
{
    [Agent("Archive Agent", "Interface for the Archive Agent. ArchiveList functions of all kinds")]
    public interface IArchiveAgent : IAgent
    {
        ZenreTix.Services84.ArchiveListResult CreateDefaultArchiveListResult();
        ZenreTix.Services84.ActivityFilter GetActivityFilter();
        void SetActivityFilter(ZenreTix.Services84.ActivityFilter activityFilter);
        int[] GetGroupAssociateIds(int[] groupIds);
        ZenreTix.Services84.ArchiveConfiguration GetArchiveConfiguration(string guiName, string providerName);
        ZenreTix.Services84.ArchiveConfiguration GetArchiveConfigurationWithContext(string guiName, string providerName, string context);
        void SetColumnWidths(string guiName, string[] columnWidths);
        void SetChosenEntities(string guiName, string providerName, string[] entities);
        void SetChosenColumns(string guiName, string providerName, string[] chosenColumns);
        ZenreTix.Services84.ArchiveListItem[] GetArchiveListByColumns(string providerName, string[] columns, ZenreTix.Services84.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services84.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize);
        ZenreTix.Services84.ArchiveListItem[] GetArchiveListByColumnsWithContext(string providerName, string[] columns, ZenreTix.Services84.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services84.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context);
        ZenreTix.Services84.ArchiveListItem[] GetArchiveList(string guiName, string providerName, ZenreTix.Services84.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services84.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize);
        ZenreTix.Services84.ArchiveListItem[] GetArchiveListWithContext(string guiName, string providerName, ZenreTix.Services84.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services84.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context);
        ZenreTix.Services84.ArchiveListResult GetArchiveListByColumnsWithHeader(string providerName, string[] columns, ZenreTix.Services84.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services84.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options);
        string[] GetProviderNames();
        ZenreTix.Services84.ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext(string providerName, string[] columns, ZenreTix.Services84.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services84.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options, string context);
        ZenreTix.Services84.ArchiveColumnInfo[] GetAvailableColumns(string providerName, string context);
        ZenreTix.Services84.MDOListItem[] GetAvailableEntities(string providerName, string context);
        ZenreTix.Services84.ArchiveListItem[] GetArchiveListByColumns2(string providerName, string columns, string sortOrder, string restrictions, string entities, int page, int pageSize);
        ZenreTix.Services84.ArchiveListItem[] GetArchiveListByColumnsWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string context);
        ZenreTix.Services84.ArchiveListItem[] GetArchiveList2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize);
        ZenreTix.Services84.ArchiveListItem[] GetArchiveListWithContext2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize, string context);
        ZenreTix.Services84.ArchiveListResult GetArchiveListByColumnsWithHeader2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options);
        ZenreTix.Services84.ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options, string context);
    }
}
