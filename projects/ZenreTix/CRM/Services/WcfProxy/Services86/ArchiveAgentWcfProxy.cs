/*
 * Implements the archive agent as a client of the Services86 archive WCF service, turning each
 * agent call into one service operation. Almost every method follows the same path: it passes
 * Execute a prepare delegate that copies its arguments onto a request object, and an execute
 * delegate that calls the matching operation on the service. It then reads Response from the
 * result and, where the types differ, maps it back through a Services86 converter. Array-based
 * sort and restriction arguments are converted the other way inside the prepare delegate. The V2
 * configuration setters and ExportArchive throw NotSupportedException and never contact the
 * service.
 */
using System;
using System.ServiceModel;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services;
using ZenreTix.CRM.Archives;
using ZenreTix.CRM.Security;
using ZenreTix.Util;

#pragma warning disable CS1591

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    /// <summary>
    /// The attribute pairs this proxy with the IArchiveAgent contract and the Services86 agent
    /// version. The base class is typed on the Services86 WCF archive service interface, so every
    /// service lambda below receives an instance of that interface.
    /// </summary>
    [AgentRemote(typeof(IArchiveAgent), ServiceAgentVersion.Services86)]
    public class ArchiveAgentWcfProxy : SoWcfClient<ZenreTix.Services86.Wcf.IWcfArchiveService>, IArchiveAgent
    {
        /// <summary>
        /// The prepare delegate is empty because the operation takes no arguments, so the request
        /// goes out with only whatever defaults its own type sets. The Services86 response payload
        /// is mapped to the CRM ArchiveListResult by ArchiveListResultConverter.FromServices86.
        /// </summary>
        public ArchiveListResult CreateDefaultArchiveListResult() {
            return ZenreTix.Services86.Converters.ArchiveListResultConverter.FromServices86(Execute(
                new OnPrepareRequest<ZenreTix.Services86.Wcf.WcfArchiveService.CreateDefaultArchiveListResultRequest>(request =>
                {
                }),
                new OnExecute<ZenreTix.Services86.Wcf.WcfArchiveService.CreateDefaultArchiveListResultRequest, ZenreTix.Services86.Wcf.WcfArchiveService.CreateDefaultArchiveListResultResponse>
                    ((service, request) => service.CreateDefaultArchiveListResult(request)))
                .Response);
        }

        /// <summary>
        /// No request fields are set. The Services86 filter in Response is turned into the CRM
        /// ActivityFilter type, which is the same type SetActivityFilter accepts, so a filter read
        /// here can be changed and written back.
        /// </summary>
        public ActivityFilter GetActivityFilter() {
            return ZenreTix.Services86.Converters.ActivityFilterConverter.FromServices86(Execute(
                new OnPrepareRequest<ZenreTix.Services86.Wcf.WcfArchiveService.GetActivityFilterRequest>(request =>
                {
                }),
                new OnExecute<ZenreTix.Services86.Wcf.WcfArchiveService.GetActivityFilterRequest, ZenreTix.Services86.Wcf.WcfArchiveService.GetActivityFilterResponse>
                    ((service, request) => service.GetActivityFilter(request)))
                .Response);
        }

        /// <summary>
        /// Nothing is returned; the result of Execute is discarded. Any failure can reach the
        /// caller only as an exception from Execute or from the converter.
        /// </summary>
        public void SetActivityFilter(ActivityFilter activityFilter) {
            Execute(
                new OnPrepareRequest<ZenreTix.Services86.Wcf.WcfArchiveService.SetActivityFilterRequest>(request =>
                {
                    // The conversion sits inside the lambda, so it runs only when Execute invokes
                    // the prepare delegate, not when SetActivityFilter is entered. An exception
                    // from ActivityFilterConverter therefore surfaces from within the Execute
                    // call.
                    request.ActivityFilter = ZenreTix.Services86.Converters.ActivityFilterConverter.ToServices86(activityFilter);
                }),
                new OnExecute<ZenreTix.Services86.Wcf.WcfArchiveService.SetActivityFilterRequest, ZenreTix.Services86.Wcf.WcfArchiveService.SetActivityFilterResponse>
                    ((service, request) => service.SetActivityFilter(request)));
        }

        /// <summary>
        /// Both directions use plain int arrays, so no converter is involved. The caller's array is
        /// placed on the request, and Response is returned as the service sent it.
        /// </summary>
        public int[] GetGroupAssociateIds(int[] groupIds) {
            return Execute(
                new OnPrepareRequest<ZenreTix.Services86.Wcf.WcfArchiveService.GetGroupAssociateIdsRequest>(request =>
                {
                    // The caller's array reference is assigned as it stands; this code does no
                    // copying, filtering or null check.
                    request.GroupIds = groupIds;
                }),
                new OnExecute<ZenreTix.Services86.Wcf.WcfArchiveService.GetGroupAssociateIdsRequest, ZenreTix.Services86.Wcf.WcfArchiveService.GetGroupAssociateIdsResponse>
                    ((service, request) => service.GetGroupAssociateIds(request)))
                .Response;
        }

        /// <summary>
        /// The GUI name and provider name select the configuration, and both are forwarded
        /// unchanged. The returned Services86 configuration is mapped to the CRM
        /// ArchiveConfiguration type.
        /// </summary>
        public ArchiveConfiguration GetArchiveConfiguration(string guiName, string providerName) {
            return ZenreTix.Services86.Converters.ArchiveConfigurationConverter.FromServices86(Execute(
                new OnPrepareRequest<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveConfigurationRequest>(request =>
                {
                    request.GuiName = guiName;
                    request.ProviderName = providerName;
                }),
                new OnExecute<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveConfigurationRequest, ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveConfigurationResponse>
                    ((service, request) => service.GetArchiveConfiguration(request)))
                .Response);
        }

        /// <summary>
        /// Identical to GetArchiveConfiguration except that Context is also set on a separate
        /// request type. The response goes through the same ArchiveConfigurationConverter.
        /// </summary>
        public ArchiveConfiguration GetArchiveConfigurationWithContext(string guiName, string providerName, string context) {
            return ZenreTix.Services86.Converters.ArchiveConfigurationConverter.FromServices86(Execute(
                new OnPrepareRequest<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveConfigurationWithContextRequest>(request =>
                {
                    request.GuiName = guiName;
                    request.ProviderName = providerName;
                    request.Context = context;
                }),
                new OnExecute<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveConfigurationWithContextRequest, ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveConfigurationWithContextResponse>
                    ((service, request) => service.GetArchiveConfigurationWithContext(request)))
                .Response);
        }

        /// <summary>
        /// Only the GUI name identifies the target here, unlike SetChosenEntities and
        /// SetChosenColumns, which also pass a provider name. The widths are sent as a string array
        /// exactly as given.
        /// </summary>
        public void SetColumnWidths(string guiName, string[] columnWidths) {
            Execute(
                new OnPrepareRequest<ZenreTix.Services86.Wcf.WcfArchiveService.SetColumnWidthsRequest>(request =>
                {
                    request.GuiName = guiName;
                    request.ColumnWidths = columnWidths;
                }),
                new OnExecute<ZenreTix.Services86.Wcf.WcfArchiveService.SetColumnWidthsRequest, ZenreTix.Services86.Wcf.WcfArchiveService.SetColumnWidthsResponse>
                    ((service, request) => service.SetColumnWidths(request)));
        }

        /// <summary>
        /// The entity names are forwarded unchanged under the GUI name and provider name. No
        /// response value is read.
        /// </summary>
        public void SetChosenEntities(string guiName, string providerName, string[] entities) {
            Execute(
                new OnPrepareRequest<ZenreTix.Services86.Wcf.WcfArchiveService.SetChosenEntitiesRequest>(request =>
                {
                    request.GuiName = guiName;
                    request.ProviderName = providerName;
                    request.Entities = entities;
                }),
                new OnExecute<ZenreTix.Services86.Wcf.WcfArchiveService.SetChosenEntitiesRequest, ZenreTix.Services86.Wcf.WcfArchiveService.SetChosenEntitiesResponse>
                    ((service, request) => service.SetChosenEntities(request)));
        }

        /// <summary>
        /// This method mirrors SetChosenEntities, but the strings go into ChosenColumns on a
        /// SetChosenColumnsRequest.
        /// </summary>
        public void SetChosenColumns(string guiName, string providerName, string[] chosenColumns) {
            Execute(
                new OnPrepareRequest<ZenreTix.Services86.Wcf.WcfArchiveService.SetChosenColumnsRequest>(request =>
                {
                    request.GuiName = guiName;
                    request.ProviderName = providerName;
                    request.ChosenColumns = chosenColumns;
                }),
                new OnExecute<ZenreTix.Services86.Wcf.WcfArchiveService.SetChosenColumnsRequest, ZenreTix.Services86.Wcf.WcfArchiveService.SetChosenColumnsResponse>
                    ((service, request) => service.SetChosenColumns(request)));
        }

        /// <summary>
        /// The caller names the columns directly here instead of passing a GUI name. Sort and
        /// restriction arrays are converted to Services86 types, while the string arrays and paging
        /// integers are forwarded unchanged. The resulting item array is mapped back through
        /// ArchiveListItemConverter.
        /// </summary>
        public ArchiveListItem[] GetArchiveListByColumns(string providerName, string[] columns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize) {
            return ZenreTix.Services86.Converters.ArchiveListItemConverter.FromServices86(Execute(
                new OnPrepareRequest<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsRequest>(request =>
                {
                    request.ProviderName = providerName;
                    request.Columns = columns;
                    // Sort entries must pass through ArchiveOrderByInfoConverter because the
                    // request field uses the Services86 type, not
                    // ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo. The restriction conversion on
                    // the next line exists for the same reason.
                    request.SortOrder = ZenreTix.Services86.Converters.ArchiveOrderByInfoConverter.ToServices86(sortOrder);
                    request.Restriction = ZenreTix.Services86.Converters.ArchiveRestrictionInfoConverter.ToServices86(restriction);
                    request.Entities = entities;
                    request.Page = page;
                    // Page and pageSize are copied without any range check, so any value,
                    // including zero or a negative number, reaches the service as given.
                    request.PageSize = pageSize;
                }),
                new OnExecute<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsRequest, ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsResponse>
                    ((service, request) => service.GetArchiveListByColumns(request)))
                .Response);
        }

        /// <summary>
        /// Same request mapping as GetArchiveListByColumns, with Context added as the last field.
        /// It uses its own request and response types and its own service operation.
        /// </summary>
        public ArchiveListItem[] GetArchiveListByColumnsWithContext(string providerName, string[] columns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context) {
            return ZenreTix.Services86.Converters.ArchiveListItemConverter.FromServices86(Execute(
                new OnPrepareRequest<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithContextRequest>(request =>
                {
                    request.ProviderName = providerName;
                    request.Columns = columns;
                    request.SortOrder = ZenreTix.Services86.Converters.ArchiveOrderByInfoConverter.ToServices86(sortOrder);
                    request.Restriction = ZenreTix.Services86.Converters.ArchiveRestrictionInfoConverter.ToServices86(restriction);
                    request.Entities = entities;
                    request.Page = page;
                    request.PageSize = pageSize;
                    request.Context = context;
                }),
                new OnExecute<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithContextRequest, ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithContextResponse>
                    ((service, request) => service.GetArchiveListByColumnsWithContext(request)))
                .Response);
        }

        /// <summary>
        /// Here a GUI name is sent in place of an explicit column list. The sort, restriction,
        /// entity and paging arguments are handled exactly as in GetArchiveListByColumns.
        /// </summary>
        public ArchiveListItem[] GetArchiveList(string guiName, string providerName, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize) {
            return ZenreTix.Services86.Converters.ArchiveListItemConverter.FromServices86(Execute(
                new OnPrepareRequest<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListRequest>(request =>
                {
                    request.GuiName = guiName;
                    request.ProviderName = providerName;
                    request.SortOrder = ZenreTix.Services86.Converters.ArchiveOrderByInfoConverter.ToServices86(sortOrder);
                    request.Restriction = ZenreTix.Services86.Converters.ArchiveRestrictionInfoConverter.ToServices86(restriction);
                    request.Entities = entities;
                    request.Page = page;
                    request.PageSize = pageSize;
                }),
                new OnExecute<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListRequest, ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListResponse>
                    ((service, request) => service.GetArchiveList(request)))
                .Response);
        }

        /// <summary>
        /// GetArchiveList with an added Context field. The response is mapped through the same
        /// ArchiveListItemConverter.
        /// </summary>
        public ArchiveListItem[] GetArchiveListWithContext(string guiName, string providerName, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context) {
            return ZenreTix.Services86.Converters.ArchiveListItemConverter.FromServices86(Execute(
                new OnPrepareRequest<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListWithContextRequest>(request =>
                {
                    request.GuiName = guiName;
                    request.ProviderName = providerName;
                    request.SortOrder = ZenreTix.Services86.Converters.ArchiveOrderByInfoConverter.ToServices86(sortOrder);
                    request.Restriction = ZenreTix.Services86.Converters.ArchiveRestrictionInfoConverter.ToServices86(restriction);
                    request.Entities = entities;
                    request.Page = page;
                    request.PageSize = pageSize;
                    request.Context = context;
                }),
                new OnExecute<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListWithContextRequest, ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListWithContextResponse>
                    ((service, request) => service.GetArchiveListWithContext(request)))
                .Response);
        }

        /// <summary>
        /// Unlike the ByColumns variants, this returns an ArchiveListResult built by
        /// ArchiveListResultConverter, not a bare item array. It also forwards an options string
        /// unchanged alongside the usual columns, conversions and paging.
        /// </summary>
        public ArchiveListResult GetArchiveListByColumnsWithHeader(string providerName, string[] columns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options) {
            return ZenreTix.Services86.Converters.ArchiveListResultConverter.FromServices86(Execute(
                new OnPrepareRequest<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderRequest>(request =>
                {
                    request.ProviderName = providerName;
                    request.Columns = columns;
                    request.SortOrder = ZenreTix.Services86.Converters.ArchiveOrderByInfoConverter.ToServices86(sortOrder);
                    request.Restriction = ZenreTix.Services86.Converters.ArchiveRestrictionInfoConverter.ToServices86(restriction);
                    request.Entities = entities;
                    request.Page = page;
                    request.PageSize = pageSize;
                    request.Options = options;
                }),
                new OnExecute<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderRequest, ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderResponse>
                    ((service, request) => service.GetArchiveListByColumnsWithHeader(request)))
                .Response);
        }

        /// <summary>
        /// A parameterless call like GetActivityFilter, except that Response is already a string
        /// array and is returned without conversion.
        /// </summary>
        public string[] GetProviderNames() {
            return Execute(
                new OnPrepareRequest<ZenreTix.Services86.Wcf.WcfArchiveService.GetProviderNamesRequest>(request =>
                {
                }),
                new OnExecute<ZenreTix.Services86.Wcf.WcfArchiveService.GetProviderNamesRequest, ZenreTix.Services86.Wcf.WcfArchiveService.GetProviderNamesResponse>
                    ((service, request) => service.GetProviderNames(request)))
                .Response;
        }

        /// <summary>
        /// Combines the WithHeader and WithContext request shapes: both Options and Context are set
        /// after the paging fields. The result goes through ArchiveListResultConverter.
        /// </summary>
        public ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext(string providerName, string[] columns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options, string context) {
            return ZenreTix.Services86.Converters.ArchiveListResultConverter.FromServices86(Execute(
                new OnPrepareRequest<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextRequest>(request =>
                {
                    request.ProviderName = providerName;
                    request.Columns = columns;
                    request.SortOrder = ZenreTix.Services86.Converters.ArchiveOrderByInfoConverter.ToServices86(sortOrder);
                    request.Restriction = ZenreTix.Services86.Converters.ArchiveRestrictionInfoConverter.ToServices86(restriction);
                    request.Entities = entities;
                    request.Page = page;
                    request.PageSize = pageSize;
                    request.Options = options;
                    request.Context = context;
                }),
                new OnExecute<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextRequest, ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextResponse>
                    ((service, request) => service.GetArchiveListByColumnsWithHeaderWithContext(request)))
                .Response);
        }

        /// <summary>
        /// Provider name and context are forwarded unchanged. The Services86 column descriptions
        /// are mapped to ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo by ArchiveColumnInfoConverter.
        /// </summary>
        public ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] GetAvailableColumns(string providerName, string context) {
            return ZenreTix.Services86.Converters.ArchiveColumnInfoConverter.FromServices86(Execute(
                new OnPrepareRequest<ZenreTix.Services86.Wcf.WcfArchiveService.GetAvailableColumnsRequest>(request =>
                {
                    request.ProviderName = providerName;
                    request.Context = context;
                }),
                new OnExecute<ZenreTix.Services86.Wcf.WcfArchiveService.GetAvailableColumnsRequest, ZenreTix.Services86.Wcf.WcfArchiveService.GetAvailableColumnsResponse>
                    ((service, request) => service.GetAvailableColumns(request)))
                .Response);
        }

        /// <summary>
        /// Shaped like GetAvailableColumns, but it calls GetAvailableEntities and maps the response
        /// with MDOListItemConverter into MDOListItem values.
        /// </summary>
        public MDOListItem[] GetAvailableEntities(string providerName, string context) {
            return ZenreTix.Services86.Converters.MDOListItemConverter.FromServices86(Execute(
                new OnPrepareRequest<ZenreTix.Services86.Wcf.WcfArchiveService.GetAvailableEntitiesRequest>(request =>
                {
                    request.ProviderName = providerName;
                    request.Context = context;
                }),
                new OnExecute<ZenreTix.Services86.Wcf.WcfArchiveService.GetAvailableEntitiesRequest, ZenreTix.Services86.Wcf.WcfArchiveService.GetAvailableEntitiesResponse>
                    ((service, request) => service.GetAvailableEntities(request)))
                .Response);
        }

        /// <summary>
        /// In the methods suffixed 2, columns, sort order, restrictions and entities are single
        /// strings, and they are copied straight onto the request with no converter call. Any
        /// format they carry is defined by the caller and the service, not by this proxy.
        /// </summary>
        public ArchiveListItem[] GetArchiveListByColumns2(string providerName, string columns, string sortOrder, string restrictions, string entities, int page, int pageSize) {
            return ZenreTix.Services86.Converters.ArchiveListItemConverter.FromServices86(Execute(
                new OnPrepareRequest<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumns2Request>(request =>
                {
                    request.ProviderName = providerName;
                    request.Columns = columns;
                    request.SortOrder = sortOrder;
                    // This request type names the field Restrictions, while the other string-based
                    // variants assign to Restriction. The property name must match the request
                    // type used in this method.
                    request.Restrictions = restrictions;
                    request.Entities = entities;
                    request.Page = page;
                    request.PageSize = pageSize;
                }),
                new OnExecute<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumns2Request, ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumns2Response>
                    ((service, request) => service.GetArchiveListByColumns2(request)))
                .Response);
        }

        /// <summary>
        /// String-based counterpart of GetArchiveListByColumnsWithContext. All filter strings and
        /// Context pass through unchanged, and only the response is converted.
        /// </summary>
        public ArchiveListItem[] GetArchiveListByColumnsWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string context) {
            return ZenreTix.Services86.Converters.ArchiveListItemConverter.FromServices86(Execute(
                new OnPrepareRequest<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithContext2Request>(request =>
                {
                    request.ProviderName = providerName;
                    request.Columns = columns;
                    request.SortOrder = sortOrder;
                    request.Restriction = restriction;
                    request.Entities = entities;
                    request.Page = page;
                    request.PageSize = pageSize;
                    request.Context = context;
                }),
                new OnExecute<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithContext2Request, ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithContext2Response>
                    ((service, request) => service.GetArchiveListByColumnsWithContext2(request)))
                .Response);
        }

        /// <summary>
        /// String-based counterpart of GetArchiveList. The GUI name stands in for a column list,
        /// and sort, restriction and entity strings are forwarded without conversion.
        /// </summary>
        public ArchiveListItem[] GetArchiveList2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize) {
            return ZenreTix.Services86.Converters.ArchiveListItemConverter.FromServices86(Execute(
                new OnPrepareRequest<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveList2Request>(request =>
                {
                    request.GuiName = guiName;
                    request.ProviderName = providerName;
                    request.SortOrder = sortOrder;
                    request.Restriction = restriction;
                    request.Entities = entities;
                    request.Page = page;
                    request.PageSize = pageSize;
                }),
                new OnExecute<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveList2Request, ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveList2Response>
                    ((service, request) => service.GetArchiveList2(request)))
                .Response);
        }

        /// <summary>
        /// GetArchiveList2 with Context added. Only the item array in the response goes through
        /// ArchiveListItemConverter.
        /// </summary>
        public ArchiveListItem[] GetArchiveListWithContext2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize, string context) {
            return ZenreTix.Services86.Converters.ArchiveListItemConverter.FromServices86(Execute(
                new OnPrepareRequest<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListWithContext2Request>(request =>
                {
                    request.GuiName = guiName;
                    request.ProviderName = providerName;
                    request.SortOrder = sortOrder;
                    request.Restriction = restriction;
                    request.Entities = entities;
                    request.Page = page;
                    request.PageSize = pageSize;
                    request.Context = context;
                }),
                new OnExecute<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListWithContext2Request, ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListWithContext2Response>
                    ((service, request) => service.GetArchiveListWithContext2(request)))
                .Response);
        }

        /// <summary>
        /// String-based counterpart of GetArchiveListByColumnsWithHeader. It returns an
        /// ArchiveListResult, and the options string is forwarded like the other filter strings.
        /// </summary>
        public ArchiveListResult GetArchiveListByColumnsWithHeader2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options) {
            return ZenreTix.Services86.Converters.ArchiveListResultConverter.FromServices86(Execute(
                new OnPrepareRequest<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeader2Request>(request =>
                {
                    request.ProviderName = providerName;
                    request.Columns = columns;
                    request.SortOrder = sortOrder;
                    request.Restriction = restriction;
                    request.Entities = entities;
                    request.Page = page;
                    request.PageSize = pageSize;
                    request.Options = options;
                }),
                new OnExecute<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeader2Request, ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeader2Response>
                    ((service, request) => service.GetArchiveListByColumnsWithHeader2(request)))
                .Response);
        }

        /// <summary>
        /// String-based counterpart of GetArchiveListByColumnsWithHeaderWithContext. It sets
        /// Options and then Context, and converts only the result.
        /// </summary>
        public ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options, string context) {
            return ZenreTix.Services86.Converters.ArchiveListResultConverter.FromServices86(Execute(
                new OnPrepareRequest<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Request>(request =>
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
                }),
                new OnExecute<ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Request, ZenreTix.Services86.Wcf.WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Response>
                    ((service, request) => service.GetArchiveListByColumnsWithHeaderWithContext2(request)))
                .Response);
        }

        /// <summary>
        /// Throws NotSupportedException before any request is built, so none of the arguments are
        /// read and the service is not called. Code that receives this agent for Services86 has to
        /// handle the exception. The three V2 setters below behave the same way.
        /// </summary>
        public ArchiveConfiguration GetArchiveConfigurationV2(string guiName, string providerName, string context, string ownerKeys) {
            throw new NotSupportedException();
        }

        public void SetColumnWidthsV2(string guiName, string providerName, string context, string ownerKeys, string[] columnWidths) {
            throw new NotSupportedException();
        }

        public void SetChosenEntitiesV2(string guiName, string providerName, string context, string ownerKeys, string[] entities) {
            throw new NotSupportedException();
        }

        public void SetChosenColumnsV2(string guiName, string providerName, string context, string ownerKeys, string[] chosenColumns) {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Throws NotSupportedException without using any of its nine arguments, so an export
        /// cannot be requested through this Services86 proxy.
        /// </summary>
        public ExportArchiveResult ExportArchive(string providerName, string context, string[] desiredEntities, string[] columns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restrictions, string exportType, string[] selectedRowIds, int estimatedRowCount) {
            throw new NotSupportedException();
        }
    }
}
