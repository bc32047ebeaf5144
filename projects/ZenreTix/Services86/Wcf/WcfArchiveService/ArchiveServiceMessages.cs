
/*
 * Defines the wrapped WCF message contracts for an archive service. Each operation has a request
 * class derived from SoWcfAuthenticatedRequest, whose WrapperName is the operation name, and a
 * response class derived from SoWcfResponse, whose WrapperName adds "Response". Requests carry
 * their arguments as body members, serialized in ascending Order inside the wrapper element;
 * replies that return data carry one member named Response at Order 0. Every wrapper and member
 * uses the same XML namespace, and the peer matches elements by that namespace plus the element
 * name. The "2" variants send columns, sort order, restrictions and entities as single strings
 * instead of typed arrays. The "WithContext" variants add a Context string as their last member.
 */
namespace ZenreTix.Services86.Wcf.WcfArchiveService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultArchiveListResultResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultArchiveListResultResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This is the only body member of the CreateDefaultArchiveListResult reply. Order 0 puts
        /// it first inside the wrapper element. The element name comes from the field name, so
        /// renaming the field renames the XML element and breaks peers that expect "Response". The
        /// matching request class has no body members of its own.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListResult Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActivityFilterResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetActivityFilterResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This carries the ActivityFilter returned by GetActivityFilter. The GetActivityFilter
        /// request declares no body members, so the only input is whatever the authenticated base
        /// request class contributes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ActivityFilter Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveConfigurationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveConfigurationResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This carries the configuration for the GuiName and ProviderName pair sent in
        /// GetArchiveConfigurationRequest. The member type is the same as in the WithContext reply,
        /// so callers of either operation can handle the result the same way.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveConfiguration Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveConfigurationWithContextResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveConfigurationWithContextResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This reply is identical in shape to GetArchiveConfigurationResponse and differs only in
        /// its wrapper name. The request side differs only by the extra Context member, which is
        /// sent at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveConfiguration Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveList2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveList2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The string-based GetArchiveList2 request still returns the same ArchiveListItem array
        /// type as GetArchiveList. Only the way the query is expressed on the way in changes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumns2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListByColumns2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This carries the rows for GetArchiveListByColumns2. Its request names the columns in a
        /// single Columns string, while the non-2 request uses a string array; the reply type is
        /// the same for both.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListByColumnsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This carries the rows for GetArchiveListByColumns. The request chooses columns
        /// explicitly through its Columns array rather than through a GuiName.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithContext2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithContext2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This carries the rows for the context-aware, string-parameter column query. The reply
        /// has the same item-array shape as every other non-header list reply in this namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithContextResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithContextResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This carries the rows for GetArchiveListByColumnsWithContext. The reply has exactly the
        /// same shape as the reply without context; the Context value only affects the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithHeader2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithHeader2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The WithHeader operations reply with an ArchiveListResult instead of a bare item array.
        /// It is the same type returned by CreateDefaultArchiveListResult, so both calls can feed
        /// the same handling code.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListResult Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithHeaderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithHeaderResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This carries the ArchiveListResult for GetArchiveListByColumnsWithHeader, whose request
        /// adds an Options string at Order 7 after paging.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListResult Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithHeaderWithContext2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithHeaderWithContext2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This carries the ArchiveListResult for the header query that uses string parameters and
        /// a context. That request has the most members here: Options at Order 7 and Context at
        /// Order 8.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListResult Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithHeaderWithContextResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithHeaderWithContextResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This carries the ArchiveListResult for GetArchiveListByColumnsWithHeaderWithContext. Its
        /// request keeps Options at Order 7 and places Context last, at Order 8.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListResult Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This carries the rows for GetArchiveList. That request picks its layout by GuiName and
        /// ProviderName instead of an explicit column list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListWithContext2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListWithContext2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This carries the rows for GetArchiveListWithContext2. The reply has the same type as the
        /// other GuiName-based list replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListWithContextResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListWithContextResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This carries the rows for GetArchiveListWithContext. The reply has the same shape as
        /// GetArchiveListResponse; only the request adds Context at Order 7.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvailableColumnsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAvailableColumnsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This returns column descriptions as ArchiveColumnInfo items for the ProviderName and
        /// Context sent in GetAvailableColumnsRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveColumnInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvailableEntitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAvailableEntitiesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This returns MDOListItem entries for the ProviderName and Context sent in
        /// GetAvailableEntitiesRequest. The Entities members of the list requests are plain
        /// strings, not this item type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public MDOListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroupAssociateIdsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetGroupAssociateIdsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This returns plain integers for the GroupIds array sent in GetGroupAssociateIdsRequest.
        /// Nothing in this contract ties the length or order of the reply to the request array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProviderNamesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProviderNamesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This returns provider names as strings. The ProviderName members of the other requests
        /// are single strings of the same kind, but no check in these classes links the two.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultArchiveListResult", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultArchiveListResultRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActivityFilter", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetActivityFilterRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetActivityFilter", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetActivityFilterRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the filter the caller sends. The type is written with the full
        /// ZenreTix.Services86 name, and the element is named "ActivityFilter" after the field. The
        /// reply class, SetActivityFilterResponse, has no body members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ActivityFilter ActivityFilter;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroupAssociateIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetGroupAssociateIdsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only argument of GetGroupAssociateIds. It is an int array serialized as one
        /// element at Order 0 inside the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] GroupIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveConfiguration", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveConfigurationRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the first argument of GetArchiveConfiguration. Order 0 means it must come before
        /// ProviderName in the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string GuiName;
        /// <summary>
        /// This is the second argument. Order 1 places it after GuiName; swapping the Order values
        /// would reorder the XML elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveConfigurationWithContext", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveConfigurationWithContextRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same name and position as in GetArchiveConfigurationRequest, so the two
        /// requests serialize identically up to Context.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string GuiName;
        /// <summary>
        /// This stays at Order 1, matching the context-free request, so the shared prefix of the
        /// two messages is unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;
        /// <summary>
        /// This is the only member that GetArchiveConfigurationRequest lacks. Order 2 makes it the
        /// last element in the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetColumnWidths", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetColumnWidthsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the first argument of SetColumnWidths. Unlike SetChosenEntities and
        /// SetChosenColumns, this request sends no ProviderName.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string GuiName;
        /// <summary>
        /// The widths are sent as strings, not numbers, so any parsing happens on the receiving
        /// side. The reply class, SetColumnWidthsResponse, declares no body members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string[] ColumnWidths;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetChosenEntities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetChosenEntitiesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the first argument of SetChosenEntities. GuiName and ProviderName come at Orders
        /// 0 and 1, the same as in the configuration requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string GuiName;
        /// <summary>
        /// This is the second argument, at Order 1, placed before the Entities array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;
        /// <summary>
        /// This carries the entity names as a string array at Order 2. The reply class,
        /// SetChosenEntitiesResponse, has no body members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string[] Entities;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetChosenColumns", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetChosenColumnsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the first argument of SetChosenColumns. The member layout mirrors
        /// SetChosenEntitiesRequest, with ChosenColumns in place of Entities.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string GuiName;
        /// <summary>
        /// This is the second argument, at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;
        /// <summary>
        /// This carries the chosen column names as a string array at Order 2. The reply class,
        /// SetChosenColumnsResponse, has no body members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string[] ChosenColumns;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumns", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListByColumnsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request has no GuiName, so ProviderName opens the body at Order 0. The columns are
        /// then given explicitly instead of being taken from a stored layout.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ProviderName;
        /// <summary>
        /// These are the columns to return, as a typed string array at Order 1. The "2" variant
        /// sends this as one string instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string[] Columns;
        /// <summary>
        /// This gives sort keys as ArchiveOrderByInfo items at Order 2. It comes before
        /// Restriction, and the Order values fix that sequence in the XML.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public ZenreTix.Services86.ArchiveOrderByInfo[] SortOrder;
        /// <summary>
        /// This gives filter conditions as ArchiveRestrictionInfo items at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public ZenreTix.Services86.ArchiveRestrictionInfo[] Restriction;
        /// <summary>
        /// This gives entity names as a string array at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string[] Entities;
        /// <summary>
        /// Page is a value type, so it is always written, even when the caller leaves it at 0.
        /// Nothing in this class checks its range.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int Page;
        /// <summary>
        /// This is written at Order 6, directly after Page. Like Page, it is an int with no range
        /// check in this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=6)]
        public int PageSize;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithContext", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithContextRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The first seven members match GetArchiveListByColumnsRequest in name, type and Order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ProviderName;
        /// <summary>
        /// This is the same typed column array at Order 1 as in the version without context.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string[] Columns;
        /// <summary>
        /// This is the same ArchiveOrderByInfo array at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public ZenreTix.Services86.ArchiveOrderByInfo[] SortOrder;
        /// <summary>
        /// This is the same ArchiveRestrictionInfo array at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public ZenreTix.Services86.ArchiveRestrictionInfo[] Restriction;
        /// <summary>
        /// This is the entity name array at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string[] Entities;
        /// <summary>
        /// This is the page value at Order 5. It is always serialized because it is an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int Page;
        /// <summary>
        /// This is the page size at Order 6, just before Context.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=6)]
        public int PageSize;
        /// <summary>
        /// This is the only addition over the version without context. Order 7 puts it after all
        /// the paging members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=7)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request selects the list by GuiName instead of a Columns member; that is the
        /// difference from the ByColumns requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string GuiName;
        /// <summary>
        /// This is the second argument, at Order 1. GuiName and ProviderName come in the same order
        /// as in the configuration and SetChosen requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;
        /// <summary>
        /// This gives sort keys as ArchiveOrderByInfo items at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public ZenreTix.Services86.ArchiveOrderByInfo[] SortOrder;
        /// <summary>
        /// This gives filter conditions as ArchiveRestrictionInfo items at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public ZenreTix.Services86.ArchiveRestrictionInfo[] Restriction;
        /// <summary>
        /// This gives entity names as a string array at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string[] Entities;
        /// <summary>
        /// This is the page value at Order 5. It is always present in the message because it is an
        /// int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int Page;
        /// <summary>
        /// This is the page size at Order 6. It is the last member of the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=6)]
        public int PageSize;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListWithContext", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListWithContextRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The first seven members repeat GetArchiveListRequest exactly, so only Context
        /// distinguishes the two messages.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string GuiName;
        /// <summary>
        /// This is the provider at Order 1, right after GuiName.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;
        /// <summary>
        /// This gives sort keys at Order 2, as in the version without context.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public ZenreTix.Services86.ArchiveOrderByInfo[] SortOrder;
        /// <summary>
        /// This gives restrictions at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public ZenreTix.Services86.ArchiveRestrictionInfo[] Restriction;
        /// <summary>
        /// This gives entity names at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string[] Entities;
        /// <summary>
        /// This is the page value at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int Page;
        /// <summary>
        /// This is the page size at Order 6.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=6)]
        public int PageSize;
        /// <summary>
        /// This is appended at Order 7 after all the paging members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=7)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithHeader", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithHeaderRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This follows the GetArchiveListByColumns layout, with ProviderName first, and adds
        /// Options at the end.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ProviderName;
        /// <summary>
        /// This is the typed column array at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string[] Columns;
        /// <summary>
        /// This gives sort keys as ArchiveOrderByInfo items at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public ZenreTix.Services86.ArchiveOrderByInfo[] SortOrder;
        /// <summary>
        /// This gives filter conditions as ArchiveRestrictionInfo items at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public ZenreTix.Services86.ArchiveRestrictionInfo[] Restriction;
        /// <summary>
        /// This gives entity names at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string[] Entities;
        /// <summary>
        /// This is the page value at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int Page;
        /// <summary>
        /// This is the page size at Order 6, placed before Options.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=6)]
        public int PageSize;
        /// <summary>
        /// This is a free-form string at Order 7 that the non-header requests lack. Its content is
        /// not interpreted anywhere in these classes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=7)]
        public string Options;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProviderNames", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProviderNamesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithHeaderWithContext", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithHeaderWithContextRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same layout as GetArchiveListByColumnsWithHeaderRequest for Orders 0
        /// through 7, followed by Context.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ProviderName;
        /// <summary>
        /// This is the typed column array at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string[] Columns;
        /// <summary>
        /// This gives sort keys at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public ZenreTix.Services86.ArchiveOrderByInfo[] SortOrder;
        /// <summary>
        /// This gives restrictions at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public ZenreTix.Services86.ArchiveRestrictionInfo[] Restriction;
        /// <summary>
        /// This gives entity names at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string[] Entities;
        /// <summary>
        /// This is the page value at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int Page;
        /// <summary>
        /// This is the page size at Order 6.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=6)]
        public int PageSize;
        /// <summary>
        /// This stays at Order 7, so Options keeps the position it has in the request without
        /// context.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=7)]
        public string Options;
        /// <summary>
        /// Order 8 makes Context the last element, after Options.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=8)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvailableColumns", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAvailableColumnsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the first argument of GetAvailableColumns, at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ProviderName;
        /// <summary>
        /// This operation carries Context even though its name has no "WithContext" suffix. Context
        /// sits at Order 1, directly after ProviderName.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvailableEntities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAvailableEntitiesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the first argument of GetAvailableEntities, with the same layout as
        /// GetAvailableColumnsRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ProviderName;
        /// <summary>
        /// This is Context at Order 1. As in GetAvailableColumns, it is part of the plain
        /// operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumns2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListByColumns2Request : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the string-parameter form of GetArchiveListByColumns. ProviderName stays at
        /// Order 0, but the list members that follow change type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ProviderName;
        /// <summary>
        /// This is a single string, not a string array. Its format is decided by the receiver, not
        /// by this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Columns;
        /// <summary>
        /// This is a single string instead of an ArchiveOrderByInfo array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string SortOrder;
        /// <summary>
        /// The element is named "Restrictions", in the plural, while the other "2" requests use
        /// "Restriction". A client must send the exact name that each message declares.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string Restrictions;
        /// <summary>
        /// This is a single string instead of a string array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string Entities;
        /// <summary>
        /// Paging stays typed as int, at Order 5, exactly as in the array-based request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int Page;
        /// <summary>
        /// This is the page size at Order 6. It is the last member of this request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=6)]
        public int PageSize;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithContext2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithContext2Request : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the string-parameter form of GetArchiveListByColumnsWithContext, with Context at
        /// the end.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ProviderName;
        /// <summary>
        /// This sends the columns as one string at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Columns;
        /// <summary>
        /// This sends the sort order as one string at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string SortOrder;
        /// <summary>
        /// This element is named "Restriction", in the singular, unlike the plural member of
        /// GetArchiveListByColumns2Request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string Restriction;
        /// <summary>
        /// This sends the entities as one string at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string Entities;
        /// <summary>
        /// This is the page value at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int Page;
        /// <summary>
        /// This is the page size at Order 6.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=6)]
        public int PageSize;
        /// <summary>
        /// This is the context string, appended at Order 7.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=7)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveList2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveList2Request : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the string-parameter form of GetArchiveList. It is selected by GuiName at Order
        /// 0, as in the array version.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string GuiName;
        /// <summary>
        /// This is the provider at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;
        /// <summary>
        /// This sends the sort order as one string instead of an ArchiveOrderByInfo array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string SortOrder;
        /// <summary>
        /// This sends the restriction as one string instead of an ArchiveRestrictionInfo array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string Restriction;
        /// <summary>
        /// This sends the entities as one string instead of a string array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string Entities;
        /// <summary>
        /// This is the page value at Order 5, unchanged from GetArchiveListRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int Page;
        /// <summary>
        /// This is the page size at Order 6. It is the last member of this request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=6)]
        public int PageSize;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListWithContext2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListWithContext2Request : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This matches GetArchiveList2Request for Orders 0 through 6, followed by Context.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string GuiName;
        /// <summary>
        /// This is the provider at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ProviderName;
        /// <summary>
        /// This sends the sort order as one string at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string SortOrder;
        /// <summary>
        /// This sends the restriction as one string at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string Restriction;
        /// <summary>
        /// This sends the entities as one string at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string Entities;
        /// <summary>
        /// This is the page value at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int Page;
        /// <summary>
        /// This is the page size at Order 6.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=6)]
        public int PageSize;
        /// <summary>
        /// This is the context string at Order 7.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=7)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithHeader2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithHeader2Request : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the string-parameter form of GetArchiveListByColumnsWithHeader. The reply is
        /// still an ArchiveListResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ProviderName;
        /// <summary>
        /// This sends the columns as one string at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Columns;
        /// <summary>
        /// This sends the sort order as one string at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string SortOrder;
        /// <summary>
        /// This sends the restriction as one string at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string Restriction;
        /// <summary>
        /// This sends the entities as one string at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string Entities;
        /// <summary>
        /// This is the page value at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int Page;
        /// <summary>
        /// This is the page size at Order 6.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=6)]
        public int PageSize;
        /// <summary>
        /// This is the Options string at Order 7, in the same position as in the array-based header
        /// request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=7)]
        public string Options;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithHeaderWithContext2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithHeaderWithContext2Request : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the widest layout in the set: the string-parameter header query plus both
        /// Options and Context.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ProviderName;
        /// <summary>
        /// This sends the columns as one string at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Columns;
        /// <summary>
        /// This sends the sort order as one string at Order 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string SortOrder;
        /// <summary>
        /// This sends the restriction as one string at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string Restriction;
        /// <summary>
        /// This sends the entities as one string at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public string Entities;
        /// <summary>
        /// This is the page value at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public int Page;
        /// <summary>
        /// This is the page size at Order 6.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=6)]
        public int PageSize;
        /// <summary>
        /// This is the Options string at Order 7, always before Context.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=7)]
        public string Options;
        /// <summary>
        /// This is the context string at Order 8, the last element of the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=8)]
        public string Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetActivityFilterResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetActivityFilterResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetChosenColumnsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetChosenColumnsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetChosenEntitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetChosenEntitiesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetColumnWidthsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetColumnWidthsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }
}
