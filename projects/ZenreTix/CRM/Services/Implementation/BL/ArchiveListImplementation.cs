/*
 * Fetches pages of archive rows from a named archive provider and returns them as service items;
 * it also lists providers with their columns and entities and queues Excel exports. Overloads
 * taking strings parse them with Parsers, and overloads taking a GUI name take the column list
 * from its saved configuration. All row requests end in GetArchiveListByColumnsWithContext or
 * GetArchiveListByColumnsWithHeaderWithContext. Those create the provider, set entities, sort
 * order, restrictions, columns and paging, then call GetArchiveListItems. That method converts
 * each row through PopulateFromRDB, reads the result information and closes the provider even when
 * reading fails.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.BatchProcessing;
using ZenreTix.CRM.BatchProcessing.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Documents;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.DataContracts;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;


namespace ZenreTix.CRM.Services.Implementation.BL
{

    /// <summary>
    /// Static entry points only; each row request creates and closes its own provider, so no state
    /// is kept between calls.
    /// </summary>
    internal class ArchiveListImplementation
    {
        /// <summary>
        /// Gets a page of rows from an Archive provider
        /// </summary>
        public static ZenreTix.CRM.Services.ArchiveListItem[] GetArchiveList(
            string guiName,
            string providerName,
            ArchiveOrderByInfo[] sortOrder,
            ArchiveRestrictionInfo[] restriction,
            string[] entities,
            int page, int pageSize
            )
        {
            // A page size of 0 becomes 100 here and stays 100 through the later DefaultPageSize
            // calls.
            return GetArchiveListWithContext(guiName, providerName,
                                             sortOrder, restriction, entities,
                                             page, DefaultPageSize(pageSize),
                                             string.Empty);
        }

        /// <summary>
        /// Gets a page of rows from an Archive provider
        /// </summary>
        public static ZenreTix.CRM.Services.ArchiveListItem[] GetArchiveList2(
            string guiName,
            string providerName,
            string sortOrder,
            string restrictions,
            string entities,
            int page, int pageSize
            )
        {
            // The entities string goes through ParseColumns, the same parser used for column
            // lists.
            var restrictionArray = Parsers.ParseRestrictions(restrictions);
            var sortOrderArray = Parsers.ParseOrderBy(sortOrder);
            var entitiesArray = Parsers.ParseColumns(entities);
            return GetArchiveListWithContext(guiName, providerName,
                                             sortOrderArray,
                                             restrictionArray,
                                             entitiesArray,
                                             page, DefaultPageSize(pageSize),
                                             string.Empty);
        }
        /// <summary>
        /// Gets a page of rows from an Archive provider
        /// </summary>
        public static ZenreTix.CRM.Services.ArchiveListItem[] GetArchiveListWithContext(
            string guiName,
            string providerName,
            ArchiveOrderByInfo[] sortOrder,
            ArchiveRestrictionInfo[] restriction,
            string[] entities,
            int page, int pageSize,
            string context
            )
        {
            // Columns come from the saved configuration looked up without context or owner keys,
            // so the context reaches only the provider, not the choice of columns.
            var config = ArchiveConfigurationImplementation.GetArchiveConfiguration(guiName, providerName);
            return GetArchiveListByColumnsWithContext(
                providerName,
                ArchiveColumnInfoExtensions.ToNameArray(config.ArchiveColumnInfo),
                sortOrder,
                restriction,
                entities,
                page, DefaultPageSize(pageSize),
                context
                );
        }

        /// <summary>
        /// Gets a page of rows from an Archive provider
        /// </summary>
        public static ZenreTix.CRM.Services.ArchiveListItem[] GetArchiveListWithContext2(
            string guiName,
            string providerName,
            string sortOrder,
            string restrictions,
            string entities,
            int page, int pageSize,
            string context
            )
        {
            // As in GetArchiveListWithContext, the column lookup ignores the context; only parsing
            // of the three strings is added.
            var config = ArchiveConfigurationImplementation.GetArchiveConfiguration(guiName, providerName);
            var restrictionArray = Parsers.ParseRestrictions(restrictions);
            var sortOrderArray = Parsers.ParseOrderBy(sortOrder);
            var entitiesArray = Parsers.ParseColumns(entities);
            var columnNames = ArchiveColumnInfoExtensions.ToNameArray(config.ArchiveColumnInfo);
            return GetArchiveListByColumnsWithContext(
                providerName, columnNames,
                sortOrderArray, restrictionArray, entitiesArray,
                page, DefaultPageSize(pageSize),
                context
                );
        }

        /// <summary>
        /// Gets a page of rows from an Archive provider
        /// </summary>
        public static ZenreTix.CRM.Services.ArchiveListItem[] GetArchiveListByColumns(
            string providerName,
            string[] columns,
            ArchiveOrderByInfo[] sortOrder,
            ArchiveRestrictionInfo[] restriction,
            string[] entities,
            int page, int pageSize
            )
        {
            return GetArchiveListByColumnsWithContext(
                providerName,
                columns,
                sortOrder,
                restriction,
                entities,
                page, DefaultPageSize(pageSize),
                string.Empty
                );
        }

        /// <summary>
        /// Gets a page of rows from an Archive provider
        /// </summary>
        public static ZenreTix.CRM.Services.ArchiveListItem[] GetArchiveListByColumns2(
            string providerName,
            string columns,
            string sortOrder,
            string restrictions,
            string entities,
            int page, int pageSize
            )
        {
            // Each textual argument is parsed into its array form before delegating with an empty
            // context.
            var columnsArray = Parsers.ParseColumns(columns);
            var restrictionArray = Parsers.ParseRestrictions(restrictions);
            var sortOrderArray = Parsers.ParseOrderBy(sortOrder);
            var entitiesArray = Parsers.ParseColumns(entities);
            return GetArchiveListByColumnsWithContext(
                providerName,
                columnsArray,
                sortOrderArray,
                restrictionArray,
                entitiesArray,
                page, DefaultPageSize(pageSize),
                string.Empty
                );
        }

        /// <summary>
        /// Gets a page of rows from an Archive provider
        /// </summary>
        public static ZenreTix.CRM.Services.ArchiveListItem[] GetArchiveListByColumnsWithContext(
            string providerName,
            string[] columns,
            ArchiveOrderByInfo[] sortOrder,
            ArchiveRestrictionInfo[] restriction,
            string[] entities,
            int page, int pageSize,
            string context
            )
        {
            // Activity.Current is null when no trace activity is running, and the null-conditional
            // calls then skip tagging; the arrays are attached as tag values as they are.
            var activity = Activity.Current;
            activity?.AddTag("ArchiveProvider", providerName);
            activity?.AddTag("ArchiveProviderColumns", columns);
            activity?.AddTag("ArchiveProviderRestrictions", restriction);
            activity?.AddTag("ArchiveProviderEntities", entities);
            activity?.AddTag("ArchiveProviderPage", page);
            activity?.AddTag("ArchiveProviderPageSize", pageSize);
            // The provider must implement the entity, column and row interfaces, because the
            // explicit casts below throw InvalidCastException otherwise.
            IArchiveProvider provider = ArchiveProviderFactory.Create(providerName, context);
            // Null entities or sort order leave the provider as created; restrictions and columns
            // are always set, even when null.
            if (entities != null)
                ((IArchiveProviderHasEntities)provider).SetDesiredEntities(entities);
            if (sortOrder != null)
                ((IArchiveProviderHasColumns)provider).SetOrderBy(sortOrder);
            // Runs before SetRestriction so the provider gets restrictions with distinct
            // UniqueHash values; the caller's restriction objects are changed in place.
            MakeRestrictionsUnique(restriction);
            ((IArchiveProviderHasColumns)provider).SetRestriction(restriction);
            ((IArchiveProviderHasColumns)provider).SetDesiredColumns(columns);
            ((IArchiveProviderHasRows)provider).SetPagingInfo(DefaultPageSize(pageSize), page);

            // Empty options contain no "rowcount=true", and the result information is read but not
            // returned by this overload.
            return GetArchiveListItems(
                DefaultPageSize(pageSize),
                provider, string.Empty,
                out var resultInfo
                );
        }

        /// <summary>
        /// Gets a page of rows from an Archive provider
        /// </summary>
        public static ZenreTix.CRM.Services.ArchiveListItem[] GetArchiveListByColumnsWithContext2(
            string providerName,
            string columns,
            string sortOrder,
            string restrictions,
            string entities,
            int page, int pageSize,
            string context
            )
        {
            // Parses the four strings, then behaves like GetArchiveListByColumnsWithContext with
            // the given context.
            var columnsArray = Parsers.ParseColumns(columns);
            var restrictionArray = Parsers.ParseRestrictions(restrictions);
            var sortOrderArray = Parsers.ParseOrderBy(sortOrder);
            var entitiesArray = Parsers.ParseColumns(entities);
            return GetArchiveListByColumnsWithContext(
                providerName,
                columnsArray,
                sortOrderArray,
                restrictionArray,
                entitiesArray,
                page, DefaultPageSize(pageSize),
                context
                );
        }

        /// <summary>
        /// Gets a page of rows from an Archive provider
        /// </summary>
        public static ArchiveListResult GetArchiveListByColumnsWithHeader(
            string providerName,
            string[] columns,
            ArchiveOrderByInfo[] sortOrder,
            ArchiveRestrictionInfo[] restriction,
            string[] entities,
            int page, int pageSize,
            string options
            )
        {
            return GetArchiveListByColumnsWithHeaderWithContext(
                providerName,
                columns,
                sortOrder,
                restriction,
                entities,
                page, DefaultPageSize(pageSize),
                options,
                string.Empty
                );
        }

        /// <summary>
        /// Gets a page of rows from an Archive provider
        /// </summary>
        public static ArchiveListResult GetArchiveListByColumnsWithHeader2(
            string providerName,
            string columns,
            string sortOrder,
            string restrictions,
            string entities,
            int page, int pageSize,
            string options
            )
        {
            // Parses the four strings and delegates with an empty context; options pass through
            // unchanged.
            var columnsArray = Parsers.ParseColumns(columns);
            var restrictionArray = Parsers.ParseRestrictions(restrictions);
            var sortOrderArray = Parsers.ParseOrderBy(sortOrder);
            var entitiesArray = Parsers.ParseColumns(entities);
            return GetArchiveListByColumnsWithHeaderWithContext(
                providerName,
                columnsArray,
                sortOrderArray,
                restrictionArray,
                entitiesArray,
                page, DefaultPageSize(pageSize),
                options,
                string.Empty
                );
        }

        /// <summary>
        /// Gets a page of rows from an Archive provider
        /// </summary>
        public static ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext(
            string providerName,
            string[] columns,
            ArchiveOrderByInfo[] sortOrder,
            ArchiveRestrictionInfo[] restriction,
            string[] entities,
            int page, int pageSize,
            string options,
            string context
            )
        {
            // Aggregation is off unless options contain AllowAggregation set true; the value is
            // inverted because the factory takes a no-aggregation switch.
            bool noAggregation = !CollectionOps.GetNamedBoolValue(options, "AllowAggregation");
            IArchiveProvider provider = ArchiveProviderFactory.Create(providerName, context, noAggregation);
            if (entities != null)
                provider.SetDesiredEntities(entities);
            if (sortOrder != null)
                provider.SetOrderBy(sortOrder);
            MakeRestrictionsUnique(restriction);
            provider.SetRestriction(restriction);
            provider.SetDesiredColumns(columns);
            // Paging is set after columns and restrictions, the same order as in
            // GetArchiveListByColumnsWithContext.
            provider.SetPagingInfo(DefaultPageSize(pageSize), page);
            ArchiveResultInformation resultInfo;
            // Object initializer assignments run in order, so Rows is evaluated and assigns
            // resultInfo before RowCount reads it.
            return new ArchiveListResult
            {
                Rows = GetArchiveListItems(DefaultPageSize(pageSize), provider, options, out resultInfo),
                RowCount = resultInfo.RowCount
            };
        }

        /// <summary>
        /// Gets a page of rows from an Archive provider
        /// </summary>
        public static ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext2(
            string providerName,
            string columns,
            string sortOrder,
            string restrictions,
            string entities,
            int page, int pageSize,
            string options,
            string context
            )
        {
            var columnsArray = Parsers.ParseColumns(columns);
            var restrictionArray = Parsers.ParseRestrictions(restrictions);
            var sortOrderArray = Parsers.ParseOrderBy(sortOrder);
            var entitiesArray = Parsers.ParseColumns(entities);
            return GetArchiveListByColumnsWithHeaderWithContext(
                providerName,
                columnsArray,
                sortOrderArray,
                restrictionArray,
                entitiesArray,
                page, DefaultPageSize(pageSize),
                options,
                context
                );
        }

        /// <summary>
        /// Reads the current page from a provider that is already configured, converts each row and
        /// always closes the provider; resultInfo is assigned in finally, so the out value is set
        /// on every path that returns.
        /// </summary>
        internal static ArchiveListItem[] GetArchiveListItems(int pageSize,
                                                              IArchiveProvider provider,
                                                              string options,
                                                              out ArchiveResultInformation resultInfo
                                                              )
        {
            // int.MaxValue stands for an unbounded page, so the list starts at 5000 slots instead
            // of reserving int.MaxValue.
            var toReturn = new List<ArchiveListItem>(pageSize == int.MaxValue ? 5000 : pageSize);

            try
            {
                foreach (ArchiveRow row in provider.GetRows(options))
                {
                    ArchiveListItem newItem = PopulateFromRDB(row);
                    toReturn.Add(newItem);
                }
            }
            finally
            {
                // Runs even when GetRows or a conversion throws, so the provider is closed before
                // the exception continues.
                resultInfo = provider.GetResultInformation();
                // options must not be null here, since it is lowercased. When the caller asked for
                // rowcount=true in any letter case and the provider reports -1, 0 is returned
                // instead; options "RowCount=True" with RowCount -1 give 0.
                if (options.ToLowerInvariant().IndexOf("rowcount=true", StringComparison.Ordinal) > -1 && resultInfo.RowCount == -1)
                    resultInfo.RowCount = 0;
                provider.Close();
            }

            return toReturn.ToArray();
        }
        
        /// <summary>
        /// Copies row type, rights, key and hints into a new item and turns the column data into a
        /// dictionary with ToColumnDataDictionary.
        /// </summary>
        internal static ArchiveListItem PopulateFromRDB( ArchiveRow row)
        {
            var listItem = new ArchiveListItem();
            listItem.EntityName = row.RowType;
            listItem.TableRight = row.RowRight;
            listItem.PrimaryKey = row.RowKey;
            listItem.LinkHint = row.LinkHint;
            listItem.StyleHint = row.StyleHint;
            listItem.ColumnData = row.ColumnData.ToColumnDataDictionary();
            return listItem;
        }

        /// <summary>
        /// Collects the Name of each known provider in the order the factory lists them.
        /// </summary>
        public static string[] GetProviderNames()
        {
            var archiveProviderNames = ArchiveProviderFactory.KnownArchiveProviders;
            var ret = new List<string>();

            foreach (var provider in archiveProviderNames)
            {
                ret.Add(provider.Name);
            }

            return ret.ToArray();
        }

        public static ArchiveColumnInfo[] GetAvailableColumns(string providerName, string context)
        {
            return ArchiveProviderFactory.GetAvailableColumns(providerName, context).ToArray();
        }

        /// <summary>
        /// Maps each entity to a list item: display name and tooltip for showing, entity name as
        /// Type, "DefaultShow=" plus the DefaultShow value as IconHint, and "mandatory" as
        /// StyleHint when the entity is not optional.
        /// </summary>
        public static MDOListItem[] GetAvailableEntities(string providerName, string context)
        {
            return ArchiveProviderFactory.GetAvailableEntities(providerName, context)
                                         .Select(e => new MDOListItem()
                                         {
                                             Name = e.DisplayName,
                                             ToolTip = e.DisplayTooltip,
                                             Type = e.Name,
                                             IconHint = "DefaultShow=" + e.DefaultShow,
                                             StyleHint = e.IsOptional ? string.Empty : "mandatory"
                                         })
                                         .ToArray();
        }

        /// <summary>
        /// Queues an Excel export as a batch task and returns its id; the rows themselves are not
        /// read in this call.
        /// </summary>
        public static ExportArchiveResult ExportArchive( string providerName
                                                       , string context
                                                       , string[] desiredEntities
                                                       , string[] columns
                                                       , ArchiveOrderByInfo[] sortOrder
                                                       , ArchiveRestrictionInfo[] restrictions
                                                       , string exportType
                                                       , string[] selectedRowIds
                                                       , int estimatedRowCount
                                                       )
        {
            // Only the exact, case-sensitive value "Excel" is handled; any other value, including
            // null, gets the message at the end.
            if ( exportType == "Excel")
            {
                var batchParameters = new ExportArchiveBatchParameters
                {
                    ProviderName = providerName,
                    Context = context,
                    DesiredEntities = desiredEntities,
                    Columns = columns,
                    SortOrder = sortOrder,
                    Restrictions = restrictions,
                    SelectedRowIds = selectedRowIds,
                    EstimatedRowCount = estimatedRowCount
                };

                // The batch parameters are serialized into a single string entry under a fixed key
                // for the batch task to read.
                var parameters = new StringDictionary
                {
                    {"ExportArchiveBatchParameters", BatchTaskUtility.SerializeParameter(batchParameters)}
                };

                string legalFileName = string.Empty;
                // The file name comes from the selection's name only when the provider maps to a
                // selection type and the restrictions include one named selectionId, whose first
                // value is used as the selection id.
                SelectionTypeInfo selectionTypeInfo = ClassFactory.Create<SelectionTypeManager>().GetSelectionTypeFromProviderName(providerName);
                ArchiveRestrictionInfo selectionRestriction = ArchiveRestrictionInfo.ExtractRestriction("selectionId", restrictions);
                if(selectionTypeInfo != null && selectionRestriction != null)
                {
                    // FirstOrDefault yields null when no selection row matches, which leaves the
                    // provider name as the fallback.
                    string selectionName = S.NewSelect<SelectionTableInfo>(selectionRestriction.GetIntValue(0))
                        .Records(t => t.Name)
                        .Select(r => r.Table.Name[r])
                        .FirstOrDefault();

                    if(!String.IsNullOrWhiteSpace(selectionName))
                        legalFileName = selectionName;
                }

                // An empty or whitespace name falls back to the provider name; provider "contact"
                // with no selection gives "contact.xlsx" before MakeLegalFileName.
                if (String.IsNullOrWhiteSpace(legalFileName))
                    legalFileName = providerName;

                legalFileName = FileNameHelper.MakeLegalFileName(legalFileName + ".xlsx");

                // The task is stored under the plugin name ExportArchiveBatchPlugin with the file
                // name, and its id is returned so the caller can follow the export.
                var batchTaskId = BatchData.SaveBatchTaskInfo(
                    new BatchTaskInfo()
                    {
                        Name = "ExportArchiveBatchPlugin",
                        FileName = legalFileName
                    },
                    parameters);

                return new ExportArchiveResult
                {
                    BatchTaskId = batchTaskId,
                    Message = "[SR_ARCHIVE_EXPORTING_EXCEL]"
                };
            }
            
            // This result has no BatchTaskId set; exportType "Pdf" gives the message "exportType
            // value of '$Pdf' is not a valid export type."
            return new ExportArchiveResult
            {
                Message = "exportType value of '$" + exportType + "' is not a valid export type."
            };
        }

        /// <summary>
        /// Gives every restriction in the array a distinct UniqueHash: the first holder of a value
        /// keeps it, and later repeats get random values until one is unused. For hashes 5, 5, 7
        /// the second 5 is replaced, and a replacement equal to 7 would make the 7 be replaced in
        /// turn.
        /// </summary>
        private static void MakeRestrictionsUnique(ArchiveRestrictionInfo[] restrictions)
        {
            // Null or empty arrays are left alone.
            if (CollectionOps.IsNullOrEmpty(restrictions))
                return;

            var hashSet = new HashSet<int>();
            foreach (var restriction in restrictions)
            {
                while (!hashSet.Add(restriction.UniqueHash))
                {
                    restriction.UniqueHash = Guid.NewGuid().GetHashCode();
                }
            }
        }

        /// <summary>
        /// Only 0 is replaced by 100; negative values pass through, and applying it again gives the
        /// same result.
        /// </summary>
        private static int DefaultPageSize( int pageSize )
        {
            return pageSize == 0 ? 100 : pageSize;
        }
    }

    internal class ArchiveListItemImplementation
    {
        public static ZenreTix.CRM.Services.ArchiveListItem GetArchiveListItem(int archiveListItemId)
        {
            return null;
        }
    }
}
