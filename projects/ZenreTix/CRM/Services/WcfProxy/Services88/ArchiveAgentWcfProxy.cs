/*
 * Implements IArchiveAgent as a client of the Services88 WCF archive service. Each public method
 * fills one request object from its arguments and sends it through the matching IWcfArchiveService
 * operation by way of the inherited Execute. Where the interface returns a value, a converter
 * turns the reply's Response property into the caller's type. The alias on this line is how every
 * request and response type below is named, for example WcfArchiveService.GetArchiveListRequest.
 * The class declares no fields of its own, so its methods share no state here and need no order of
 * calls among themselves.
 */
using WcfArchiveService = ZenreTix.Services88.Wcf.WcfArchiveService;
using System.ServiceModel;

using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;

using ZenreTix.Services88;
using ZenreTix.Services88.Wcf;
using ZenreTix.Services88.Converters;
using ZenreTix.CRM.ArchiveLists;
using ArchiveColumnInfo = ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo;
using ArchiveOrderByInfo = ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo;
using ArchiveRestrictionInfo = ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// Used to display the business data in ZenreTix CRM
    /// </summary>
    [AgentRemote(typeof(IArchiveAgent), ServiceAgentVersion.Services88)]
    public class ArchiveAgentWcfProxy : SoWcfClient<IWcfArchiveService>, IArchiveAgent
    {
        #region IArchiveAgent Members

        /// <summary>
        /// Returns a default ArchiveListResult; the request carries no fields, so the first
        /// delegate is empty.
        /// </summary>
        public ArchiveListResult CreateDefaultArchiveListResult()
        {
            // Every call follows one pattern: the first delegate fills the request object and the
            // second sends it over the channel; Execute runs them in that order. Converters then
            // map the Services88 response into the caller's types, so a change to the remote
            // contract touches the converter, not this class.
            return ArchiveListResultConverter.FromServices88(
                Execute<WcfArchiveService.CreateDefaultArchiveListResultRequest,
                WcfArchiveService.CreateDefaultArchiveListResultResponse>(
                    delegate(WcfArchiveService.CreateDefaultArchiveListResultRequest request) { },
                    delegate(IWcfArchiveService service, WcfArchiveService.CreateDefaultArchiveListResultRequest request)
                        { return service.CreateDefaultArchiveListResult(request); }).Response);
        }

        /// <summary>
        /// Returns the activity filter as converted from the Services88 format; the request carries
        /// no fields.
        /// </summary>
        public ActivityFilter GetActivityFilter()
        {
            // The empty fill delegate leaves the request as Execute creates it, and only the
            // Response property of the returned object reaches the converter. SetActivityFilter
            // below goes the opposite way, through ToServices88.
            return ActivityFilterConverter.FromServices88(
                Execute<WcfArchiveService.GetActivityFilterRequest,
                WcfArchiveService.GetActivityFilterResponse>(
                    delegate(WcfArchiveService.GetActivityFilterRequest request) { },
                    delegate(IWcfArchiveService service, WcfArchiveService.GetActivityFilterRequest request)
                        { return service.GetActivityFilter(request); }).Response);
        }

        /// <summary>
        /// Sends the activity filter; the response is discarded because the interface method
        /// returns void.
        /// </summary>
        public void SetActivityFilter(ActivityFilter activityFilter)
        {
            // The response object returned by Execute is neither assigned nor returned, so nothing
            // from the reply reaches the caller. The two type arguments must still name the
            // matching SetActivityFilter request and response pair.
            Execute<WcfArchiveService.SetActivityFilterRequest,
                WcfArchiveService.SetActivityFilterResponse>(
                    delegate(WcfArchiveService.SetActivityFilterRequest request)
                    {
                        // The filter is converted into the Services88 shape here, inside the
                        // request delegate, so the conversion runs when Execute builds the request
                        // rather than when the method is entered.
                        request.ActivityFilter = ActivityFilterConverter.ToServices88(activityFilter);
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.SetActivityFilterRequest request)
                        { return service.SetActivityFilter(request); });
        }

        /// <summary>
        /// Sends the caller's group ids in one request and returns the response's int array
        /// untouched. No converter sits on either side, so an empty or null groupIds array goes
        /// into the request field exactly as given, and the array in Response is the result.
        /// </summary>
        public int[] GetGroupAssociateIds(int[] groupIds)
        {
            // The response array is returned without conversion because it is a plain int array on
            // both sides.
            return Execute<WcfArchiveService.GetGroupAssociateIdsRequest,
                WcfArchiveService.GetGroupAssociateIdsResponse>(
                    delegate(WcfArchiveService.GetGroupAssociateIdsRequest request)
                    {
                        // The anonymous method reads groupIds from the enclosing call, so the
                        // value used is the one the parameter holds when Execute runs this
                        // delegate.
                        request.GroupIds = groupIds;
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.GetGroupAssociateIdsRequest request)
                        { return service.GetGroupAssociateIds(request); }).Response;
        }

        /// <summary>
        /// Looks up an archive configuration by GUI name and provider name, with no context or
        /// owner keys.
        /// </summary>
        public ArchiveConfiguration GetArchiveConfiguration(string guiName, string providerName)
        {
            // The request carries only two keys. The converter receives the Response property, so
            // the caller gets an ArchiveConfiguration rather than the Services88 type. The
            // WithContext and V2 methods below return the same type through the same converter.
            return ArchiveConfigurationConverter.FromServices88(
                Execute<WcfArchiveService.GetArchiveConfigurationRequest,
                WcfArchiveService.GetArchiveConfigurationResponse>(
                    delegate(WcfArchiveService.GetArchiveConfigurationRequest request)
                    {
                        // guiName and providerName go into fields of the same names. Neither is
                        // checked or trimmed here, so null or empty strings are sent as given.
                        request.GuiName = guiName;
                        request.ProviderName = providerName;
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.GetArchiveConfigurationRequest request)
                        { return service.GetArchiveConfiguration(request); }).Response);
        }

        /// <summary>
        /// Same as GetArchiveConfiguration but also sends a context string.
        /// </summary>
        public ArchiveConfiguration GetArchiveConfigurationWithContext(string guiName, string providerName, string context)
        {
            // Although it shares two fields with GetArchiveConfiguration, this method builds its
            // own request type and calls a different operation. A change to one of the two paths
            // therefore does not reach the other.
            return ArchiveConfigurationConverter.FromServices88(
                Execute<WcfArchiveService.GetArchiveConfigurationWithContextRequest,
                WcfArchiveService.GetArchiveConfigurationWithContextResponse>(
                    delegate(WcfArchiveService.GetArchiveConfigurationWithContextRequest request)
                    {
                        request.GuiName = guiName;
                        request.ProviderName = providerName;
                        // Context is the only field this request adds over
                        // GetArchiveConfiguration, and it is sent as a plain string with no
                        // conversion.
                        request.Context = context;
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.GetArchiveConfigurationWithContextRequest request)
                        { return service.GetArchiveConfigurationWithContext(request); }).Response);
        }

        /// <summary>
        /// Column widths are keyed by GUI name only; the V2 form also sends provider, context and
        /// owner keys.
        /// </summary>
        public void SetColumnWidths(string guiName, string[] columnWidths)
        {
            // As in every setter in this class, the result of Execute is dropped, so the caller
            // gets no value back. The widths array is forwarded without conversion.
            Execute<WcfArchiveService.SetColumnWidthsRequest,
                WcfArchiveService.SetColumnWidthsResponse>(
                    delegate(WcfArchiveService.SetColumnWidthsRequest request)
                    {
                        // Only the GUI name keys the widths in this form. Two callers with the
                        // same guiName but different providers send identical keys here.
                        request.GuiName = guiName;
                        // Each width travels as a string element, and no parsing or validation of
                        // the width values happens on this side.
                        request.ColumnWidths = columnWidths;
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.SetColumnWidthsRequest request)
                        { return service.SetColumnWidths(request); });
        }

        /// <summary>
        /// Stores the chosen entities for one GUI name and provider; the array is sent unconverted.
        /// </summary>
        public void SetChosenEntities(string guiName, string providerName, string[] entities)
        {
            // Keyed by the same two fields that GetArchiveConfiguration sends, GuiName and
            // ProviderName, with the entity names added as a string array.
            Execute<WcfArchiveService.SetChosenEntitiesRequest,
                WcfArchiveService.SetChosenEntitiesResponse>(
                    delegate(WcfArchiveService.SetChosenEntitiesRequest request)
                    {
                        request.GuiName = guiName;
                        request.ProviderName = providerName;
                        // entities is assigned from the caller's argument, and both an empty array
                        // and a null one are passed on without a check.
                        request.Entities = entities;
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.SetChosenEntitiesRequest request)
                        { return service.SetChosenEntities(request); });
        }

        /// <summary>
        /// Stores the chosen columns for one GUI name and provider; the array is sent unconverted.
        /// </summary>
        public void SetChosenColumns(string guiName, string providerName, string[] chosenColumns)
        {
            // Mirrors SetChosenEntities field for field, except that the array goes into
            // ChosenColumns. The two methods call separate operations, so setting one does not
            // send the other.
            Execute<WcfArchiveService.SetChosenColumnsRequest,
                WcfArchiveService.SetChosenColumnsResponse>(
                    delegate(WcfArchiveService.SetChosenColumnsRequest request)
                    {
                        request.GuiName = guiName;
                        request.ProviderName = providerName;
                        // The column names are sent in the order the caller gives them; nothing
                        // here sorts them or removes duplicates.
                        request.ChosenColumns = chosenColumns;
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.SetChosenColumnsRequest request)
                        { return service.SetChosenColumns(request); });
        }

        /// <summary>
        /// The V2 form adds owner keys to the context; it reaches a separate remote operation and
        /// does not fall back to the shorter overloads.
        /// </summary>
        public ArchiveConfiguration GetArchiveConfigurationV2(string guiName, string providerName, string context, string ownerKeys)
        {
            // Four string keys are sent: GuiName, ProviderName, Context and OwnerKeys. ownerKeys
            // is a single string that is not split or parsed here, so this class does not check
            // any format inside it.
            return ArchiveConfigurationConverter.FromServices88(
                Execute<WcfArchiveService.GetArchiveConfigurationV2Request,
                WcfArchiveService.GetArchiveConfigurationV2Response>(
                    delegate(WcfArchiveService.GetArchiveConfigurationV2Request request)
                    {
                        request.GuiName = guiName;
                        request.ProviderName = providerName;
                        request.Context = context;
                        // OwnerKeys is the only field that separates this request from
                        // GetArchiveConfigurationWithContext; the other three are filled the same
                        // way.
                        request.OwnerKeys = ownerKeys;
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.GetArchiveConfigurationV2Request request)
                        { return service.GetArchiveConfigurationV2(request); }).Response);
        }

        /// <summary>
        /// V2 form of SetColumnWidths, keyed additionally by provider, context and owner keys.
        /// </summary>
        public void SetColumnWidthsV2(string guiName, string providerName, string context, string ownerKeys, string[] columnWidths)
        {
            // Sends the same four key fields as GetArchiveConfigurationV2, followed by the widths
            // array, to its own V2 operation.
            Execute<WcfArchiveService.SetColumnWidthsV2Request,
                WcfArchiveService.SetColumnWidthsV2Response>(
                    delegate(WcfArchiveService.SetColumnWidthsV2Request request)
                    {
                        request.GuiName = guiName;
                        request.ProviderName = providerName;
                        request.Context = context;
                        request.OwnerKeys = ownerKeys;
                        // Unlike SetColumnWidths, this request also carries ProviderName, so
                        // widths sent here and widths sent through the older form travel with
                        // different sets of key fields.
                        request.ColumnWidths = columnWidths;
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.SetColumnWidthsV2Request request)
                        { return service.SetColumnWidthsV2(request); });
        }

        /// <summary>
        /// V2 form of SetChosenEntities, keyed additionally by context and owner keys.
        /// </summary>
        public void SetChosenEntitiesV2(string guiName, string providerName, string context, string ownerKeys, string[] entities)
        {
            Execute<WcfArchiveService.SetChosenEntitiesV2Request,
                WcfArchiveService.SetChosenEntitiesV2Response>(
                    delegate(WcfArchiveService.SetChosenEntitiesV2Request request)
                    {
                        request.GuiName = guiName;
                        request.ProviderName = providerName;
                        request.Context = context;
                        request.OwnerKeys = ownerKeys;
                        // entities is forwarded as the caller's string array with no conversion,
                        // the same as in SetChosenEntities.
                        request.Entities = entities;
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.SetChosenEntitiesV2Request request)
                        { return service.SetChosenEntitiesV2(request); });
        }

        /// <summary>
        /// V2 form of SetChosenColumns, keyed additionally by context and owner keys.
        /// </summary>
        public void SetChosenColumnsV2(string guiName, string providerName, string context, string ownerKeys, string[] chosenColumns)
        {
            // Same five-field shape as SetChosenEntitiesV2. Only the array field name,
            // ChosenColumns, and the operation called are different.
            Execute<WcfArchiveService.SetChosenColumnsV2Request,
                WcfArchiveService.SetChosenColumnsV2Response>(
                    delegate(WcfArchiveService.SetChosenColumnsV2Request request)
                    {
                        request.GuiName = guiName;
                        request.ProviderName = providerName;
                        request.Context = context;
                        request.OwnerKeys = ownerKeys;
                        // chosenColumns goes through unchanged; a null array is not replaced by an
                        // empty one here.
                        request.ChosenColumns = chosenColumns;
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.SetChosenColumnsV2Request request)
                        { return service.SetChosenColumnsV2(request); });
        }

        /// <summary>
        /// Page and pageSize are forwarded unchanged; any paging rules are applied by the remote
        /// service.
        /// </summary>
        public ArchiveListItem[] GetArchiveListByColumns(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize)
        {
            // The list items come back in the Services88 form and are mapped by
            // ArchiveListItemConverter. Every method in this class that returns ArchiveListItem[]
            // uses this same converter.
            return ArchiveListItemConverter.FromServices88(
                Execute<WcfArchiveService.GetArchiveListByColumnsRequest,
                WcfArchiveService.GetArchiveListByColumnsResponse>(
                    delegate(WcfArchiveService.GetArchiveListByColumnsRequest request)
                    {
                        request.ProviderName = providerName;
                        // columns is a string array sent as is and names the columns explicitly.
                        // GetArchiveList, by contrast, has no Columns field and sends a GuiName
                        // instead.
                        request.Columns = columns;
                        // Sort order and restrictions are typed arrays that need conversion to the
                        // Services88 types, while the columns and entities string arrays are
                        // passed through as they are.
                        request.SortOrder = ArchiveOrderByInfoConverter.ToServices88(sortOrder);
                        // The field is Restriction, singular, in every typed list query.
                        // ExportArchive and GetArchiveListByColumns2 use Restrictions instead.
                        request.Restriction = ArchiveRestrictionInfoConverter.ToServices88(restriction);
                        request.Entities = entities;
                        // page and pageSize are copied as they are. A call with page 3 and
                        // pageSize 25 sends exactly 3 and 25, because no row offset is computed on
                        // this side.
                        request.Page = page;
                        request.PageSize = pageSize;
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumnsRequest request)
                        { return service.GetArchiveListByColumns(request); }).Response);
        }

        /// <summary>
        /// Same query as GetArchiveListByColumns with an added context string.
        /// </summary>
        public ArchiveListItem[] GetArchiveListByColumnsWithContext(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context)
        {
            // Builds the same seven fields as GetArchiveListByColumns, in the same way, and adds
            // Context. It calls GetArchiveListByColumnsWithContext on the service, not the shorter
            // operation.
            return ArchiveListItemConverter.FromServices88(
                Execute<WcfArchiveService.GetArchiveListByColumnsWithContextRequest,
                WcfArchiveService.GetArchiveListByColumnsWithContextResponse>(
                    delegate(WcfArchiveService.GetArchiveListByColumnsWithContextRequest request)
                    {
                        request.ProviderName = providerName;
                        request.Columns = columns;
                        // Every method here that takes typed sort and restriction arrays uses
                        // these same two converters, so a change to either Services88 type affects
                        // all of those methods together.
                        request.SortOrder = ArchiveOrderByInfoConverter.ToServices88(sortOrder);
                        request.Restriction = ArchiveRestrictionInfoConverter.ToServices88(restriction);
                        request.Entities = entities;
                        request.Page = page;
                        request.PageSize = pageSize;
                        // Context is a plain string set last; the fields before it match
                        // GetArchiveListByColumns one for one.
                        request.Context = context;
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumnsWithContextRequest request)
                        { return service.GetArchiveListByColumnsWithContext(request); }).Response);
        }

        /// <summary>
        /// Selects columns through the GUI name's stored configuration instead of an explicit
        /// column list.
        /// </summary>
        public ArchiveListItem[] GetArchiveList(string guiName, string providerName, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize)
        {
            return ArchiveListItemConverter.FromServices88(
                Execute<WcfArchiveService.GetArchiveListRequest,
                WcfArchiveService.GetArchiveListResponse>(
                    delegate(WcfArchiveService.GetArchiveListRequest request)
                    {
                        // guiName is sent first, followed by the same provider, sort, restriction,
                        // entity and paging fields as GetArchiveListByColumns, but with no Columns
                        // field.
                        request.GuiName = guiName;
                        request.ProviderName = providerName;
                        request.SortOrder = ArchiveOrderByInfoConverter.ToServices88(sortOrder);
                        request.Restriction = ArchiveRestrictionInfoConverter.ToServices88(restriction);
                        request.Entities = entities;
                        request.Page = page;
                        // pageSize is sent unchanged; a zero or negative value is neither rejected
                        // nor clamped here.
                        request.PageSize = pageSize;
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.GetArchiveListRequest request)
                        { return service.GetArchiveList(request); }).Response);
        }

        /// <summary>
        /// Same as GetArchiveList with an added context string.
        /// </summary>
        public ArchiveListItem[] GetArchiveListWithContext(string guiName, string providerName, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context)
        {
            // Same fields as GetArchiveList plus Context, sent to the GetArchiveListWithContext
            // operation. The results go through the same item converter.
            return ArchiveListItemConverter.FromServices88(
                Execute<WcfArchiveService.GetArchiveListWithContextRequest,
                WcfArchiveService.GetArchiveListWithContextResponse>(
                    delegate(WcfArchiveService.GetArchiveListWithContextRequest request)
                    {
                        request.GuiName = guiName;
                        request.ProviderName = providerName;
                        request.SortOrder = ArchiveOrderByInfoConverter.ToServices88(sortOrder);
                        request.Restriction = ArchiveRestrictionInfoConverter.ToServices88(restriction);
                        request.Entities = entities;
                        request.Page = page;
                        request.PageSize = pageSize;
                        // context is not checked, so a null argument reaches the request as null.
                        request.Context = context;
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.GetArchiveListWithContextRequest request)
                        { return service.GetArchiveListWithContext(request); }).Response);
        }

        /// <summary>
        /// Returns an ArchiveListResult instead of bare items; the options string is passed through
        /// to the service as is.
        /// </summary>
        public ArchiveListResult GetArchiveListByColumnsWithHeader(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options)
        {
            // The reply is mapped with ArchiveListResultConverter, which
            // CreateDefaultArchiveListResult also uses, rather than the item converter used by the
            // plain list queries.
            return ArchiveListResultConverter.FromServices88(
                Execute<WcfArchiveService.GetArchiveListByColumnsWithHeaderRequest,
                WcfArchiveService.GetArchiveListByColumnsWithHeaderResponse>(
                    delegate(WcfArchiveService.GetArchiveListByColumnsWithHeaderRequest request)
                    {
                        request.ProviderName = providerName;
                        request.Columns = columns;
                        request.SortOrder = ArchiveOrderByInfoConverter.ToServices88(sortOrder);
                        request.Restriction = ArchiveRestrictionInfoConverter.ToServices88(restriction);
                        request.Entities = entities;
                        request.Page = page;
                        request.PageSize = pageSize;
                        // options is a single string forwarded as is, and this class does not
                        // parse any flags or format within it.
                        request.Options = options;
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumnsWithHeaderRequest request)
                        { return service.GetArchiveListByColumnsWithHeader(request); }).Response);
        }

        /// <summary>
        /// The provider names are returned as a plain string array with no conversion.
        /// </summary>
        public string[] GetProviderNames()
        {
            // With an empty fill delegate and no converter, the only work done here is the round
            // trip, and the Response array is returned to the caller directly.
            return Execute<WcfArchiveService.GetProviderNamesRequest,
                WcfArchiveService.GetProviderNamesResponse>(
                    delegate(WcfArchiveService.GetProviderNamesRequest request) { },
                    delegate(IWcfArchiveService service, WcfArchiveService.GetProviderNamesRequest request)
                        { return service.GetProviderNames(request); }).Response;
        }

        /// <summary>
        /// Header variant with both options and context.
        /// </summary>
        public ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext(string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options, string context)
        {
            // Combines the Options field of GetArchiveListByColumnsWithHeader with the Context
            // field of the WithContext queries. It maps the reply with the result converter, so it
            // returns an ArchiveListResult.
            return ArchiveListResultConverter.FromServices88(
                Execute<WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextRequest,
                WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextResponse>(
                    delegate(WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextRequest request)
                    {
                        request.ProviderName = providerName;
                        request.Columns = columns;
                        request.SortOrder = ArchiveOrderByInfoConverter.ToServices88(sortOrder);
                        request.Restriction = ArchiveRestrictionInfoConverter.ToServices88(restriction);
                        request.Entities = entities;
                        request.Page = page;
                        request.PageSize = pageSize;
                        // Options and Context are independent strings, and this code accepts
                        // either one as null or empty.
                        request.Options = options;
                        request.Context = context;
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextRequest request)
                        { return service.GetArchiveListByColumnsWithHeaderWithContext(request); }).Response);
        }

        /// <summary>
        /// Lists the columns one provider offers in the given context.
        /// </summary>
        public ArchiveColumnInfo[] GetAvailableColumns(string providerName, string context)
        {
            // Only providerName and context are sent. The ArchiveColumnInfo in the return type is
            // the ZenreTix.CRM.ArchiveLists type named by the alias among the usings.
            return ArchiveColumnInfoConverter.FromServices88(
                Execute<WcfArchiveService.GetAvailableColumnsRequest,
                WcfArchiveService.GetAvailableColumnsResponse>(
                    delegate(WcfArchiveService.GetAvailableColumnsRequest request)
                    {
                        request.ProviderName = providerName;
                        request.Context = context;
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.GetAvailableColumnsRequest request)
                        { return service.GetAvailableColumns(request); }).Response);
        }

        /// <summary>
        /// Lists the entities one provider offers in the given context, as MDOListItem values.
        /// </summary>
        public MDOListItem[] GetAvailableEntities(string providerName, string context)
        {
            // Uses the same two-field request as GetAvailableColumns, but a separate operation and
            // a separate converter, MDOListItemConverter, handle the reply.
            return MDOListItemConverter.FromServices88(
                Execute<WcfArchiveService.GetAvailableEntitiesRequest,
                WcfArchiveService.GetAvailableEntitiesResponse>(
                    delegate(WcfArchiveService.GetAvailableEntitiesRequest request)
                    {
                        request.ProviderName = providerName;
                        request.Context = context;
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.GetAvailableEntitiesRequest request)
                        { return service.GetAvailableEntities(request); }).Response);
        }

        /// <summary>
        /// The "2" variants take columns, sort order, restrictions and entities as single strings
        /// and send them unparsed, so their format is defined by the remote service. Note that this
        /// request's field is named Restrictions, while the other "2" variants use Restriction.
        /// </summary>
        public ArchiveListItem[] GetArchiveListByColumns2(string providerName, string columns, string sortOrder, string restrictions, string entities, int page, int pageSize)
        {
            // Only the reply passes through a converter here; the request side is plain field
            // assignment, with no ToServices88 call.
            return ArchiveListItemConverter.FromServices88(
                Execute<WcfArchiveService.GetArchiveListByColumns2Request,
                WcfArchiveService.GetArchiveListByColumns2Response>(
                    delegate(WcfArchiveService.GetArchiveListByColumns2Request request)
                    {
                        request.ProviderName = providerName;
                        request.Columns = columns;
                        request.SortOrder = sortOrder;
                        request.Restrictions = restrictions;
                        request.Entities = entities;
                        // page and pageSize are the only arguments that are not strings, and they
                        // are forwarded as ints just as in the typed form.
                        request.Page = page;
                        request.PageSize = pageSize;
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumns2Request request)
                        { return service.GetArchiveListByColumns2(request); }).Response);
        }

        /// <summary>
        /// String-encoded form of GetArchiveListByColumnsWithContext.
        /// </summary>
        public ArchiveListItem[] GetArchiveListByColumnsWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string context)
        {
            // Same fields as GetArchiveListByColumns2 plus Context, except that the restriction
            // string goes into Restriction rather than Restrictions.
            return ArchiveListItemConverter.FromServices88(
                Execute<WcfArchiveService.GetArchiveListByColumnsWithContext2Request,
                WcfArchiveService.GetArchiveListByColumnsWithContext2Response>(
                    delegate(WcfArchiveService.GetArchiveListByColumnsWithContext2Request request)
                    {
                        request.ProviderName = providerName;
                        request.Columns = columns;
                        request.SortOrder = sortOrder;
                        request.Restriction = restriction;
                        request.Entities = entities;
                        request.Page = page;
                        request.PageSize = pageSize;
                        request.Context = context;
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumnsWithContext2Request request)
                        { return service.GetArchiveListByColumnsWithContext2(request); }).Response);
        }

        /// <summary>
        /// String-encoded form of GetArchiveList.
        /// </summary>
        public ArchiveListItem[] GetArchiveList2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize)
        {
            // Keyed by guiName like GetArchiveList, but sort order, restriction and entities are
            // single strings instead of typed arrays.
            return ArchiveListItemConverter.FromServices88(
                Execute<WcfArchiveService.GetArchiveList2Request,
                WcfArchiveService.GetArchiveList2Response>(
                    delegate(WcfArchiveService.GetArchiveList2Request request)
                    {
                        request.GuiName = guiName;
                        request.ProviderName = providerName;
                        request.SortOrder = sortOrder;
                        // restriction is a string passed as is; this code neither builds nor
                        // escapes its contents.
                        request.Restriction = restriction;
                        request.Entities = entities;
                        request.Page = page;
                        request.PageSize = pageSize;
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.GetArchiveList2Request request)
                        { return service.GetArchiveList2(request); }).Response);
        }

        /// <summary>
        /// String-encoded form of GetArchiveListWithContext.
        /// </summary>
        public ArchiveListItem[] GetArchiveListWithContext2(string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize, string context)
        {
            // A string-encoded list query with both GuiName and Context, sent to
            // GetArchiveListWithContext2. The reply goes through the item converter.
            return ArchiveListItemConverter.FromServices88(
                Execute<WcfArchiveService.GetArchiveListWithContext2Request,
                WcfArchiveService.GetArchiveListWithContext2Response>(
                    delegate(WcfArchiveService.GetArchiveListWithContext2Request request)
                    {
                        request.GuiName = guiName;
                        request.ProviderName = providerName;
                        request.SortOrder = sortOrder;
                        request.Restriction = restriction;
                        request.Entities = entities;
                        request.Page = page;
                        request.PageSize = pageSize;
                        request.Context = context;
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.GetArchiveListWithContext2Request request)
                        { return service.GetArchiveListWithContext2(request); }).Response);
        }

        /// <summary>
        /// String-encoded form of GetArchiveListByColumnsWithHeader.
        /// </summary>
        public ArchiveListResult GetArchiveListByColumnsWithHeader2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options)
        {
            // Returns an ArchiveListResult through the result converter, so callers get the same
            // result type as from the typed header query even though every query argument here is
            // a string.
            return ArchiveListResultConverter.FromServices88(
                Execute<WcfArchiveService.GetArchiveListByColumnsWithHeader2Request,
                WcfArchiveService.GetArchiveListByColumnsWithHeader2Response>(
                    delegate(WcfArchiveService.GetArchiveListByColumnsWithHeader2Request request)
                    {
                        request.ProviderName = providerName;
                        request.Columns = columns;
                        request.SortOrder = sortOrder;
                        request.Restriction = restriction;
                        request.Entities = entities;
                        request.Page = page;
                        request.PageSize = pageSize;
                        // Options is forwarded as given, as in the typed header query.
                        request.Options = options;
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumnsWithHeader2Request request)
                        { return service.GetArchiveListByColumnsWithHeader2(request); }).Response);
        }

        /// <summary>
        /// String-encoded form of GetArchiveListByColumnsWithHeaderWithContext.
        /// </summary>
        public ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext2(string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options, string context)
        {
            // The fullest string-encoded query: columns, sort order, restriction, entities,
            // paging, options and context all go into one request.
            return ArchiveListResultConverter.FromServices88(
                Execute<WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Request,
                WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Response>(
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
                        request.Context = context;
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Request request)
                        { return service.GetArchiveListByColumnsWithHeaderWithContext2(request); }).Response);
        }

        /// <summary>
        /// Exports an archive list. The sort order and restrictions are converted just as in the
        /// list queries, while selectedRowIds and estimatedRowCount are forwarded unchanged for the
        /// service to interpret.
        /// </summary>
        public ExportArchiveResult ExportArchive(string providerName, string context, string[] desiredEntities, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restrictions, string exportType, string[] selectedRowIds, int estimatedRowCount)
        {
            // The reply is mapped by ExportArchiveResultConverter, which no other method in this
            // class uses, and becomes an ExportArchiveResult.
            return ExportArchiveResultConverter.FromServices88(
                Execute<WcfArchiveService.ExportArchiveRequest,
                WcfArchiveService.ExportArchiveResponse>(
                    delegate(WcfArchiveService.ExportArchiveRequest request)
                    {
                        request.ProviderName = providerName;
                        request.Context = context;
                        // desiredEntities goes into DesiredEntities, not into the Entities field
                        // the list queries use. columns is an explicit string array, as in
                        // GetArchiveListByColumns.
                        request.DesiredEntities = desiredEntities;
                        request.Columns = columns;
                        request.SortOrder = ArchiveOrderByInfoConverter.ToServices88(sortOrder);
                        // The request field is Restrictions, plural, as in
                        // GetArchiveListByColumns2, while the typed list queries set Restriction.
                        // The converter is the same one those queries use.
                        request.Restrictions = ArchiveRestrictionInfoConverter.ToServices88(restrictions);
                        // exportType is a free string, and the accepted values are not checked
                        // here.
                        request.ExportType = exportType;
                        request.SelectedRowIds = selectedRowIds;
                        // estimatedRowCount is sent as the caller's int. For example, 1200 is sent
                        // as 1200 whatever the number of selectedRowIds, because nothing here
                        // compares the two.
                        request.EstimatedRowCount = estimatedRowCount;
                    },
                    delegate(IWcfArchiveService service, WcfArchiveService.ExportArchiveRequest request)
                        { return service.ExportArchive(request); }).Response);
        }

        #endregion
    }
}
