/*
 * Exposes the archive operations of the Services87 interface by forwarding each call to
 * InnerAgent, the ZenreTix.CRM.Services.IArchiveAgent that the AgentBase type argument names.
 * Typed Services87 arguments go through the FromServices87 converters before the call, and results
 * come back through the ToServices87 converters. Strings, ints and plain arrays pass through
 * untouched. The class keeps no state of its own, so any order needed between calls is whatever
 * the inner agent requires. Many methods come in variants: WithContext adds a context string,
 * WithHeader returns a full result, and names ending in 2 take lists as single strings.
 */
using System.Web;
using ZenreTix.Services87.Converters;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87
{
    /// <summary>
    /// The base class is bound to the CRM IArchiveAgent while the class implements the Services87
    /// one; the two interfaces share a name, so fully qualified names keep them apart.
    /// </summary>
    public class ArchiveAgent : AgentBase<ZenreTix.CRM.Services.IArchiveAgent>, ZenreTix.Services87.IArchiveAgent
    {    

        /// <summary>
        /// Unqualified type names such as ArchiveListResult resolve to the Services87 types,
        /// because C# looks in the enclosing namespace before using directives; the CRM types
        /// therefore must be written out in full, as on the next line.
        /// </summary>
        public ArchiveListResult CreateDefaultArchiveListResult()
        {
            ZenreTix.CRM.Services.ArchiveListResult result = InnerAgent.CreateDefaultArchiveListResult();
            return ArchiveListResultConverter.ToServices87(result);
        }

        public ActivityFilter GetActivityFilter()
        {
            ZenreTix.CRM.Services.ActivityFilter result = InnerAgent.GetActivityFilter();
            return ActivityFilterConverter.ToServices87(result);
        }

        /// <summary>
        /// The filter is converted to the CRM type before forwarding, and this class keeps no copy,
        /// so reading it back always goes through GetActivityFilter and the inner agent.
        /// </summary>
        public void SetActivityFilter(ActivityFilter activityFilter)
        {
            InnerAgent.SetActivityFilter(ActivityFilterConverter.FromServices87(activityFilter));
        }

        /// <summary>
        /// Group ids and the resulting associate ids are raw int arrays, so neither direction needs
        /// a converter.
        /// </summary>
        public int[] GetGroupAssociateIds(int[] groupIds)
        {
            return InnerAgent.GetGroupAssociateIds(groupIds);
        }

        public ArchiveConfiguration GetArchiveConfiguration(string guiName, string providerName)
        {
            ZenreTix.CRM.Services.ArchiveConfiguration result = InnerAgent.GetArchiveConfiguration(guiName, providerName);
            return ArchiveConfigurationConverter.ToServices87(result);
        }


        /// <summary>
        /// Same as GetArchiveConfiguration except that the context string is forwarded as well;
        /// both share ArchiveConfigurationConverter for the result.
        /// </summary>
        public ArchiveConfiguration GetArchiveConfigurationWithContext(string guiName, string providerName, string context)
        {
            ZenreTix.CRM.Services.ArchiveConfiguration result = InnerAgent.GetArchiveConfigurationWithContext(guiName, providerName, context);
            return ArchiveConfigurationConverter.ToServices87(result);
        }

        /// <summary>
        /// This setter and the two below forward the GUI name, provider and string arrays unchanged
        /// and return nothing, so the stored settings live only in the inner agent.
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
        /// Only sortOrder and restriction are converted; columns, entities, page and pageSize go to
        /// the inner agent as given, so paging rules such as the first page number and size limits
        /// are decided there.
        /// </summary>
        public ArchiveListItem[] GetArchiveListByColumns(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize)
        {
            ZenreTix.CRM.Services.ArchiveListItem[] result = InnerAgent.GetArchiveListByColumns(providerName, columns, ArchiveOrderByInfoConverter.FromServices87(sortOrder), ArchiveRestrictionInfoConverter.FromServices87(restriction), entities, page, pageSize);
            return ArchiveListItemConverter.ToServices87(result);
        }


        public ArchiveListItem[] GetArchiveListByColumnsWithContext(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context)
        {
            ZenreTix.CRM.Services.ArchiveListItem[] result = InnerAgent.GetArchiveListByColumnsWithContext(providerName, columns, ArchiveOrderByInfoConverter.FromServices87(sortOrder), ArchiveRestrictionInfoConverter.FromServices87(restriction), entities, page, pageSize, context);
            return ArchiveListItemConverter.ToServices87(result);
        }

        /// <summary>
        /// No column list is passed here, only a GUI name and provider, so which columns appear is
        /// left to the inner agent.
        /// </summary>
        public ArchiveListItem[] GetArchiveList(string guiName, string providerName, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize)
        {
            ZenreTix.CRM.Services.ArchiveListItem[] result = InnerAgent.GetArchiveList(guiName, providerName, ArchiveOrderByInfoConverter.FromServices87(sortOrder), ArchiveRestrictionInfoConverter.FromServices87(restriction), entities, page, pageSize);
            return ArchiveListItemConverter.ToServices87(result);
        }


        public ArchiveListItem[] GetArchiveListWithContext(string guiName, string providerName, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context)
        {
            ZenreTix.CRM.Services.ArchiveListItem[] result = InnerAgent.GetArchiveListWithContext(guiName, providerName, ArchiveOrderByInfoConverter.FromServices87(sortOrder), ArchiveRestrictionInfoConverter.FromServices87(restriction), entities, page, pageSize, context);
            return ArchiveListItemConverter.ToServices87(result);
        }

        /// <summary>
        /// The WithHeader forms return an ArchiveListResult instead of a bare item array and take
        /// an extra options string, which is forwarded unparsed.
        /// </summary>
        public ArchiveListResult GetArchiveListByColumnsWithHeader(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options)
        {
            ZenreTix.CRM.Services.ArchiveListResult result = InnerAgent.GetArchiveListByColumnsWithHeader(providerName, columns, ArchiveOrderByInfoConverter.FromServices87(sortOrder), ArchiveRestrictionInfoConverter.FromServices87(restriction), entities, page, pageSize, options);
            return ArchiveListResultConverter.ToServices87(result);
        }

        /// <summary>
        /// Provider names come back as a plain string array with no conversion.
        /// </summary>
        public string[] GetProviderNames()
        {
            return InnerAgent.GetProviderNames();
        }

        public ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options, string context)
        {
            ZenreTix.CRM.Services.ArchiveListResult result = InnerAgent.GetArchiveListByColumnsWithHeaderWithContext(providerName, columns, ArchiveOrderByInfoConverter.FromServices87(sortOrder), ArchiveRestrictionInfoConverter.FromServices87(restriction), entities, page, pageSize, options, context);
            return ArchiveListResultConverter.ToServices87(result);
        }

        /// <summary>
        /// The inner result is converted inline without a local variable, following the same
        /// mapping pattern as the other read methods.
        /// </summary>
        public ArchiveColumnInfo[] GetAvailableColumns(string providerName, string context)
        {
            return ArchiveColumnInfoConverter.ToServices87(InnerAgent.GetAvailableColumns(providerName, context));
        }

        /// <summary>
        /// Entities are returned as MDOListItem values through MDOListItemConverter instead of an
        /// archive-specific type.
        /// </summary>
        public MDOListItem[] GetAvailableEntities(string providerName, string context)
        {
            return MDOListItemConverter.ToServices87(InnerAgent.GetAvailableEntities(providerName, context));
        }

        /// <summary>
        /// Columns, sortOrder, restrictions and entities arrive as single strings and go to the
        /// inner agent unparsed, so their format is defined there; only the returned items are
        /// converted.
        /// </summary>
        public ArchiveListItem[] GetArchiveListByColumns2(string providerName, string columns, string sortOrder, string restrictions, string entities, int page, int pageSize)
        {
            ZenreTix.CRM.Services.ArchiveListItem[] result = InnerAgent.GetArchiveListByColumns2(providerName, columns, sortOrder, restrictions, entities, page, pageSize);
            return ArchiveListItemConverter.ToServices87(result);
        }


        public ArchiveListItem[] GetArchiveListByColumnsWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string context)
        {
            ZenreTix.CRM.Services.ArchiveListItem[] result = InnerAgent.GetArchiveListByColumnsWithContext2(providerName, columns, sortOrder, restriction, entities, page, pageSize, context);
            return ArchiveListItemConverter.ToServices87(result);
        }

        /// <summary>
        /// String form of GetArchiveList: the GUI name replaces the column list, and sort,
        /// restriction and entity strings are forwarded unchanged.
        /// </summary>
        public ArchiveListItem[] GetArchiveList2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize)
        {
            ZenreTix.CRM.Services.ArchiveListItem[] result = InnerAgent.GetArchiveList2(guiName, providerName, sortOrder, restriction, entities, page, pageSize);
            return ArchiveListItemConverter.ToServices87(result);
        }


        public ArchiveListItem[] GetArchiveListWithContext2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize, string context)
        {
            ZenreTix.CRM.Services.ArchiveListItem[] result = InnerAgent.GetArchiveListWithContext2(guiName, providerName, sortOrder, restriction, entities, page, pageSize, context);
            return ArchiveListItemConverter.ToServices87(result);
        }

        public ArchiveListResult GetArchiveListByColumnsWithHeader2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options)
        {
            ZenreTix.CRM.Services.ArchiveListResult result = InnerAgent.GetArchiveListByColumnsWithHeader2(providerName, columns, sortOrder, restriction, entities, page, pageSize, options);
            return ArchiveListResultConverter.ToServices87(result);
        }

        /// <summary>
        /// The most general string form combines header result, options and context; as in the
        /// other string forms, only the result passes through a converter.
        /// </summary>
        public ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options, string context)
        {
            ZenreTix.CRM.Services.ArchiveListResult result = InnerAgent.GetArchiveListByColumnsWithHeaderWithContext2(providerName, columns, sortOrder, restriction, entities, page, pageSize, options, context);
            return ArchiveListResultConverter.ToServices87(result);
        }
    }
}
