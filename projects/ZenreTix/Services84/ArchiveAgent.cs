/*
 * Exposes the archive operations of the inner CRM archive agent through the Services84 types. Each
 * method makes one InnerAgent call. Typed Services84 arguments such as filters, sort orders and
 * restrictions first pass through a converter's FromServices84. The inner result then passes
 * through ToServices84 before it is returned, while ints, strings and their arrays are forwarded
 * unchanged. The class declares no fields and wraps no call in exception handling, so it holds
 * nothing between calls and any converter or InnerAgent failure reaches the caller as thrown.
 */
using ZenreTix.Services84.Converters;


namespace ZenreTix.Services84;

/// <summary>
/// Implementing both IArchiveAgent and IAgent lets callers holding either interface reach these
/// same forwarding methods.
/// </summary>
public class ArchiveAgent : AgentBase<ZenreTix.CRM.Services.IArchiveAgent>, IArchiveAgent, IAgent
{
    public ArchiveListResult CreateDefaultArchiveListResult()
    {
        // The default result is produced by InnerAgent; this method only converts it, so any
        // default values come from there.
        return ArchiveListResultConverter.ToServices84(this.InnerAgent.CreateDefaultArchiveListResult());
    }

    public ActivityFilter GetActivityFilter()
    {
        // GetActivityFilter and SetActivityFilter mirror each other: reading converts outward with
        // ToServices84, writing converts inward with FromServices84, so a filter read and written
        // back passes through both converter directions.
        return ActivityFilterConverter.ToServices84(this.InnerAgent.GetActivityFilter());
    }

    public void SetActivityFilter(ActivityFilter activityFilter)
    {
        this.InnerAgent.SetActivityFilter(ActivityFilterConverter.FromServices84(activityFilter));
    }

    public int[] GetGroupAssociateIds(int[] groupIds)
    {
        // Both the group ids and the returned associate ids are plain int arrays, so no converter
        // is involved in either direction.
        return this.InnerAgent.GetGroupAssociateIds(groupIds);
    }

    public ArchiveConfiguration GetArchiveConfiguration(string guiName, string providerName)
    {
        return ArchiveConfigurationConverter.ToServices84(this.InnerAgent.GetArchiveConfiguration(guiName, providerName));
    }

    public ArchiveConfiguration GetArchiveConfigurationWithContext(string guiName, string providerName, string context)
    {
        // Same as GetArchiveConfiguration with context added as a third argument; every
        // WithContext method in this class follows that pattern of forwarding context last.
        return ArchiveConfigurationConverter.ToServices84(this.InnerAgent.GetArchiveConfigurationWithContext(guiName, providerName, context));
    }

    public void SetColumnWidths(string guiName, string[] columnWidths)
    {
        // Column widths are strings here and are forwarded as given, with no parsing or validation
        // in this method.
        this.InnerAgent.SetColumnWidths(guiName, columnWidths);
    }

    public void SetChosenEntities(string guiName, string providerName, string[] entities)
    {
        this.InnerAgent.SetChosenEntities(guiName, providerName, entities);
    }

    public void SetChosenColumns(string guiName, string providerName, string[] chosenColumns)
    {
        this.InnerAgent.SetChosenColumns(guiName, providerName, chosenColumns);
    }

    public ArchiveListItem[] GetArchiveListByColumns(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize)
    {
        // The sortOrder and restriction arrays are converted before the call, while columns,
        // entities, page and pageSize pass through untouched. A request for page 2 with pageSize
        // 50 therefore reaches InnerAgent as exactly 2 and 50, with no range check here.
        return ArchiveListItemConverter.ToServices84(this.InnerAgent.GetArchiveListByColumns(providerName, columns, ArchiveOrderByInfoConverter.FromServices84(sortOrder), ArchiveRestrictionInfoConverter.FromServices84(restriction), entities, page, pageSize));
    }

    public ArchiveListItem[] GetArchiveListByColumnsWithContext(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context)
    {
        return ArchiveListItemConverter.ToServices84(this.InnerAgent.GetArchiveListByColumnsWithContext(providerName, columns, ArchiveOrderByInfoConverter.FromServices84(sortOrder), ArchiveRestrictionInfoConverter.FromServices84(restriction), entities, page, pageSize, context));
    }

