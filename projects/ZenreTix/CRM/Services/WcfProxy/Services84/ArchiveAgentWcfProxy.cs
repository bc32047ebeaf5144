/*
 * Implements the archive agent interface as a client of a WCF service contract, turning each
 * interface call into one request and response exchange. Every method hands the inherited Execute
 * two delegates: the first fills a typed request object from the method's arguments, and the
 * second calls the matching operation on IWcfArchiveService with that request. The value Execute
 * returns exposes a Response property, which is either returned as it is or passed through a
 * FromServices84 converter to get the CRM-side type. Typed arguments such as filters, sort orders
 * and restrictions go the other way, through ToServices84 converters, before they are placed on
 * the request. The class declares no fields, so no call here depends on an earlier one through
 * this object.
 */
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.Services84.Converters;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// The attribute pairs this class with the IArchiveAgent interface and a ServiceAgentVersion
    /// value made by casting the integer 84. The converters used below are the FromServices84 and
    /// ToServices84 ones, which carry the same number.
    /// </summary>
    [Reflection.AgentRemote(typeof(IArchiveAgent),(Reflection.ServiceAgentVersion)84)]
    public class ArchiveAgentWcfProxy : SoWcfClient<IWcfArchiveService>, IArchiveAgent
    {
        /// <summary>
        /// Asks the service for a default list result and converts the reply into the CRM
        /// ArchiveListResult type.
        /// </summary>
        public ArchiveListResult CreateDefaultArchiveListResult()
        {
            // The first delegate is empty because this request has no fields to set, but Execute
            // still takes one. The Response of the exchange goes through
            // ArchiveListResultConverter before it is returned.
            return
                ArchiveListResultConverter.FromServices84(
                    Execute<WcfArchiveService.CreateDefaultArchiveListResultRequest, WcfArchiveService.CreateDefaultArchiveListResultResponse>(r => { }, (service, request) => service.CreateDefaultArchiveListResult(request)).
                            Response);
        }

        /// <summary>
        /// Reads the current activity filter from the service; the request carries no parameters,
        /// and the reply is converted into the CRM ActivityFilter type.
        /// </summary>
        public ActivityFilter GetActivityFilter()
        {
            // The empty delegate has the same reason as in CreateDefaultArchiveListResult: nothing
            // needs to be set on the request.
            return
                ActivityFilterConverter.FromServices84(
                    Execute<WcfArchiveService.GetActivityFilterRequest, WcfArchiveService.GetActivityFilterResponse>(r => { }, (service, request) => service.GetActivityFilter(request)).
                            Response);
        }

        /// <summary>
        /// Sends a filter to the service. Execute's result is discarded because the method returns
        /// nothing.
        /// </summary>
        public void SetActivityFilter(ActivityFilter activityFilter)
        {
            // The response type is still named in the type arguments because Execute needs both
            // the request and the response types even when the reply is ignored.
            Execute<WcfArchiveService.SetActivityFilterRequest, WcfArchiveService.SetActivityFilterResponse>(
                r =>
                    {
                        // The CRM filter is converted to the service type inside the request
                        // delegate, so the conversion runs only when Execute invokes this
                        // delegate, not when SetActivityFilter is entered.
                        r.ActivityFilter = ActivityFilterConverter.ToServices84(activityFilter);
                    },
                (service, request) => service.SetActivityFilter(request));
        }

        /// <summary>
        /// Unlike most methods here, the result needs no converter: the integer array in Response
        /// is returned as received.
        /// </summary>
        public int[] GetGroupAssociateIds(int[] groupIds)
        {
            return
                Execute<WcfArchiveService.GetGroupAssociateIdsRequest, WcfArchiveService.GetGroupAssociateIdsResponse>(
                    r =>
                        {
                            // The ids array is placed on the request unchanged; an empty or null
                            // array is not checked here and reaches the service as given.
                            r.GroupIds = groupIds;
                        },
                    (service, request) => service.GetGroupAssociateIds(request)).Response;
        }

        /// <summary>
        /// Fetches the configuration for a pair of GUI name and provider name, converted through
        /// ArchiveConfigurationConverter.
        /// </summary>
        public ArchiveConfiguration GetArchiveConfiguration(string guiName, string providerName)
        {
            return
                ArchiveConfigurationConverter.FromServices84(
                    Execute<WcfArchiveService.GetArchiveConfigurationRequest, WcfArchiveService.GetArchiveConfigurationResponse>(r =>
                                                                                                                                     {
                                                                                                                                         // Both strings go onto the request unchanged, with
                                                                                                                                         // no null or empty check on this side.
                                                                                                                                         r.GuiName = guiName;
                                                                                                                                         r.ProviderName = providerName;
                                                                                                                                     }, (service, request) => service.GetArchiveConfiguration(request)).
                            Response);
        }

        /// <summary>
        /// Same result type as GetArchiveConfiguration, but it goes through a separate service
        /// operation with its own request and response types that also carry a context string.
        /// </summary>
        public ArchiveConfiguration GetArchiveConfigurationWithContext(string guiName, string providerName, string context)
        {
            return
                ArchiveConfigurationConverter.FromServices84(
                    Execute<WcfArchiveService.GetArchiveConfigurationWithContextRequest,
                        WcfArchiveService.GetArchiveConfigurationWithContextResponse>(
                            r =>
                                {
                                    r.GuiName = guiName;
                                    r.ProviderName = providerName;
                                    // Context is the only field that sets this request apart from
                                    // the one built in GetArchiveConfiguration.
                                    r.Context = context;
                                }, (service, request) => service.GetArchiveConfigurationWithContext(request)).Response);
        }

        /// <summary>
        /// Stores column widths for a GUI name. The widths travel as strings and are not parsed or
        /// checked on this side.
        /// </summary>
        public void SetColumnWidths(string guiName, string[] columnWidths)
        {
            Execute<WcfArchiveService.SetColumnWidthsRequest, WcfArchiveService.SetColumnWidthsResponse>(r =>
                                                                                                             {
                                                                                                                 r.GuiName = guiName;
                                                                                                                 // The array is assigned as it is, so its length and
                                                                                                                 // order are whatever the caller passed.
                                                                                                                 r.ColumnWidths = columnWidths;
                                                                                                             }, (service, request) => service.SetColumnWidths(request));
        }

        /// <summary>
        /// Records the chosen entities for a GUI name and provider. Nothing is returned, so
        /// Execute's result is dropped.
        /// </summary>
        public void SetChosenEntities(string guiName, string providerName, string[] entities)
        {
            Execute<WcfArchiveService.SetChosenEntitiesRequest, WcfArchiveService.SetChosenEntitiesResponse>(r =>
                                                                                                                  {
                                                                                                                      r.GuiName = guiName;
                                                                                                                      r.ProviderName = providerName;
                                                                                                                      // Entities are plain strings, so no converter is
                                                                                                                      // needed on the way out.
                                                                                                                      r.Entities = entities;
                                                                                                                  }, (service, request) => service.SetChosenEntities(request));
        }

        /// <summary>
        /// Records the chosen columns. The shape matches SetChosenEntities except that the array
        /// goes into ChosenColumns and the call goes to SetChosenColumns.
        /// </summary>
        public void SetChosenColumns(string guiName, string providerName, string[] chosenColumns)
        {
            Execute<WcfArchiveService.SetChosenColumnsRequest, WcfArchiveService.SetChosenColumnsResponse>(r =>
                                                                                                               {
                                                                                                                   r.GuiName = guiName;
                                                                                                                   r.ProviderName = providerName;
                                                                                                                   // The column names are sent without conversion, like
                                                                                                                   // the entities in SetChosenEntities.
                                                                                                                   r.ChosenColumns = chosenColumns;
                                                                                                               }, (service, request) => service.SetChosenColumns(request));
        }

        /// <summary>
        /// Fetches one page of list rows for an explicit set of columns. The sortOrder and
        /// restriction arrays are CRM types, so each goes through its own ToServices84 converter,
        /// while columns and entities are string arrays passed through. The Response is converted
        /// into ArchiveListItem objects.
        /// </summary>
        public ArchiveListItem[] GetArchiveListByColumns(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize)
        {
            return
                ArchiveListItemConverter.FromServices84(
                    Execute<WcfArchiveService.GetArchiveListByColumnsRequest, WcfArchiveService.GetArchiveListByColumnsResponse>(r =>
                                                                                                                                      {
                                                                                                                                          r.ProviderName = providerName;
                                                                                                                                          r.Columns = columns;
                                                                                                                                          // Sort order is converted inside the delegate, so a
                                                                                                                                          // conversion failure surfaces while Execute builds
                                                                                                                                          // the request.
                                                                                                                                          r.SortOrder = ArchiveOrderByInfoConverter.ToServices84(sortOrder);
                                                                                                                                          // Restrictions use their own converter, separate
                                                                                                                                          // from the sort-order one, because the two arrays
                                                                                                                                          // have different element types.
                                                                                                                                          r.Restriction = ArchiveRestrictionInfoConverter.ToServices84(restriction);
                                                                                                                                          r.Entities = entities;
                                                                                                                                          // The page and pageSize values are copied without
                                                                                                                                          // any range check. For example, page 2 with pageSize
                                                                                                                                          // 50 reaches the service as exactly those two
                                                                                                                                          // numbers, and zero or negative values are passed on
                                                                                                                                          // the same way.
                                                                                                                                          r.Page = page;
                                                                                                                                          r.PageSize = pageSize;
                                                                                                                                      }, (service, request) => service.GetArchiveListByColumns(request)).Response);
        }

        /// <summary>
        /// Context variant of GetArchiveListByColumns: it sets the same fields plus Context and
        /// calls the WithContext operation, which has its own request and response types.
        /// </summary>
        public ArchiveListItem[] GetArchiveListByColumnsWithContext(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page,
                                                                    int pageSize, string context)
        {
            return
                ArchiveListItemConverter.FromServices84(
                    Execute<WcfArchiveService.GetArchiveListByColumnsWithContextRequest, WcfArchiveService.GetArchiveListByColumnsWithContextResponse>(r =>
                                                                                                                                                          {
                                                                                                                                                              r.ProviderName = providerName;
                                                                                                                                                              r.Columns = columns;
                                                                                                                                                              // Same sort-order conversion as in
                                                                                                                                                              // GetArchiveListByColumns; the two methods must be
                                                                                                                                                              // kept in step if the conversion changes.
                                                                                                                                                              r.SortOrder = ArchiveOrderByInfoConverter.ToServices84(sortOrder);
                                                                                                                                                              r.Restriction = ArchiveRestrictionInfoConverter.ToServices84(restriction);
                                                                                                                                                              r.Entities = entities;
                                                                                                                                                              r.Page = page;
                                                                                                                                                              r.PageSize = pageSize;
                                                                                                                                                              // Context is the only field added compared with
                                                                                                                                                              // GetArchiveListByColumns.
                                                                                                                                                              r.Context = context;
                                                                                                                                                          }, (service, request) => service.GetArchiveListByColumnsWithContext(request)).Response);
        }

        /// <summary>
        /// Like GetArchiveListByColumns, but the columns are not passed: the request carries
        /// GuiName instead of a Columns field.
        /// </summary>
        public ArchiveListItem[] GetArchiveList(string guiName, string providerName, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize)
        {
            return
                ArchiveListItemConverter.FromServices84(
                    Execute<WcfArchiveService.GetArchiveListRequest, WcfArchiveService.GetArchiveListResponse>(r =>
                                                                                                                   {
                                                                                                                       // GuiName takes the place of the explicit column
                                                                                                                       // list used by the ByColumns methods.
                                                                                                                       r.GuiName = guiName;
                                                                                                                       r.ProviderName = providerName;
                                                                                                                       // Sort order and restrictions are converted the same
                                                                                                                       // way as in the ByColumns methods.
                                                                                                                       r.SortOrder = ArchiveOrderByInfoConverter.ToServices84(sortOrder);
                                                                                                                       r.Restriction = ArchiveRestrictionInfoConverter.ToServices84(restriction);
                                                                                                                       r.Entities = entities;
                                                                                                                       r.Page = page;
                                                                                                                       r.PageSize = pageSize;
                                                                                                                   }, (service, request) => service.GetArchiveList(request)).Response);
        }

        /// <summary>
        /// Context variant of GetArchiveList. It builds the same request fields plus Context and
        /// targets the GetArchiveListWithContext operation.
        /// </summary>
        public ArchiveListItem[] GetArchiveListWithContext(string guiName, string providerName, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize,
                                                           string context)
        {
            return
                ArchiveListItemConverter.FromServices84(
                    Execute<WcfArchiveService.GetArchiveListWithContextRequest, WcfArchiveService.GetArchiveListWithContextResponse>(r =>
                                                                                                                                         {
                                                                                                                                             r.GuiName = guiName;
                                                                                                                                             r.ProviderName = providerName;
                                                                                                                                             r.SortOrder = ArchiveOrderByInfoConverter.ToServices84(sortOrder);
                                                                                                                                             r.Restriction = ArchiveRestrictionInfoConverter.ToServices84(restriction);
                                                                                                                                             r.Entities = entities;
                                                                                                                                             r.Page = page;
                                                                                                                                             r.PageSize = pageSize;
                                                                                                                                             // The context string is sent unconverted, like the
                                                                                                                                             // other strings.
                                                                                                                                             r.Context = context;
                                                                                                                                         }, (service, request) => service.GetArchiveListWithContext(request)).Response);
        }

        /// <summary>
        /// Returns an ArchiveListResult instead of an item array, converted by
        /// ArchiveListResultConverter, the same converter CreateDefaultArchiveListResult uses.
        /// </summary>
        public ArchiveListResult GetArchiveListByColumnsWithHeader(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize,
                                                                   string options)
        {
            return
                ArchiveListResultConverter.FromServices84(
                    Execute<WcfArchiveService.GetArchiveListByColumnsWithHeaderRequest, WcfArchiveService.GetArchiveListByColumnsWithHeaderResponse>(r =>
                                                                                                                                                         {
                                                                                                                                                             r.ProviderName = providerName;
                                                                                                                                                             r.Columns = columns;
                                                                                                                                                             // The typed sort and restriction arrays are
                                                                                                                                                             // converted exactly as in the other ByColumns
                                                                                                                                                             // methods.
                                                                                                                                                             r.SortOrder = ArchiveOrderByInfoConverter.ToServices84(sortOrder);
                                                                                                                                                             r.Restriction = ArchiveRestrictionInfoConverter.ToServices84(restriction);
                                                                                                                                                             r.Entities = entities;
                                                                                                                                                             r.Page = page;
                                                                                                                                                             r.PageSize = pageSize;
                                                                                                                                                             // Options is a plain string passed through
                                                                                                                                                             // unchanged; this method does not parse it.
                                                                                                                                                             r.Options = options;
                                                                                                                                                         }, (service, request) => service.GetArchiveListByColumnsWithHeader(request)).Response);
        }

        /// <summary>
        /// Lists provider names. As in GetGroupAssociateIds, Response is returned without a
        /// converter because it is already a string array.
        /// </summary>
        public string[] GetProviderNames()
        {
            // The request has no fields, so the first delegate is empty.
            return
                Execute<WcfArchiveService.GetProviderNamesRequest, WcfArchiveService.GetProviderNamesResponse>(r => { }, (service, request) => service.GetProviderNames(request)).Response;
        }

        /// <summary>
        /// Combines the header form with a context string: it sets every field of
        /// GetArchiveListByColumnsWithHeader plus Context and calls the operation with the longest
        /// name.
        /// </summary>
        public ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page,
                                                                              int pageSize, string options, string context)
        {
            return
                ArchiveListResultConverter.FromServices84(
                    Execute<WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextRequest,
                        WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextResponse>(
                            r =>
                                {
                                    r.ProviderName = providerName;
                                    r.Columns = columns;
                                    // Conversion matches the non-context header variant, so both
                                    // stay consistent in how they shape sort order and
                                    // restrictions.
                                    r.SortOrder = ArchiveOrderByInfoConverter.ToServices84(sortOrder);
                                    r.Restriction = ArchiveRestrictionInfoConverter.ToServices84(restriction);
                                    r.Entities = entities;
                                    r.Page = page;
                                    r.PageSize = pageSize;
                                    r.Options = options;
                                    // Options and Context are both unparsed strings here.
                                    r.Context = context;
                                }, (service, request) => service.GetArchiveListByColumnsWithHeaderWithContext(request)).Response);
        }

        /// <summary>
        /// Lists the columns a provider offers in a given context; the reply is turned into
        /// ArchiveColumnInfo objects by ArchiveColumnInfoConverter.
        /// </summary>
        public ArchiveColumnInfo[] GetAvailableColumns(string providerName, string context)
        {
            return
                ArchiveColumnInfoConverter.FromServices84(
                    Execute<WcfArchiveService.GetAvailableColumnsRequest, WcfArchiveService.GetAvailableColumnsResponse>(r =>
                                                                                                                             {
                                                                                                                                 r.ProviderName = providerName;
                                                                                                                                 // Context travels alongside the provider name with
                                                                                                                                 // no check on either.
                                                                                                                                 r.Context = context;
                                                                                                                             }, (service, request) => service.GetAvailableColumns(request)).Response);
        }

        /// <summary>
        /// Lists the entities available for a provider in a context; the reply goes through
        /// MDOListItemConverter into MDOListItem objects.
        /// </summary>
        public MDOListItem[] GetAvailableEntities(string providerName, string context)
        {
            return
                MDOListItemConverter.FromServices84(
                    Execute<WcfArchiveService.GetAvailableEntitiesRequest, WcfArchiveService.GetAvailableEntitiesResponse>(r =>
                                                                                                                                {
                                                                                                                                    r.ProviderName = providerName;
                                                                                                                                    // As in GetAvailableColumns, the two strings are the
                                                                                                                                    // whole request.
                                                                                                                                    r.Context = context;
                                                                                                                                }, (service, request) => service.GetAvailableEntities(request)).Response);
        }


        /// <summary>
        /// First of the string-based variants: columns, sort order, restrictions and entities each
        /// arrive as a single string instead of an array. As a result, no ToServices84 converter
        /// runs on the request side, and only the reply is converted. The delegates are written as
        /// anonymous methods, which behave the same as the lambdas above.
        /// </summary>
        public ArchiveListItem[] GetArchiveListByColumns2(string providerName, string columns, string sortOrder, string restrictions, string entities, int page, int pageSize)
        {
            return ArchiveListItemConverter.FromServices84(Execute<WcfArchiveService.GetArchiveListByColumns2Request, WcfArchiveService.GetArchiveListByColumns2Response>(
                delegate(WcfArchiveService.GetArchiveListByColumns2Request request)
                {
                    request.ProviderName = providerName;
                    // The column string is sent as it is; this method does not split it.
                    request.Columns = columns;
                    request.SortOrder = sortOrder;
                    // This request names its field Restrictions, in the plural, whereas the other
                    // string-based requests use Restriction; each assignment must match the member
                    // name of its own request type.
                    request.Restrictions = restrictions;
                    request.Entities = entities;
                    request.Page = page;
                    // The page values pass through unchecked, as in the array-based methods.
                    request.PageSize = pageSize;
                },
                delegate(IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumns2Request request)
                {
                    // This delegate returns the service reply, and Execute's result then supplies
                    // the Response that ArchiveListItemConverter turns into items.
                    return service.GetArchiveListByColumns2(request);
                }).Response);
        }

        /// <summary>
        /// String-based counterpart of GetArchiveListByColumnsWithContext: the same fields as
        /// GetArchiveListByColumns2 plus Context, sent to the WithContext2 operation.
        /// </summary>
        public ArchiveListItem[] GetArchiveListByColumnsWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string context)
        {
            return ArchiveListItemConverter.FromServices84(Execute<WcfArchiveService.GetArchiveListByColumnsWithContext2Request, WcfArchiveService.GetArchiveListByColumnsWithContext2Response>(
                delegate(WcfArchiveService.GetArchiveListByColumnsWithContext2Request request)
                {
                    request.ProviderName = providerName;
                    request.Columns = columns;
                    request.SortOrder = sortOrder;
                    // Here the field is the singular Restriction, unlike GetArchiveListByColumns2.
                    request.Restriction = restriction;
                    request.Entities = entities;
                    request.Page = page;
                    request.PageSize = pageSize;
                    request.Context = context;
                },
                delegate(IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumnsWithContext2Request request)
                {
                    // The reply is converted by the same ArchiveListItemConverter as the
                    // array-based variant, so both return identical item types.
                    return service.GetArchiveListByColumnsWithContext2(request);
                }).Response);
        }

        /// <summary>
        /// String-based counterpart of GetArchiveList. It identifies the layout by GuiName, has no
        /// column argument, and passes sort order, restriction and entities as single strings.
        /// </summary>
        public ArchiveListItem[] GetArchiveList2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize)
        {
            return ArchiveListItemConverter.FromServices84(Execute<WcfArchiveService.GetArchiveList2Request, WcfArchiveService.GetArchiveList2Response>(
                delegate(WcfArchiveService.GetArchiveList2Request request)
                {
                    // GuiName replaces the column string that the ByColumns2 methods send.
                    request.GuiName = guiName;
                    request.ProviderName = providerName;
                    request.SortOrder = sortOrder;
                    request.Restriction = restriction;
                    request.Entities = entities;
                    request.Page = page;
                    request.PageSize = pageSize;
                },
                delegate(IWcfArchiveService service, WcfArchiveService.GetArchiveList2Request request)
                {
                    // Calls the GetArchiveList2 operation; only the reply passes through a
                    // converter.
                    return service.GetArchiveList2(request);
                }).Response);
        }

        /// <summary>
        /// String-based counterpart of GetArchiveListWithContext, adding Context to the fields set
        /// by GetArchiveList2.
        /// </summary>
        public ArchiveListItem[] GetArchiveListWithContext2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize, string context)
        {
            return ArchiveListItemConverter.FromServices84(Execute<WcfArchiveService.GetArchiveListWithContext2Request, WcfArchiveService.GetArchiveListWithContext2Response>(
                delegate(WcfArchiveService.GetArchiveListWithContext2Request request)
                {
                    request.GuiName = guiName;
                    request.ProviderName = providerName;
                    request.SortOrder = sortOrder;
                    request.Restriction = restriction;
                    request.Entities = entities;
                    request.Page = page;
                    request.PageSize = pageSize;
                    // Context is the last field set and the only one beyond GetArchiveList2's.
                    request.Context = context;
                },
                delegate(IWcfArchiveService service, WcfArchiveService.GetArchiveListWithContext2Request request)
                {
                    return service.GetArchiveListWithContext2(request);
                }).Response);
        }

        /// <summary>
        /// String-based counterpart of GetArchiveListByColumnsWithHeader. It returns an
        /// ArchiveListResult through ArchiveListResultConverter, with every filter argument sent as
        /// an unparsed string.
        /// </summary>
        public ArchiveListResult GetArchiveListByColumnsWithHeader2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options)
        {
            return ArchiveListResultConverter.FromServices84(Execute<WcfArchiveService.GetArchiveListByColumnsWithHeader2Request, WcfArchiveService.GetArchiveListByColumnsWithHeader2Response>(
                delegate(WcfArchiveService.GetArchiveListByColumnsWithHeader2Request request)
                {
                    request.ProviderName = providerName;
                    request.Columns = columns;
                    request.SortOrder = sortOrder;
                    request.Restriction = restriction;
                    request.Entities = entities;
                    request.Page = page;
                    request.PageSize = pageSize;
                    // Options goes through unchanged, as in the array-based header method.
                    request.Options = options;
                },
                delegate(IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumnsWithHeader2Request request)
                {
                    return service.GetArchiveListByColumnsWithHeader2(request);
                }).Response);
        }

        /// <summary>
        /// String-based counterpart of GetArchiveListByColumnsWithHeaderWithContext. It sets every
        /// field of GetArchiveListByColumnsWithHeader2 plus Context.
        /// </summary>
        public ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options,
                                                           string context)
        {
            return ArchiveListResultConverter.FromServices84(Execute<WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Request, WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Response>(
                delegate(WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Request request)
                {
                    request.ProviderName = providerName;
                    request.Columns = columns;
                    request.SortOrder = sortOrder;
                    request.Restriction = restriction;
                    request.Entities = entities;
                    request.Page = page;
                    request.PageSize = pageSize;
                    request.Options = options;
                    // With Options and Context both set, this request carries the most fields of
                    // any in this class.
                    request.Context = context;
                },
                delegate(IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Request request)
                {
                    // The operation name mirrors the method name, and the reply goes through
                    // ArchiveListResultConverter like the other header methods.
                    return service.GetArchiveListByColumnsWithHeaderWithContext2(request);
                }).Response);
        }
    }
}
