/*
 * Exposes the archive list, archive configuration and export calls of IArchiveAgent by passing
 * each call to InnerAgent, which comes from AgentBase. The arguments keep the same order, and the
 * result comes back untouched. The class declares no fields, so state such as the activity filter
 * or the chosen columns lives only behind the inner agent. The list calls come in families.
 * WithContext adds a trailing context string, WithHeader returns an ArchiveListResult instead of
 * an item array, and a 2 suffix takes sort order, restrictions, columns and entities as single
 * strings instead of arrays.
 */
namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Facade over the inner archive agent, as the other agents of this part are: each call is
    /// handed unchanged to the implementation that the class factory gives for IArchiveAgent.
    /// </summary>
    public class ArchiveAgent : AgentBase<IArchiveAgent>, IArchiveAgent
    {
        /// <summary>
        /// Returns the inner agent's default result object without filling it in here, so any
        /// defaults come from the inner implementation.
        /// </summary>
        public ArchiveListResult CreateDefaultArchiveListResult()
        {
            return InnerAgent.CreateDefaultArchiveListResult();
        }
        public ActivityFilter GetActivityFilter()
        {
            return InnerAgent.GetActivityFilter();
        }
        /// <summary>
        /// The filter is stored by the inner agent and read back through GetActivityFilter. A null
        /// filter reaches it unchecked.
        /// </summary>
        public void SetActivityFilter(ActivityFilter activityFilter)
        {
            InnerAgent.SetActivityFilter(activityFilter);
        }
        /// <summary>
        /// The group id array is forwarded as given, so null, empty or duplicate ids are left to
        /// the inner agent to handle.
        /// </summary>
        public int[] GetGroupAssociateIds(int[] groupIds)
        {
            return InnerAgent.GetGroupAssociateIds(groupIds);
        }
        /// <summary>
        /// There are three configuration readers: this one keyed by GUI and provider name, a
        /// WithContext one that adds context, and GetArchiveConfigurationV2, which adds context and
        /// ownerKeys. The setters follow the same split.
        /// </summary>
        public ArchiveConfiguration GetArchiveConfiguration(string guiName, string providerName)
        {
            return InnerAgent.GetArchiveConfiguration(guiName, providerName);
        }
        public ArchiveConfiguration GetArchiveConfigurationWithContext(string guiName, string providerName, string context)
        {
            return InnerAgent.GetArchiveConfigurationWithContext(guiName, providerName, context);
        }
        /// <summary>
        /// SetColumnWidths takes only the GUI name, while SetChosenEntities and SetChosenColumns
        /// also take the provider name. The V2 setters need provider, context and ownerKeys as
        /// well.
        /// </summary>
        public void SetColumnWidths(string guiName, string[] columnWidths)
        {
            InnerAgent.SetColumnWidths(guiName, columnWidths);
        }
        public void SetChosenEntities(string guiName, string providerName, string[] entities)
        {
            InnerAgent.SetChosenEntities(guiName, providerName, entities);
        }
        public void SetChosenColumns(string guiName, string providerName, string[] chosenColumns)
        {
            InnerAgent.SetChosenColumns(guiName, providerName, chosenColumns);
        }
        /// <summary>
        /// SetColumnWidthsV2, SetChosenEntitiesV2 and SetChosenColumnsV2 take the same four leading
        /// key strings as this reader, in the same order.
        /// </summary>
        public ArchiveConfiguration GetArchiveConfigurationV2(string guiName, string providerName, string context, string ownerKeys)
        {
            return InnerAgent.GetArchiveConfigurationV2(guiName, providerName, context, ownerKeys);
        }
        public void SetColumnWidthsV2(string guiName, string providerName, string context, string ownerKeys, string[] columnWidths)
        {
            InnerAgent.SetColumnWidthsV2(guiName, providerName, context, ownerKeys, columnWidths);
        }
        public void SetChosenEntitiesV2(string guiName, string providerName, string context, string ownerKeys, string[] entities)
        {
            InnerAgent.SetChosenEntitiesV2(guiName, providerName, context, ownerKeys, entities);
        }
        public void SetChosenColumnsV2(string guiName, string providerName, string context, string ownerKeys, string[] chosenColumns)
        {
            InnerAgent.SetChosenColumnsV2(guiName, providerName, context, ownerKeys, chosenColumns);
        }
        /// <summary>
        /// page and pageSize are passed on unchecked, so zero, negative or very large values reach
        /// the inner agent as given.
        /// </summary>
        public ArchiveListItem[] GetArchiveListByColumns(string providerName, string[] columns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize)
        {
            return InnerAgent.GetArchiveListByColumns(providerName, columns, sortOrder, restriction, entities, page, pageSize);
        }
        public ArchiveListItem[] GetArchiveListByColumnsWithContext(string providerName, string[] columns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context)
        {
            return InnerAgent.GetArchiveListByColumnsWithContext(providerName, columns, sortOrder, restriction, entities, page, pageSize, context);
        }
        /// <summary>
        /// Takes guiName in place of an explicit column array. GetArchiveList at the end of the
        /// class is the same call without context.
        /// </summary>
        public ArchiveListItem[] GetArchiveListWithContext(string guiName, string providerName, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context)
        {
            return InnerAgent.GetArchiveListWithContext(guiName, providerName, sortOrder, restriction, entities, page, pageSize, context);
        }
        /// <summary>
        /// The options string is forwarded unparsed. The header variants return an
        /// ArchiveListResult, where the plain list calls return ArchiveListItem arrays.
        /// </summary>
        public ArchiveListResult GetArchiveListByColumnsWithHeader(string providerName, string[] columns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options)
        {
            return InnerAgent.GetArchiveListByColumnsWithHeader(providerName, columns, sortOrder, restriction, entities, page, pageSize, options);
        }
        public string[] GetProviderNames()
        {
            return InnerAgent.GetProviderNames();
        }
        public ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext(string providerName, string[] columns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options, string context)
        {
            return InnerAgent.GetArchiveListByColumnsWithHeaderWithContext(providerName, columns, sortOrder, restriction, entities, page, pageSize, options, context);
        }
        public ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] GetAvailableColumns(string providerName, string context)
        {
            return InnerAgent.GetAvailableColumns(providerName, context);
        }
        public MDOListItem[] GetAvailableEntities(string providerName, string context)
        {
            return InnerAgent.GetAvailableEntities(providerName, context);
        }
        /// <summary>
        /// This is the first of the 2 variants. Columns, sortOrder, restrictions and entities each
        /// arrive as one string instead of arrays of strings, ArchiveOrderByInfo or
        /// ArchiveRestrictionInfo. Nothing here splits or parses them, so their format is settled
        /// by the inner agent.
        /// </summary>
        public ArchiveListItem[] GetArchiveListByColumns2(string providerName, string columns, string sortOrder, string restrictions, string entities, int page, int pageSize)
        {
            return InnerAgent.GetArchiveListByColumns2(providerName, columns, sortOrder, restrictions, entities, page, pageSize);
        }
        public ArchiveListItem[] GetArchiveListByColumnsWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string context)
        {
            return InnerAgent.GetArchiveListByColumnsWithContext2(providerName, columns, sortOrder, restriction, entities, page, pageSize, context);
        }
        public ArchiveListItem[] GetArchiveList2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize)
        {
            return InnerAgent.GetArchiveList2(guiName, providerName, sortOrder, restriction, entities, page, pageSize);
        }
        public ArchiveListItem[] GetArchiveListWithContext2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize, string context)
        {
            return InnerAgent.GetArchiveListWithContext2(guiName, providerName, sortOrder, restriction, entities, page, pageSize, context);
        }
        public ArchiveListResult GetArchiveListByColumnsWithHeader2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options)
        {
            return InnerAgent.GetArchiveListByColumnsWithHeader2(providerName, columns, sortOrder, restriction, entities, page, pageSize, options);
        }
        public ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options, string context)
        {
            return InnerAgent.GetArchiveListByColumnsWithHeaderWithContext2(providerName, columns, sortOrder, restriction, entities, page, pageSize, options, context);
        }
        /// <summary>
        /// The argument order differs from the list calls. context comes second, right after
        /// providerName, instead of last, and the entity array comes before the columns.
        /// exportType, selectedRowIds and estimatedRowCount are forwarded unchecked.
        /// </summary>
        public ExportArchiveResult ExportArchive(string providerName, string context, string[] desiredEntities, string[] columns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions, string exportType, string[] selectedRowIds, int estimatedRowCount)
        {
            return InnerAgent.ExportArchive(providerName, context, desiredEntities, columns, sortOrder, restrictions, exportType, selectedRowIds, estimatedRowCount);
        }
        /// <summary>
        /// Base form of the GUI-named list call. It forwards the same arguments as
        /// GetArchiveListWithContext, minus context.
        /// </summary>
        public ArchiveListItem[] GetArchiveList(string guiName, string providerName, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize)
        {
            return InnerAgent.GetArchiveList(guiName, providerName, sortOrder, restriction, entities, page, pageSize);
        }
    }
}