    public ArchiveListItem[] GetArchiveList(string guiName, string providerName, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize)
    {
        // Unlike the ByColumns form, this takes a guiName instead of an explicit column array;
        // both convert the returned items in one ToServices84 call.
        return ArchiveListItemConverter.ToServices84(this.InnerAgent.GetArchiveList(guiName, providerName, ArchiveOrderByInfoConverter.FromServices84(sortOrder), ArchiveRestrictionInfoConverter.FromServices84(restriction), entities, page, pageSize));
    }

    public ArchiveListItem[] GetArchiveListWithContext(string guiName, string providerName, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context)
    {
        return ArchiveListItemConverter.ToServices84(this.InnerAgent.GetArchiveListWithContext(guiName, providerName, ArchiveOrderByInfoConverter.FromServices84(sortOrder), ArchiveRestrictionInfoConverter.FromServices84(restriction), entities, page, pageSize, context));
    }

    public ArchiveListResult GetArchiveListByColumnsWithHeader(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options)
    {
        // The WithHeader methods return an ArchiveListResult instead of a bare item array, and add
        // an options string that is forwarded unchanged.
        return ArchiveListResultConverter.ToServices84(this.InnerAgent.GetArchiveListByColumnsWithHeader(providerName, columns, ArchiveOrderByInfoConverter.FromServices84(sortOrder), ArchiveRestrictionInfoConverter.FromServices84(restriction), entities, page, pageSize, options));
    }

    public string[] GetProviderNames()
    {
        // The provider names are plain strings, so the array InnerAgent returns is handed back
        // directly.
        return this.InnerAgent.GetProviderNames();
    }

    public ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options, string context)
    {
        return ArchiveListResultConverter.ToServices84(this.InnerAgent.GetArchiveListByColumnsWithHeaderWithContext(providerName, columns, ArchiveOrderByInfoConverter.FromServices84(sortOrder), ArchiveRestrictionInfoConverter.FromServices84(restriction), entities, page, pageSize, options, context));
    }

    public ArchiveColumnInfo[] GetAvailableColumns(string providerName, string context)
    {
        // Column info and entity lists use their own converters, ArchiveColumnInfoConverter here
        // and MDOListItemConverter below; both take the same providerName and context pair.
        return ArchiveColumnInfoConverter.ToServices84(this.InnerAgent.GetAvailableColumns(providerName, context));
    }

    public MDOListItem[] GetAvailableEntities(string providerName, string context)
    {
        return MDOListItemConverter.ToServices84(this.InnerAgent.GetAvailableEntities(providerName, context));
    }

    public ArchiveListItem[] GetArchiveListByColumns2(string providerName, string columns, string sortOrder, string restrictions, string entities, int page, int pageSize)
    {
        // The methods ending in 2 take columns, sort order, restrictions and entities as single
        // strings instead of typed arrays, so no argument converter runs and only the returned
        // items are converted. How those strings are encoded is decided by InnerAgent.
        return ArchiveListItemConverter.ToServices84(this.InnerAgent.GetArchiveListByColumns2(providerName, columns, sortOrder, restrictions, entities, page, pageSize));
    }

    public ArchiveListItem[] GetArchiveListByColumnsWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string context)
    {
        return ArchiveListItemConverter.ToServices84(this.InnerAgent.GetArchiveListByColumnsWithContext2(providerName, columns, sortOrder, restriction, entities, page, pageSize, context));
    }

    public ArchiveListItem[] GetArchiveList2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize)
    {
        return ArchiveListItemConverter.ToServices84(this.InnerAgent.GetArchiveList2(guiName, providerName, sortOrder, restriction, entities, page, pageSize));
    }

    public ArchiveListItem[] GetArchiveListWithContext2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize, string context)
    {
        return ArchiveListItemConverter.ToServices84(this.InnerAgent.GetArchiveListWithContext2(guiName, providerName, sortOrder, restriction, entities, page, pageSize, context));
    }

    public ArchiveListResult GetArchiveListByColumnsWithHeader2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options)
    {
        // String form of GetArchiveListByColumnsWithHeader: the arguments are forwarded as given
        // and only the ArchiveListResult is converted.
        return ArchiveListResultConverter.ToServices84(this.InnerAgent.GetArchiveListByColumnsWithHeader2(providerName, columns, sortOrder, restriction, entities, page, pageSize, options));
    }

    public ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options, string context)
    {
        return ArchiveListResultConverter.ToServices84(this.InnerAgent.GetArchiveListByColumnsWithHeaderWithContext2(providerName, columns, sortOrder, restriction, entities, page, pageSize, options, context));
    }
}
