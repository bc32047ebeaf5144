#pragma warning disable 1591

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    using System.Linq;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.Services85;
    using ZenreTix.Services85.Wcf;
    using ZenreTix.CRM.ArchiveLists;
    using ZenreTix.Services85.Converters;
    using ArchiveColumnInfo = ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo;
    using ArchiveOrderByInfo = ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo;
    using ArchiveRestrictionInfo = ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo;
    
    
    /// <summary>
    /// Enables clients to configure and execute archive searches.
    /// </summary>
    [AgentRemoteAttribute(typeof(IArchiveAgent), ServiceAgentVersion.Services85)]
    public class ArchiveAgentWcfProxy : SoWcfClient<IWcfArchiveService>, IArchiveAgent
    {
        /// <summary>
        /// Creates a default ArchiveListResult object that can be used for setting parameters and executing search
        /// </summary>
        /// <returns>Returns a default ArchiveListResult object.</returns>
        public ArchiveListResult CreateDefaultArchiveListResult()
        {
            // Each call follows the same pattern. The first lambda fills the request, the second
            // sends it through the matching service method, and the Response of the reply is
            // converted from the Services85 format to the current one. Here the first lambda is
            // empty because this operation takes no arguments, so the request goes out with no
            // fields set.
            return ArchiveListResultConverter.FromServices85(this.Execute<WcfArchiveService.CreateDefaultArchiveListResultRequest, WcfArchiveService.CreateDefaultArchiveListResultResponse>(request => {
                        }, (IWcfArchiveService service, WcfArchiveService.CreateDefaultArchiveListResultRequest request) => {
                            return service.CreateDefaultArchiveListResult(request);
                        }).Response);
        }
        
        /// <summary>
        /// Gets the activity filter object.
        /// </summary>
        /// <returns>Returns the ActivityFilter object.</returns>
        public ActivityFilter GetActivityFilter()
        {
            // The request carries no arguments. The reply is converted back into the current
            // ActivityFilter type before it is returned.
            return ActivityFilterConverter.FromServices85(this.Execute<WcfArchiveService.GetActivityFilterRequest, WcfArchiveService.GetActivityFilterResponse>(request => {
                        }, (IWcfArchiveService service, WcfArchiveService.GetActivityFilterRequest request) => {
                            return service.GetActivityFilter(request);
                        }).Response);
        }
        
        /// <summary>
        /// Sets the activity filter object.
        /// </summary>
        /// <param name="activityFilter">Activity filter object to set.</param>
        public void SetActivityFilter(ActivityFilter activityFilter)
        {
            // The reply is discarded because this operation returns nothing to the caller. Any
            // failure can only surface through Execute itself.
            this.Execute<WcfArchiveService.SetActivityFilterRequest, WcfArchiveService.SetActivityFilterResponse>(request => {
                    // The filter is converted into the Services85 shape before it is sent. The
                    // service never receives the current-format object.
                    request.ActivityFilter = ActivityFilterConverter.ToServices85(activityFilter);
                }, (IWcfArchiveService service, WcfArchiveService.SetActivityFilterRequest request) => {
                    return service.SetActivityFilter(request);
                });
        }
        
        /// <summary>
        /// Gets the ids of the associates in the given groups
        /// </summary>
        /// <param name="groupIds">Ids of the groups to search</param>
        /// <returns>Returns an array of associate ids.</returns>
        public int[] GetGroupAssociateIds(int[] groupIds)
        {
            // Group ids are plain ints, so they are sent as is and the int array in the response
            // is returned without any converter.
            return this.Execute<WcfArchiveService.GetGroupAssociateIdsRequest, WcfArchiveService.GetGroupAssociateIdsResponse>(request => {
                        request.GroupIds = groupIds;
                    }, (IWcfArchiveService service, WcfArchiveService.GetGroupAssociateIdsRequest request) => {
                        return service.GetGroupAssociateIds(request);
                    }).Response;
        }
        
        /// <summary>
        /// Returns the archive configuration for the given data provider name.
        /// </summary>
        /// <param name="guiName">Name of the gui element that holds the value</param>
        /// <param name="providerName">Name of the search data provider</param>
        /// <returns>Returns the archive configuration for the given data provider name.</returns>
        public ArchiveConfiguration GetArchiveConfiguration(string guiName, string providerName)
        {
            // Both names are forwarded unchanged. Only the returned configuration goes through
            // ArchiveConfigurationConverter.
            return ArchiveConfigurationConverter.FromServices85(this.Execute<WcfArchiveService.GetArchiveConfigurationRequest, WcfArchiveService.GetArchiveConfigurationResponse>(request => {
                        request.GuiName = guiName;
                        request.ProviderName = providerName;
                    }, (IWcfArchiveService service, WcfArchiveService.GetArchiveConfigurationRequest request) => {
                        return service.GetArchiveConfiguration(request);
                    }).Response);
        }
        
        /// <summary>
        /// Returns the archive configuration for the given data provider name.
        /// </summary>
        /// <param name="guiName">Name of the gui element that holds the value</param>
        /// <param name="providerName">Name of the search data provider</param>
        /// <param name="context">An identifier that the client can pass along to identify the caller</param>
        /// <returns>Returns the archive configuration for the given data provider name.</returns>
        public ArchiveConfiguration GetArchiveConfigurationWithContext(string guiName, string providerName, string context)
        {
            // This is the same as GetArchiveConfiguration but also forwards the caller context, so
            // it uses its own request and response types.
            return ArchiveConfigurationConverter.FromServices85(this.Execute<WcfArchiveService.GetArchiveConfigurationWithContextRequest, WcfArchiveService.GetArchiveConfigurationWithContextResponse>(request => {
                        request.GuiName = guiName;
                        request.ProviderName = providerName;
                        request.Context = context;
                    }, (IWcfArchiveService service, WcfArchiveService.GetArchiveConfigurationWithContextRequest request) => {
                        return service.GetArchiveConfigurationWithContext(request);
                    }).Response);
        }
        
        /// <summary>
        /// Saves the widths of the columns to the database.
        /// </summary>
        /// <param name="guiName">Name of the gui element that holds the value</param>
        /// <param name="columnWidths">Widths of the columns</param>
        public void SetColumnWidths(string guiName, string[] columnWidths)
        {
            // Widths are forwarded as strings without parsing or validation, and the response is
            // discarded.
            this.Execute<WcfArchiveService.SetColumnWidthsRequest, WcfArchiveService.SetColumnWidthsResponse>(request => {
                    request.GuiName = guiName;
                    request.ColumnWidths = columnWidths;
                }, (IWcfArchiveService service, WcfArchiveService.SetColumnWidthsRequest request) => {
                    return service.SetColumnWidths(request);
                });
        }
        
        /// <summary>
        /// Sets the chosen entities for a given provider
        /// </summary>
        /// <param name="guiName">Name of the gui element that holds the value</param>
        /// <param name="providerName">Name of the search data provider</param>
        /// <param name="entities">Name of the entities the provider should search on</param>
        public void SetChosenEntities(string guiName, string providerName, string[] entities)
        {
            // The entity names are forwarded unchanged. The setter returns nothing, so the
            // response is ignored.
            this.Execute<WcfArchiveService.SetChosenEntitiesRequest, WcfArchiveService.SetChosenEntitiesResponse>(request => {
                    request.GuiName = guiName;
                    request.ProviderName = providerName;
                    request.Entities = entities;
                }, (IWcfArchiveService service, WcfArchiveService.SetChosenEntitiesRequest request) => {
                    return service.SetChosenEntities(request);
                });
        }
        
        /// <summary>
        /// Sets the chosen columns for a given provider
        /// </summary>
        /// <param name="guiName">Name of the gui element that holds the value</param>
        /// <param name="providerName">Name of the search data provider</param>
        /// <param name="chosenColumns">Name of the columns the provider should return</param>
        public void SetChosenColumns(string guiName, string providerName, string[] chosenColumns)
        {
            // The column names are forwarded unchanged. The setter returns nothing, so the
            // response is ignored.
            this.Execute<WcfArchiveService.SetChosenColumnsRequest, WcfArchiveService.SetChosenColumnsResponse>(request => {
                    request.GuiName = guiName;
                    request.ProviderName = providerName;
                    request.ChosenColumns = chosenColumns;
                }, (IWcfArchiveService service, WcfArchiveService.SetChosenColumnsRequest request) => {
                    return service.SetChosenColumns(request);
                });
        }
        
        /// <summary>
        /// Runs a search for the provider with the given column names
        /// </summary>
        /// <param name="providerName">Name of the search data provider</param>
        /// <param name="columns">Columns to return from the search</param>
        /// <param name="sortOrder">Order to sort the search result by</param>
        /// <param name="restriction">Extra restrictions applied to the search</param>
        /// <param name="entities">Names of the entities to search on</param>
        /// <param name="page">The search result is limited to one page. If zero, no paging is used. If -1 the first page is returned</param>
        /// <param name="pageSize">The number of rows each page should contain.</param>
        /// <returns>Returns the result of the given search</returns>
        public ArchiveListItem[] GetArchiveListByColumns(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize)
        {
            // Only the structured arguments, sort order and restrictions, need conversion to the
            // Services85 types. Columns, entities and the paging numbers are primitives and are
            // copied across as they are. The resulting items are converted back before they are
            // returned.
            return ArchiveListItemConverter.FromServices85(this.Execute<WcfArchiveService.GetArchiveListByColumnsRequest, WcfArchiveService.GetArchiveListByColumnsResponse>(request => {
                        request.ProviderName = providerName;
                        request.Columns = columns;
                        // Each request field is set independently, so the order of these
                        // assignments does not matter.
                        request.SortOrder = ArchiveOrderByInfoConverter.ToServices85(sortOrder);
                        request.Restriction = ArchiveRestrictionInfoConverter.ToServices85(restriction);
                        request.Entities = entities;
                        request.Page = page;
                        request.PageSize = pageSize;
                    }, (IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumnsRequest request) => {
                        return service.GetArchiveListByColumns(request);
                    }).Response);
        }
        
        /// <summary>
        /// Runs a search for the provider with the given column names
        /// </summary>
        /// <param name="providerName">Name of the search data provider</param>
        /// <param name="columns">Columns to return from the search</param>
        /// <param name="sortOrder">Order to sort the search result by</param>
        /// <param name="restriction">Extra restrictions applied to the search</param>
        /// <param name="entities">Names of the entities to search on</param>
        /// <param name="page">The search result is limited to one page. If zero, no paging is used. If -1 the first page is returned</param>
        /// <param name="pageSize">The number of rows each page should contain.</param>
        /// <param name="context">An identifier that the client can pass along to identify the caller</param>
        /// <returns>Returns the result of the given search</returns>
        public ArchiveListItem[] GetArchiveListByColumnsWithContext(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context)
        {
            // This mirrors GetArchiveListByColumns with the added context field. Keep the two in
            // step when either one changes.
            return ArchiveListItemConverter.FromServices85(this.Execute<WcfArchiveService.GetArchiveListByColumnsWithContextRequest, WcfArchiveService.GetArchiveListByColumnsWithContextResponse>(request => {
                        request.ProviderName = providerName;
                        request.Columns = columns;
                        request.SortOrder = ArchiveOrderByInfoConverter.ToServices85(sortOrder);
                        request.Restriction = ArchiveRestrictionInfoConverter.ToServices85(restriction);
                        request.Entities = entities;
                        request.Page = page;
                        request.PageSize = pageSize;
                        request.Context = context;
                    }, (IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumnsWithContextRequest request) => {
                        return service.GetArchiveListByColumnsWithContext(request);
                    }).Response);
        }
        
        /// <summary>
        /// Runs a search for the provider with the settings from the gui. ProviderName must be set to null
        /// </summary>
        /// <param name="guiName">Name of the gui element that holds the value</param>
        /// <param name="providerName">An empty string must be passed. ProviderName is read from the gui</param>
        /// <param name="sortOrder">Order to sort the search result by</param>
        /// <param name="restriction">Extra restrictions applied to the search</param>
        /// <param name="entities">Names of the entities to search on. An empty array must be passed to use the entities specified in the gui</param>
        /// <param name="page">The search result is limited to one page. If zero, no paging is used. If -1 the first page is returned</param>
        /// <param name="pageSize">The number of rows each page should contain.</param>
        /// <returns>Returns the result of the given search</returns>
        public ArchiveListItem[] GetArchiveList(string guiName, string providerName, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize)
        {
            // This mirrors GetArchiveListByColumns but sends a gui name in place of a column list.
            // Sort order and restrictions are converted the same way.
            return ArchiveListItemConverter.FromServices85(this.Execute<WcfArchiveService.GetArchiveListRequest, WcfArchiveService.GetArchiveListResponse>(request => {
                        request.GuiName = guiName;
                        request.ProviderName = providerName;
                        request.SortOrder = ArchiveOrderByInfoConverter.ToServices85(sortOrder);
                        request.Restriction = ArchiveRestrictionInfoConverter.ToServices85(restriction);
                        request.Entities = entities;
                        request.Page = page;
                        request.PageSize = pageSize;
                    }, (IWcfArchiveService service, WcfArchiveService.GetArchiveListRequest request) => {
                        return service.GetArchiveList(request);
                    }).Response);
        }
        
        /// <summary>
        /// Runs a search for the provider with the settings from the gui. ProviderName must be set to null
        /// </summary>
        /// <param name="guiName">Name of the gui element that holds the value</param>
        /// <param name="providerName">An empty string must be passed. ProviderName is read from the gui</param>
        /// <param name="sortOrder">Order to sort the search result by</param>
        /// <param name="restriction">Extra restrictions applied to the search</param>
        /// <param name="entities">Names of the entities to search on. An empty array must be passed to use the entities specified in the gui</param>
        /// <param name="page">The search result is limited to one page. If zero, no paging is used. If -1 the first page is returned</param>
        /// <param name="pageSize">The number of rows each page should contain.</param>
        /// <param name="context">An identifier that the client can pass along to identify the caller</param>
        /// <returns>Returns the result of the given search</returns>
        public ArchiveListItem[] GetArchiveListWithContext(string guiName, string providerName, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context)
        {
            // This mirrors GetArchiveList with the added context field. Keep the two in step when
            // either one changes.
            return ArchiveListItemConverter.FromServices85(this.Execute<WcfArchiveService.GetArchiveListWithContextRequest, WcfArchiveService.GetArchiveListWithContextResponse>(request => {
                        request.GuiName = guiName;
                        request.ProviderName = providerName;
                        request.SortOrder = ArchiveOrderByInfoConverter.ToServices85(sortOrder);
                        request.Restriction = ArchiveRestrictionInfoConverter.ToServices85(restriction);
                        request.Entities = entities;
                        request.Page = page;
                        request.PageSize = pageSize;
                        request.Context = context;
                    }, (IWcfArchiveService service, WcfArchiveService.GetArchiveListWithContextRequest request) => {
                        return service.GetArchiveListWithContext(request);
                    }).Response);
        }
        
        /// <summary>
        /// Runs a search for the provider with the given column and returns the header as a column name, column caption dictionary.
        /// </summary>
        /// <param name="providerName">Name of the search data provider</param>
        /// <param name="columns">Columns to return from the search</param>
        /// <param name="sortOrder">Order to sort the search result by</param>
        /// <param name="restriction">Extra restrictions applied to the search</param>
        /// <param name="entities">Names of the entities to search on</param>
        /// <param name="page">The search result is limited to one page. If zero, no paging is used. If -1 the first page is returned</param>
        /// <param name="pageSize">The number of rows each page should contain.</param>
        /// <param name="options">Options</param>
        /// <returns>Returns the result of the given search</returns>
        public ArchiveListResult GetArchiveListByColumnsWithHeader(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options)
        {
            // The response is a whole ArchiveListResult, not an item array, so
            // ArchiveListResultConverter is used. Options is forwarded as an opaque string.
            return ArchiveListResultConverter.FromServices85(this.Execute<WcfArchiveService.GetArchiveListByColumnsWithHeaderRequest, WcfArchiveService.GetArchiveListByColumnsWithHeaderResponse>(request => {
                        request.ProviderName = providerName;
                        request.Columns = columns;
                        request.SortOrder = ArchiveOrderByInfoConverter.ToServices85(sortOrder);
                        request.Restriction = ArchiveRestrictionInfoConverter.ToServices85(restriction);
                        request.Entities = entities;
                        request.Page = page;
                        request.PageSize = pageSize;
                        request.Options = options;
                    }, (IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumnsWithHeaderRequest request) => {
                        return service.GetArchiveListByColumnsWithHeader(request);
                    }).Response);
        }
        
        /// <summary>
        /// Returns the names of all search providers
        /// </summary>
        /// <returns>Returns the names of all search providers</returns>
        public string[] GetProviderNames()
        {
            // Provider names come back as a string array, which needs no conversion and is
            // returned directly.
            return this.Execute<WcfArchiveService.GetProviderNamesRequest, WcfArchiveService.GetProviderNamesResponse>(request => {
                        }, (IWcfArchiveService service, WcfArchiveService.GetProviderNamesRequest request) => {
                            return service.GetProviderNames(request);
                        }).Response;
        }
        
        /// <summary>
        /// Runs a search for the provider with the given column and returns the header as a column name, column caption dictionary.
        /// </summary>
        /// <param name="providerName">Name of the search data provider</param>
        /// <param name="columns">Columns to return from the search</param>
        /// <param name="sortOrder">Order to sort the search result by</param>
        /// <param name="restriction">Extra restrictions applied to the search</param>
        /// <param name="entities">Names of the entities to search on</param>
        /// <param name="page">The search result is limited to one page. If zero, no paging is used. If -1 the first page is returned</param>
        /// <param name="pageSize">The number of rows each page should contain.</param>
        /// <param name="options">Options</param>
        /// <param name="context">An identifier that the client can pass along to identify the caller</param>
        /// <returns>Returns the result of the given search</returns>
        public ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options, string context)
        {
            // This mirrors GetArchiveListByColumnsWithHeader with the added context field. Keep
            // the two in step when either one changes.
            return ArchiveListResultConverter.FromServices85(this.Execute<WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextRequest, WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextResponse>(request => {
                        request.ProviderName = providerName;
                        request.Columns = columns;
                        request.SortOrder = ArchiveOrderByInfoConverter.ToServices85(sortOrder);
                        request.Restriction = ArchiveRestrictionInfoConverter.ToServices85(restriction);
                        request.Entities = entities;
                        request.Page = page;
                        request.PageSize = pageSize;
                        request.Options = options;
                        request.Context = context;
                    }, (IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextRequest request) => {
                        return service.GetArchiveListByColumnsWithHeaderWithContext(request);
                    }).Response);
        }
        
        /// <summary>
        /// Returns the columns available for the given provider
        /// </summary>
        /// <param name="providerName">Name of the search data provider</param>
        /// <param name="context">An identifier that the client can pass along to identify the caller</param>
        /// <returns>Returns the columns available for the given provider</returns>
        public ArchiveColumnInfo[] GetAvailableColumns(string providerName, string context)
        {
            // Each column description is converted from the Services85 ArchiveColumnInfo into the
            // current type.
            return ArchiveColumnInfoConverter.FromServices85(this.Execute<WcfArchiveService.GetAvailableColumnsRequest, WcfArchiveService.GetAvailableColumnsResponse>(request => {
                        request.ProviderName = providerName;
                        request.Context = context;
                    }, (IWcfArchiveService service, WcfArchiveService.GetAvailableColumnsRequest request) => {
                        return service.GetAvailableColumns(request);
                    }).Response);
        }
        
        /// <summary>
        /// Returns the entities available for the given provider
        /// </summary>
        /// <param name="providerName">Name of the search data provider</param>
        /// <param name="context">An identifier that the client can pass along to identify the caller</param>
        /// <returns>Returns the entities available for the given provider</returns>
        public MDOListItem[] GetAvailableEntities(string providerName, string context)
        {
            // The available entities come back as MDO list items and are converted with
            // MDOListItemConverter, not the archive converters.
            return MDOListItemConverter.FromServices85(this.Execute<WcfArchiveService.GetAvailableEntitiesRequest, WcfArchiveService.GetAvailableEntitiesResponse>(request => {
                        request.ProviderName = providerName;
                        request.Context = context;
                    }, (IWcfArchiveService service, WcfArchiveService.GetAvailableEntitiesRequest request) => {
                        return service.GetAvailableEntities(request);
                    }).Response);
        }

        /// <summary>
        /// Counterpart of GetArchiveListByColumns that takes columns, sort order, restrictions and
        /// entities as single strings instead of arrays. The strings go to the service exactly as
        /// given, with no converter in between, so their format must match what the service expects
        /// for this version.
        /// </summary>
        public ArchiveListItem[] GetArchiveListByColumns2(string providerName, string columns, string sortOrder, string restrictions, string entities, int page, int pageSize)
        {
            return ArchiveListItemConverter.FromServices85(this.Execute<WcfArchiveService.GetArchiveListByColumns2Request, WcfArchiveService.GetArchiveListByColumns2Response>(request =>
            {
                request.ProviderName = providerName;
                request.Columns = columns;
                // Unlike the array overload, the sort order is not passed through
                // ArchiveOrderByInfoConverter here, so a caller cannot rely on current-format sort
                // objects being translated.
                request.SortOrder = sortOrder;
                // This request type names the field Restrictions, plural, while the other
                // string-based requests use Restriction. Keep each assignment matched to its own
                // request type when editing.
                request.Restrictions = restrictions;
                request.Entities = entities;
                request.Page = page;
                request.PageSize = pageSize;
            }, (IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumns2Request request) =>
            {
                return service.GetArchiveListByColumns2(request);
            }).Response);
        }

        /// <summary>
        /// String-based counterpart of GetArchiveListByColumnsWithContext. Every argument,
        /// including context, is forwarded unchanged; only the returned items are converted.
        /// </summary>
        public ArchiveListItem[] GetArchiveListByColumnsWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string context)
        {
            return ArchiveListItemConverter.FromServices85(this.Execute<WcfArchiveService.GetArchiveListByColumnsWithContext2Request, WcfArchiveService.GetArchiveListByColumnsWithContext2Response>(request =>
            {
                request.ProviderName = providerName;
                request.Columns = columns;
                request.SortOrder = sortOrder;
                request.Restriction = restriction;
                request.Entities = entities;
                request.Page = page;
                request.PageSize = pageSize;
                request.Context = context;
            }, (IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumnsWithContext2Request request) =>
            {
                return service.GetArchiveListByColumnsWithContext2(request);
            }).Response);
        }

        /// <summary>
        /// String-based counterpart of GetArchiveList. The gui name and provider name are sent as
        /// in the array overload, while sort order, restriction and entities are raw strings passed
        /// through without conversion.
        /// </summary>
        public ArchiveListItem[] GetArchiveList2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize)
        {
            return ArchiveListItemConverter.FromServices85(this.Execute<WcfArchiveService.GetArchiveList2Request, WcfArchiveService.GetArchiveList2Response>(request =>
            {
                request.GuiName = guiName;
                request.ProviderName = providerName;
                request.SortOrder = sortOrder;
                request.Restriction = restriction;
                request.Entities = entities;
                request.Page = page;
                request.PageSize = pageSize;
            }, (IWcfArchiveService service, WcfArchiveService.GetArchiveList2Request request) =>
            {
                return service.GetArchiveList2(request);
            }).Response);
        }

        /// <summary>
        /// String-based counterpart of GetArchiveListWithContext. It is the same as GetArchiveList2
        /// but also forwards the caller context.
        /// </summary>
        public ArchiveListItem[] GetArchiveListWithContext2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize, string context)
        {
            return ArchiveListItemConverter.FromServices85(this.Execute<WcfArchiveService.GetArchiveListWithContext2Request, WcfArchiveService.GetArchiveListWithContext2Response>(request =>
            {
                request.GuiName = guiName;
                request.ProviderName = providerName;
                request.SortOrder = sortOrder;
                request.Restriction = restriction;
                request.Entities = entities;
                request.Page = page;
                request.PageSize = pageSize;
                request.Context = context;
            }, (IWcfArchiveService service, WcfArchiveService.GetArchiveListWithContext2Request request) =>
            {
                return service.GetArchiveListWithContext2(request);
            }).Response);
        }

        /// <summary>
        /// String-based counterpart of GetArchiveListByColumnsWithHeader. It returns an
        /// ArchiveListResult, not an item array, so ArchiveListResultConverter is used on the
        /// response.
        /// </summary>
        public ArchiveListResult GetArchiveListByColumnsWithHeader2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options)
        {
            return ArchiveListResultConverter.FromServices85(this.Execute<WcfArchiveService.GetArchiveListByColumnsWithHeader2Request, WcfArchiveService.GetArchiveListByColumnsWithHeader2Response>(request =>
            {
                request.ProviderName = providerName;
                request.Columns = columns;
                request.SortOrder = sortOrder;
                request.Restriction = restriction;
                request.Entities = entities;
                request.Page = page;
                request.PageSize = pageSize;
                request.Options = options;
            }, (IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumnsWithHeader2Request request) =>
            {
                return service.GetArchiveListByColumnsWithHeader2(request);
            }).Response);
        }

        /// <summary>
        /// String-based counterpart of GetArchiveListByColumnsWithHeaderWithContext. Options and
        /// context are forwarded unchanged alongside the raw search strings.
        /// </summary>
        public ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options, string context)
        {
            return ArchiveListResultConverter.FromServices85(this.Execute<WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Request, WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Response>(request =>
            {
                request.ProviderName = providerName;
                request.Columns = columns;
                request.SortOrder = sortOrder;
                request.Restriction = restriction;
                request.Entities = entities;
                request.Page = page;
                request.PageSize = pageSize;
                request.Options = options;
                request.Context = context;
            }, (IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Request request) =>
            {
                return service.GetArchiveListByColumnsWithHeaderWithContext2(request);
            }).Response);
        }
    }
}
#pragma warning restore 1591
