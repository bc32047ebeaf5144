using System;
using System.Collections.Generic;
using ZenreTix.DCF.Services;
using ZenreTix.Exceptions;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88
{
    /// <summary>
    /// Facade for the ArchiveAgent service.
    /// </summary>
    public class ArchiveAgent : AgentBase<ZenreTix.CRM.Services.IArchiveAgent>, IArchiveAgent
    {
        #region IArchiveAgent Members

        /// <summary>
        /// Create ArchiveListResult with default values.
        /// </summary>
        /// <returns>ArchiveListResult.</returns>
        public ArchiveListResult CreateDefaultArchiveListResult()
        {
            // The default result is built by the current service and only converted here, so
            // defaults change with the inner implementation rather than with this contract.
            return ArchiveListResultConverter.ToServices88(InnerAgent.CreateDefaultArchiveListResult());
        }

        /// <summary>
        /// Gets the activity filter for associate.
        /// </summary>
        ///<returns>The activity filter.</returns>
        public ActivityFilter GetActivityFilter()
        {
            // The filter is converted on the way out; any field the older contract lacks is not
            // carried to the caller.
            return ActivityFilterConverter.ToServices88(InnerAgent.GetActivityFilter());
        }

        /// <summary>
        /// Set the activity filter for associate.
        /// </summary>
        /// <param name="activityFilter">The activity filter.</param>
        public void SetActivityFilter(ActivityFilter activityFilter)
        {
            // Converting before the call means the inner agent receives only what the older filter
            // type can express, and fields the new type adds get whatever the converter fills in
            // for them.
            InnerAgent.SetActivityFilter(ActivityFilterConverter.FromServices88(activityFilter));
        }

        /// <summary>
        /// Get group associate Ids for group ids.
        /// </summary>
        /// <param name="groupIds">Array of group ids.</param>
        /// <returns>Array of group associate ids.</returns>
        public int[] GetGroupAssociateIds(int[] groupIds)
        {
            // Group ids pass straight through because int arrays need no conversion between the
            // two contracts.
            return InnerAgent.GetGroupAssociateIds(groupIds);
        }

        /// <summary>
        /// Get the Archive Configuration.
        /// </summary>
        /// <param name="guiName">The name of the gui definition.</param>
        /// <param name="providerName">The name of the data provider.</param>
        /// <returns>ArchiveConfiguration.</returns>
        public ArchiveConfiguration GetArchiveConfiguration(string guiName, string providerName)
        {
            // Only the returned configuration is converted; the two name strings are handed on
            // unchanged, so their meaning and validation belong to the inner agent.
            return ArchiveConfigurationConverter.ToServices88(InnerAgent.GetArchiveConfiguration(guiName, providerName));
        }

        /// <summary>
        /// Get the Archive Configuration with context.
        /// </summary>
        /// <param name="guiName">The name of the gui definition.</param>
        /// <param name="providerName">The name of the data provider.</param>
        /// <param name="context">The context of the configuration.</param>
        /// <returns>ArchiveConfiguration</returns>
        public ArchiveConfiguration GetArchiveConfigurationWithContext(string guiName, string providerName, string context)
        {
            // Same conversion as the plain overload; the context string is forwarded as given and
            // may be null if the inner agent allows it.
            return ArchiveConfigurationConverter.ToServices88(InnerAgent.GetArchiveConfigurationWithContext(guiName, providerName, context));
        }

        /// <summary>
        /// Save the column widths.
        /// </summary>
        /// <param name="guiName">The name of the gui definition.</param>
        /// <param name="columnWidths">The new column widths.</param>
        public void SetColumnWidths(string guiName, string[] columnWidths)
        {
            // The widths array goes through as is, so its order must match the column order the
            // inner agent stores for this gui definition.
            InnerAgent.SetColumnWidths(guiName, columnWidths);
        }

        /// <summary>
        /// Save the chosen entities.
        /// </summary>
        /// <param name="guiName">The name of the gui definition.</param>
        /// <param name="providerName">The name of the data provider.</param>
        /// <param name="entities">The chosen entities (case-sensitive, order is relevant).</param>
        public void SetChosenEntities(string guiName, string providerName, string[] entities)
        {
            // Entities go through unchanged; since case and order matter, the caller's array is
            // the stored order and nothing here sorts or normalizes it.
            InnerAgent.SetChosenEntities(guiName, providerName, entities);
        }

        /// <summary>
        /// Save the chosen columns.
        /// </summary>
        /// <param name="guiName">The name of the gui definition.</param>
        /// <param name="providerName">The name of the data provider.</param>
        /// <param name="chosenColumns">The chosen columns (case-sensitive, order is relevant).</param>
        public void SetChosenColumns(string guiName, string providerName, string[] chosenColumns)
        {
            // Columns go through unchanged; case and order are kept exactly as the caller sends
            // them.
            InnerAgent.SetChosenColumns(guiName, providerName, chosenColumns);
        }

        /// <summary>
        /// Get the Archive Configuration. Method to be modified in a later service version to use a context.
        /// </summary>
        /// <param name="guiName">The name of the gui definition.</param>
        /// <param name="providerName">The name of the data provider.</param>
        /// <param name="context">Current context (if any and if relevant for the configuration).</param>
        /// <param name="ownerKeys">Identifying key(s) for owners, ex. Associate Id, person Id, or groupId according to the context</param>
        /// <returns>ArchiveConfiguration.</returns>
        public ArchiveConfiguration GetArchiveConfigurationV2(string guiName, string providerName, string context, string ownerKeys)
        {
            // The V2 call adds context and owner keys; both strings are forwarded untouched, so
            // the owner key format must match what the inner agent expects for that context.
            return ArchiveConfigurationConverter.ToServices88(InnerAgent.GetArchiveConfigurationV2(guiName, providerName, context, ownerKeys));
        }

        /// <summary>
        /// Save the column widths. Method to be modified in a later service version to use a context.
        /// </summary>
        /// <param name="guiName">The name of the gui definition.</param>
        /// <param name="providerName">The name of the data provider.</param>
        /// <param name="context">Current context (if any and if relevant for the configuration).</param>
        /// <param name="ownerKeys">Identifying key(s) for owners, ex. Associate Id, person Id, or groupId according to the context</param>
        /// <param name="columnWidths">The new column widths.</param>
        public void SetColumnWidthsV2(string guiName, string providerName, string context, string ownerKeys, string[] columnWidths)
        {
            // Widths are stored per context and owner keys as well as per gui and provider, so the
            // same values sent with other keys land in a separate setting.
            InnerAgent.SetColumnWidthsV2(guiName, providerName, context, ownerKeys, columnWidths);
        }

        /// <summary>
        /// Save the chosen entities. Method to be modified in a later service version to use a context.
        /// </summary>
        /// <param name="guiName">The name of the gui definition.</param>
        /// <param name="providerName">The name of the data provider.</param>
        /// <param name="context">Current context (if any).</param>
        /// <param name="ownerKeys">Identifying key(s) for owners, ex. Associate Id, person Id, or groupId according to the context</param>
        /// <param name="entities">The chosen entities (case-sensitive, order is relevant).</param>
        public void SetChosenEntitiesV2(string guiName, string providerName, string context, string ownerKeys, string[] entities)
        {
            // Entity choice is scoped by context and owner keys; case and order of the array are
            // kept.
            InnerAgent.SetChosenEntitiesV2(guiName, providerName, context, ownerKeys, entities);
        }

        /// <summary>
        /// Save the chosen columns. Method to be modified in a later service version to use a context.
        /// </summary>
        /// <param name="guiName">The name of the gui definition.</param>
        /// <param name="providerName">The name of the data provider.</param>
        /// <param name="context">Current context (if any).</param>
        /// <param name="ownerKeys">Identifying key(s) for owners, ex. Associate Id, person Id, or groupId according to the context</param>
        /// <param name="chosenColumns">The chosen columns (case-sensitive, order is relevant).</param>
        public void SetChosenColumnsV2(string guiName, string providerName, string context, string ownerKeys, string[] chosenColumns)
        {
            // Column choice is scoped by context and owner keys; case and order of the array are
            // kept.
            InnerAgent.SetChosenColumnsV2(guiName, providerName, context, ownerKeys, chosenColumns);
        }

        /// <summary>
        /// Get the Archive List.
        /// </summary>
        /// <param name="providerName">The name of the data provider.</param>
        /// <param name="columns">The available columns (ex. FirstName,LastName)</param>
        /// <param name="sortOrder">Sort order</param>
        /// <param name="restriction">Restrictions</param>
        /// <param name="entities">The desired entities (ex. Person,Contact). Null gives default entities.</param>
        /// <param name="page">What page of a large list.</param>
        /// <param name="pageSize">Number of items per page.</param>
        /// <returns>ArchiveListItem[]</returns>
        public ArchiveListItem[] GetArchiveListByColumns(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize)
        {
            // Sort and restriction arrays are converted to the inner types before the call and the
            // item array after it; columns, entities and paging pass through, so a null entities
            // array reaches the inner agent and gets its default entities.
            return ArchiveListItemConverter.ToServices88(InnerAgent.GetArchiveListByColumns(providerName, columns, ArchiveOrderByInfoConverter.FromServices88(sortOrder), ArchiveRestrictionInfoConverter.FromServices88(restriction), entities, page, pageSize));
        }

        /// <summary>
        /// Get the Archive List.
        /// </summary>
        /// <param name="providerName">The name of the data provider.</param>
        /// <param name="columns">The available columns (ex. FirstName,LastName)</param>
        /// <param name="sortOrder">Sort order</param>
        /// <param name="restriction">Restrictions</param>
        /// <param name="entities">The desired entities (ex. Person,Contact). Null gives default entities.</param>
        /// <param name="page">What page of a large list.</param>
        /// <param name="pageSize">Number of items per page.</param>
        /// <param name="context">The request context. eg clipboard, segment, segmentMember etc.</param>
        /// <returns>ArchiveListItem[]</returns>
        public ArchiveListItem[] GetArchiveListByColumnsWithContext(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context)
        {
            // Same conversion path as the call without context, with the context string forwarded
            // last.
            return ArchiveListItemConverter.ToServices88(InnerAgent.GetArchiveListByColumnsWithContext(providerName, columns, ArchiveOrderByInfoConverter.FromServices88(sortOrder), ArchiveRestrictionInfoConverter.FromServices88(restriction), entities, page, pageSize, context));
        }

        /// <summary>
        /// Get the Archive List.
        /// </summary>
        /// <param name="guiName">The name of the gui definition.</param>
        /// <param name="providerName">The name of the data provider.</param>
        /// <param name="sortOrder">Sort order</param>
        /// <param name="restriction">Restrictions</param>
        /// <param name="entities">The desired entities (ex. Person,Contact). Null gives default entities.</param>
        /// <param name="page">What page of a large list.</param>
        /// <param name="pageSize">Number of items per page.</param>
        /// <returns>ArchiveListItem[]</returns>
        public ArchiveListItem[] GetArchiveList(string guiName, string providerName, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize)
        {
            // Here the column set comes from the gui definition named by guiName instead of an
            // explicit columns array.
            return ArchiveListItemConverter.ToServices88(InnerAgent.GetArchiveList(guiName, providerName, ArchiveOrderByInfoConverter.FromServices88(sortOrder), ArchiveRestrictionInfoConverter.FromServices88(restriction), entities, page, pageSize));
        }

        /// <summary>
        /// Get the Archive List.
        /// </summary>
        /// <param name="guiName">The name of the gui definition.</param>
        /// <param name="providerName">The name of the data provider.</param>
        /// <param name="sortOrder">Sort order</param>
        /// <param name="restriction">Restrictions</param>
        /// <param name="entities">The desired entities (ex. Person,Contact). Null gives default entities.</param>
        /// <param name="page">What page of a large list.</param>
        /// <param name="pageSize">Number of items per page.</param>
        /// <param name="context">The request context. eg clipboard, segment, segmentMember etc.</param>
        /// <returns>ArchiveListItem[]</returns>
        public ArchiveListItem[] GetArchiveListWithContext(string guiName, string providerName, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context)
        {
            // Gui-driven list with a request context; the conversions match the other array-based
            // overloads.
            return ArchiveListItemConverter.ToServices88(InnerAgent.GetArchiveListWithContext(guiName, providerName, ArchiveOrderByInfoConverter.FromServices88(sortOrder), ArchiveRestrictionInfoConverter.FromServices88(restriction), entities, page, pageSize, context));
        }

        /// <summary>
        /// Get the Archive List.
        /// </summary>
        /// <param name="providerName">The name of the data provider.</param>
        /// <param name="columns">The available columns (ex. FirstName,LastName)</param>
        /// <param name="sortOrder">Sort order. Ex. ContactId DESC</param>
        /// <param name="restriction">Restrictions. Ex. ContactId like 1</param>
        /// <param name="entities">The desired entities (ex. Person,Contact). Null gives default entities.</param>
        /// <param name="page">What page of a large list.</param>
        /// <param name="pageSize">Number of items per page.</param>
        /// <param name="options">Option string, determines alternative things to get in the list (currently header and id only). Null and empty string both give all.</param>
        /// <returns>ArchiveListResult</returns>
        public ArchiveListResult GetArchiveListByColumnsWithHeader(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options)
        {
            // Returns a result object rather than bare items so the header can travel with the
            // rows; a null or empty options string asks for everything.
            return ArchiveListResultConverter.ToServices88(InnerAgent.GetArchiveListByColumnsWithHeader(providerName, columns, ArchiveOrderByInfoConverter.FromServices88(sortOrder), ArchiveRestrictionInfoConverter.FromServices88(restriction), entities, page, pageSize, options));
        }

        /// <summary>
        /// Get the names of all available data providers.
        /// </summary>
        /// <returns>Array of names.</returns>
        public string[] GetProviderNames()
        {
            // Provider names need no conversion and are returned as the inner agent gives them.
            return InnerAgent.GetProviderNames();
        }

        /// <summary>
        /// Get the Archive List.
        /// </summary>
        /// <param name="providerName">The name of the data provider.</param>
        /// <param name="columns">The available columns (ex. FirstName,LastName)</param>
        /// <param name="sortOrder">Sort order. Ex. ContactId DESC</param>
        /// <param name="restriction">Restrictions. Ex. ContactId like 1</param>
        /// <param name="entities">The desired entities (ex. Person,Contact). Null gives default entities.</param>
        /// <param name="page">What page of a large list.</param>
        /// <param name="pageSize">Number of items per page.</param>
        /// <param name="options">Option string, determines alternative things to get in the list (currently header and id only). Null and empty string both give all.</param>
        /// <param name="context">The request context. eg clipboard, segment, segmentMember etc.</param>
        /// <returns>ArchiveListResult</returns>
        public ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options, string context)
        {
            // Header variant with context; options and context are forwarded unchanged after the
            // sort and restriction arrays are converted.
            return ArchiveListResultConverter.ToServices88(InnerAgent.GetArchiveListByColumnsWithHeaderWithContext(providerName, columns, ArchiveOrderByInfoConverter.FromServices88(sortOrder), ArchiveRestrictionInfoConverter.FromServices88(restriction), entities, page, pageSize, options, context));
        }

        /// <summary>
        /// Get available columns.
        /// </summary>
        /// <param name="providerName">The name of the data provider.</param>
        /// <param name="context">Context of the view. Ex. ArchiveRoot etc.</param>
        /// <returns>Array of columns.</returns>
        public ArchiveColumnInfo[] GetAvailableColumns(string providerName, string context)
        {
            // The column descriptions are converted item by item into the older contract type.
            return ArchiveColumnInfoConverter.ToServices88(InnerAgent.GetAvailableColumns(providerName, context));
        }

        /// <summary>
        /// Get available entities.
        /// </summary>
        /// <param name="providerName">The name of the data provider.</param>
        /// <param name="context">Context of the view. Ex. ArchiveRoot etc.</param>
        /// <returns>Array of MDOListItems.</returns>
        public MDOListItem[] GetAvailableEntities(string providerName, string context)
        {
            // Entities come back as list items and are converted into the older MDOListItem type.
            return MDOListItemConverter.ToServices88(InnerAgent.GetAvailableEntities(providerName, context));
        }

        #region V2 Methods

        /// <summary>
        /// Get the Archive List.
        /// </summary>
        /// <param name="providerName">The name of the data provider.</param>
        /// <param name="columns">The available columns (ex. FirstName,LastName)</param>
        /// <param name="sortOrder">Sort order</param>
        /// <param name="restrictions">Restrictions</param>
        /// <param name="entities">The desired entities (ex. Person,Contact). Null gives default entities.</param>
        /// <param name="page">What page of a large list.</param>
        /// <param name="pageSize">Number of items per page.</param>
        /// <returns>ArchiveListItem[]</returns>
        public ArchiveListItem[] GetArchiveListByColumns2(string providerName, string columns, string sortOrder, string restrictions, string entities, int page, int pageSize)
        {
            // The V2 overloads take sort order, restrictions, columns and entities as single
            // strings, so no input converters run and parsing those strings is left to the inner
            // agent.
            return ArchiveListItemConverter.ToServices88(this.InnerAgent.GetArchiveListByColumns2(providerName, columns, sortOrder, restrictions, entities, page, pageSize));
        }

        /// <summary>
        /// Get the Archive List.
        /// </summary>
        /// <param name="providerName">The name of the data provider.</param>
        /// <param name="columns">The available columns (ex. FirstName,LastName)</param>
        /// <param name="sortOrder">Sort order</param>
        /// <param name="restriction">Restrictions</param>
        /// <param name="entities">The desired entities (ex. Person,Contact). Null gives default entities.</param>
        /// <param name="page">What page of a large list.</param>
        /// <param name="pageSize">Number of items per page.</param>
        /// <param name="context">The request context. eg clipboard, segment, segmentMember etc.</param>
        /// <returns>ArchiveListItem[]</returns>
        public ArchiveListItem[] GetArchiveListByColumnsWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string context)
        {
            // String-based variant with context; only the returned items are converted.
            return ArchiveListItemConverter.ToServices88(InnerAgent.GetArchiveListByColumnsWithContext2(providerName, columns, sortOrder, restriction, entities, page, pageSize, context));
        }

        /// <summary>
        /// Get the Archive List.
        /// </summary>
        /// <param name="guiName">The name of the gui definition.</param>
        /// <param name="providerName">The name of the data provider.</param>
        /// <param name="sortOrder">Sort order</param>
        /// <param name="restriction">Restrictions</param>
        /// <param name="entities">The desired entities (ex. Person,Contact). Null gives default entities.</param>
        /// <param name="page">What page of a large list.</param>
        /// <param name="pageSize">Number of items per page.</param>
        /// <returns>ArchiveListItem[]</returns>
        public ArchiveListItem[] GetArchiveList2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize)
        {
            // String-based gui variant; the gui definition supplies the columns.
            return ArchiveListItemConverter.ToServices88(InnerAgent.GetArchiveList2(guiName, providerName, sortOrder, restriction, entities, page, pageSize));
        }

        /// <summary>
        /// Get the Archive List.
        /// </summary>
        /// <param name="guiName">The name of the gui definition.</param>
        /// <param name="providerName">The name of the data provider.</param>
        /// <param name="sortOrder">Sort order</param>
        /// <param name="restriction">Restrictions</param>
        /// <param name="entities">The desired entities (ex. Person,Contact). Null gives default entities.</param>
        /// <param name="page">What page of a large list.</param>
        /// <param name="pageSize">Number of items per page.</param>
        /// <param name="context">The request context. eg clipboard, segment, segmentMember etc.</param>
        /// <returns>ArchiveListItem[]</returns>
        public ArchiveListItem[] GetArchiveListWithContext2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize, string context)
        {
            // String-based gui variant with context; only the result is converted.
            return ArchiveListItemConverter.ToServices88(InnerAgent.GetArchiveListWithContext2(guiName, providerName, sortOrder, restriction, entities, page, pageSize, context));
        }

        /// <summary>
        /// Get the Archive List.
        /// </summary>
        /// <param name="providerName">The name of the data provider.</param>
        /// <param name="columns">The available columns (ex. FirstName,LastName)</param>
        /// <param name="sortOrder">Sort order. Ex. ContactId DESC</param>
        /// <param name="restriction">Restrictions. Ex. ContactId like 1</param>
        /// <param name="entities">The desired entities (ex. Person,Contact). Null gives default entities.</param>
        /// <param name="page">What page of a large list.</param>
        /// <param name="pageSize">Number of items per page.</param>
        /// <param name="options">Option string, determines alternative things to get in the list (currently header and id only). Null and empty string both give all.</param>
        /// <returns>ArchiveListResult</returns>
        public ArchiveListResult GetArchiveListByColumnsWithHeader2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options)
        {
            // String-based header variant; the options rule is the same as in the array-based
            // overload.
            return ArchiveListResultConverter.ToServices88(InnerAgent.GetArchiveListByColumnsWithHeader2(providerName, columns, sortOrder, restriction, entities, page, pageSize, options));
        }

        /// <summary>
        /// Get the Archive List.
        /// </summary>
        /// <param name="providerName">The name of the data provider.</param>
        /// <param name="columns">The available columns (ex. FirstName,LastName)</param>
        /// <param name="sortOrder">Sort order. Ex. ContactId DESC</param>
        /// <param name="restriction">Restrictions. Ex. ContactId like 1</param>
        /// <param name="entities">The desired entities (ex. Person,Contact). Null gives default entities.</param>
        /// <param name="page">What page of a large list.</param>
        /// <param name="pageSize">Number of items per page.</param>
        /// <param name="options">Option string, determines alternative things to get in the list (currently header and id only). Null and empty string both give all.</param>
        /// <param name="context">The request context. eg clipboard, segment, segmentMember etc.</param>
        /// <returns>ArchiveListResult</returns>
        public ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options, string context)
        {
            // String-based header variant with context; all string inputs go through unchanged.
            return ArchiveListResultConverter.ToServices88(InnerAgent.GetArchiveListByColumnsWithHeaderWithContext2(providerName, columns, sortOrder, restriction, entities, page, pageSize, options, context));
        }

        /// <summary>
        /// Export archive list.
        /// </summary>
        /// <param name="providerName">The name of the data provider.</param>
        /// <param name="context">The request context. eg clipboard, segment, segmentMember etc.</param>
        /// <param name="desiredEntities">The desired entities (ex. Person,Contact). Null gives default entities.</param>
        /// <param name="columns">The available columns (ex. FirstName,LastName)</param>
        /// <param name="sortOrder">Sort order</param>
        /// <param name="restrictions">Restrictions</param>
        /// <param name="exportType">Ex. csv, excel, search (free text search), dictionary (download search help file)</param>
        /// <param name="selectedRowIds">used when multiselect rows is available and some rows are selected</param>
        /// <param name="estimatedRowCount">expected number or rows to export. If null, the control will determine this automatically. It should only be passed in if the client app already knows, for performance reasons.</param>
        /// <returns>ExportArchiveResult</returns>
        public ExportArchiveResult ExportArchive(string providerName, string context, string[] desiredEntities, string[] columns,
            ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restrictions, string exportType, string[] selectedRowIds, int estimatedRowCount)
        {
            // Sort order and restrictions are converted while selected row ids and the estimated
            // count are forwarded as given; the estimate is a plain int here, so a caller cannot
            // pass null for it.
            return ExportArchiveResultConverter.ToServices88(InnerAgent.ExportArchive(providerName, context, desiredEntities, columns, ArchiveOrderByInfoConverter.FromServices88(sortOrder), ArchiveRestrictionInfoConverter.FromServices88(restrictions), exportType, selectedRowIds, estimatedRowCount));
        }
        #endregion // V2 Methods
        #endregion
    }
}
