namespace ZenreTix.Services86
{
    [Agent("Archive Agent", "Interface for the Archive Agent. ArchiveList functions of all kinds")]
    public interface IArchiveAgent : IAgent
    {
        ZenreTix.Services86.ArchiveListResult CreateDefaultArchiveListResult();
        ZenreTix.Services86.ActivityFilter GetActivityFilter();
        void SetActivityFilter(ZenreTix.Services86.ActivityFilter activityFilter);
        int[] GetGroupAssociateIds(int[] groupIds);
        ZenreTix.Services86.ArchiveConfiguration GetArchiveConfiguration(string guiName, string providerName);
        ZenreTix.Services86.ArchiveConfiguration GetArchiveConfigurationWithContext(string guiName, string providerName, string context);
        void SetColumnWidths(string guiName, string[] columnWidths);
        void SetChosenEntities(string guiName, string providerName, string[] entities);
        void SetChosenColumns(string guiName, string providerName, string[] chosenColumns);
        ZenreTix.Services86.ArchiveListItem[] GetArchiveListByColumns(string providerName, string[] columns, ZenreTix.Services86.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services86.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize);
        ZenreTix.Services86.ArchiveListItem[] GetArchiveListByColumnsWithContext(string providerName, string[] columns, ZenreTix.Services86.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services86.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context);
        ZenreTix.Services86.ArchiveListItem[] GetArchiveList(string guiName, string providerName, ZenreTix.Services86.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services86.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize);
        ZenreTix.Services86.ArchiveListItem[] GetArchiveListWithContext(string guiName, string providerName, ZenreTix.Services86.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services86.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context);
        ZenreTix.Services86.ArchiveListResult GetArchiveListByColumnsWithHeader(string providerName, string[] columns, ZenreTix.Services86.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services86.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options);
        string[] GetProviderNames();
        ZenreTix.Services86.ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext(string providerName, string[] columns, ZenreTix.Services86.ArchiveOrderByInfo[] sortOrder, ZenreTix.Services86.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options, string context);
        ZenreTix.Services86.ArchiveColumnInfo[] GetAvailableColumns(string providerName, string context);
        ZenreTix.Services86.MDOListItem[] GetAvailableEntities(string providerName, string context);
        ZenreTix.Services86.ArchiveListItem[] GetArchiveListByColumns2(string providerName, string columns, string sortOrder, string restrictions, string entities, int page, int pageSize);
        ZenreTix.Services86.ArchiveListItem[] GetArchiveListByColumnsWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string context);
        ZenreTix.Services86.ArchiveListItem[] GetArchiveList2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize);
        ZenreTix.Services86.ArchiveListItem[] GetArchiveListWithContext2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize, string context);
        ZenreTix.Services86.ArchiveListResult GetArchiveListByColumnsWithHeader2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options);
        ZenreTix.Services86.ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options, string context);
    }
}
