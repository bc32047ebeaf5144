namespace ZenreTix.Services87
{
    [Agent("Archive Agent", "Interface for the Archive Agent. ArchiveList functions of all kinds")]
    public interface IArchiveAgent : IAgent
    {
        ZenreTix.Services87.ArchiveListResult CreateDefaultArchiveListResult();
        ZenreTix.Services87.ActivityFilter GetActivityFilter();
        void SetActivityFilter(ZenreTix.Services87.ActivityFilter activityFilter);
        int[] GetGroupAssociateIds(int[] groupIds);
        ZenreTix.Services87.ArchiveConfiguration GetArchiveConfiguration(string guiName, string providerName);
        ZenreTix.Services87.ArchiveConfiguration GetArchiveConfigurationWithContext(string guiName, string providerName, string context);
        void SetColumnWidths(string guiName, string[] columnWidths);
        void SetChosenEntities(string guiName, string providerName, string[] entities);
        void SetChosenColumns(string guiName, string providerName, string[] chosenColumns);
        ZenreTix.Services87.ArchiveListItem[] GetArchiveListByColumns(string providerName, string[] columns, ZenreTix.Services87.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services87.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize);
        ZenreTix.Services87.ArchiveListItem[] GetArchiveListByColumnsWithContext(string providerName, string[] columns, ZenreTix.Services87.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services87.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context);
        ZenreTix.Services87.ArchiveListItem[] GetArchiveList(string guiName, string providerName, ZenreTix.Services87.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services87.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize);
        ZenreTix.Services87.ArchiveListItem[] GetArchiveListWithContext(string guiName, string providerName, ZenreTix.Services87.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services87.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context);
        ZenreTix.Services87.ArchiveListResult GetArchiveListByColumnsWithHeader(string providerName, string[] columns, ZenreTix.Services87.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services87.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options);
        string[] GetProviderNames();
        ZenreTix.Services87.ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext(string providerName, string[] columns, ZenreTix.Services87.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services87.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options, string context);
        ZenreTix.Services87.ArchiveColumnInfo[] GetAvailableColumns(string providerName, string context);
        ZenreTix.Services87.MDOListItem[] GetAvailableEntities(string providerName, string context);
        ZenreTix.Services87.ArchiveListItem[] GetArchiveListByColumns2(string providerName, string columns, string sortOrder, string restrictions, string entities, int page, int pageSize);
        ZenreTix.Services87.ArchiveListItem[] GetArchiveListByColumnsWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string context);
        ZenreTix.Services87.ArchiveListItem[] GetArchiveList2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize);
        ZenreTix.Services87.ArchiveListItem[] GetArchiveListWithContext2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize, string context);
        ZenreTix.Services87.ArchiveListResult GetArchiveListByColumnsWithHeader2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options);
        ZenreTix.Services87.ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options, string context);
    }
}
