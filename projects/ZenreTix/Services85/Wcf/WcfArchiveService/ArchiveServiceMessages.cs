/*
 * Defines the wrapped SOAP message contracts for an archive-list service, with one request class
 * and one response class per operation. Every request extends the authenticated request base and
 * every response extends the response base, so the classes here declare only the body members.
 * Each wrapper element takes its operation's name, and body members are written in ascending Order
 * within one shared service namespace. The list operations form families: the 2 variants pass
 * columns, sorting, restrictions and entities as single strings, while the others pass typed
 * arrays. The WithContext variants add a trailing Context string, and the WithHeader variants
 * return an ArchiveListResult instead of an item array.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Wcf.WcfArchiveService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveList2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetArchiveList2Request : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GuiName is the first element inside the GetArchiveList2 wrapper. The Order values fix
        /// the element sequence on the wire, so renumbering a member or inserting one between
        /// existing members changes the message shape that clients and service must agree on.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public String GuiName;

        /// <summary>
        /// No Name is given on the attribute, so the element takes the field's own name, and
        /// renaming the field renames the element on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public String ProviderName;

        /// <summary>
        /// In this variant SortOrder is one string, whereas GetArchiveListRequest holds an
        /// ArchiveOrderByInfo array at the same position. The two contracts share member names but
        /// cannot be swapped for each other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public String SortOrder;

        /// <summary>
        /// Restriction travels as a single string here, so this contract applies no structure to
        /// it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public String Restriction;

        /// <summary>
        /// Entities is also a single string in the 2 family, not the String[] used by the typed
        /// operations.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public String Entities;

        /// <summary>
        /// Page is an int value type and cannot be null, so a caller that never assigns it sends 0
        /// rather than leaving the element out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=5)]
        public int Page;

        /// <summary>
        /// Like Page, PageSize defaults to 0 when not assigned. Nothing in this contract checks its
        /// range, so zero or negative values reach the service exactly as set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=6)]
        public int PageSize;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveList2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetArchiveList2Response : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The only body member is an ArchiveListItem array, which is the same result shape used by
        /// every list operation without a header.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ArchiveListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumns2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetArchiveListByColumns2Request : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Unlike the GetArchiveList family, the ByColumns operations have no GuiName, so
        /// ProviderName takes Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public String ProviderName;

        /// <summary>
        /// Columns is one string in this variant, where GetArchiveListByColumnsRequest carries a
        /// String[] instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public String Columns;

        /// <summary>
        /// SortOrder is sent as a plain string here and not as ArchiveOrderByInfo entries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public String SortOrder;

        /// <summary>
        /// This member is named Restrictions, so its element is Restrictions, while every sibling
        /// request uses Restriction. Code that fills one name will not populate the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public String Restrictions;

        /// <summary>
        /// Entities is a single string, matching the other members of the 2 family.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public String Entities;

        /// <summary>
        /// Page and PageSize keep Orders 5 and 6, the same positions used by every list request in
        /// this document.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=5)]
        public int Page;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=6)]
        public int PageSize;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumns2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetArchiveListByColumns2Response : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same ArchiveListItem array result as GetArchiveList2, even though the request also
        /// selects columns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ArchiveListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumns", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetArchiveListByColumnsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the typed form of the ByColumns operation: the columns, sorting, restriction and
        /// entity members are arrays rather than strings.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public String ProviderName;

        /// <summary>
        /// Each array entry is one column, in place of the single string used by the 2 variant.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public String[] Columns;

        /// <summary>
        /// Array entries serialize in sequence, so the order of the ArchiveOrderByInfo entries is
        /// kept as the caller built it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public ArchiveOrderByInfo[] SortOrder;

        /// <summary>
        /// The restrictions are a typed ArchiveRestrictionInfo array, and the element keeps the
        /// singular name Restriction.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public ArchiveRestrictionInfo[] Restriction;

        /// <summary>
        /// Entities is a string array here, so each entity is its own element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public String[] Entities;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=5)]
        public int Page;

        /// <summary>
        /// PageSize is the last member of this request, and no Context or Options member follows
        /// it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=6)]
        public int PageSize;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetArchiveListByColumnsResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the same ArchiveListItem array as the string-based ByColumns2 operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ArchiveListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithContext2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithContext2Request : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request matches GetArchiveListByColumns2Request member for member at Orders 0 to 6
        /// and adds Context at Order 7.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public String ProviderName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public String Columns;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public String SortOrder;

        /// <summary>
        /// This string-based request spells the member Restriction, unlike Restrictions in
        /// GetArchiveListByColumns2Request, so the two wire shapes differ in that element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public String Restriction;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public String Entities;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=5)]
        public int Page;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=6)]
        public int PageSize;

        /// <summary>
        /// Context comes last, so all earlier positions line up with the variant that has no
        /// context.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=7)]
        public String Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithContext2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithContext2Response : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The result shape is unchanged by the added Context: it is still an ArchiveListItem
        /// array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ArchiveListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithContext", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithContextRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the typed-array counterpart of the previous request, with the same seven members
        /// as GetArchiveListByColumnsRequest plus Context.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public String ProviderName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public String[] Columns;

        /// <summary>
        /// The sort order is a typed ArchiveOrderByInfo array, as in the other operations in the
        /// typed family.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public ArchiveOrderByInfo[] SortOrder;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public ArchiveRestrictionInfo[] Restriction;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public String[] Entities;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=5)]
        public int Page;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=6)]
        public int PageSize;

        /// <summary>
        /// Context takes Order 7, the first position after paging, as in every WithContext list
        /// request here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=7)]
        public String Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithContextResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithContextResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ArchiveListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithHeader", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithHeaderRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The WithHeader request takes the same typed members as GetArchiveListByColumnsRequest.
        /// What sets it apart is the Options member and the different response type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public String ProviderName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public String[] Columns;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public ArchiveOrderByInfo[] SortOrder;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public ArchiveRestrictionInfo[] Restriction;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public String[] Entities;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=5)]
        public int Page;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=6)]
        public int PageSize;

        /// <summary>
        /// Options occupies Order 7, the slot that Context holds in the WithContext requests, so
        /// only the element name tells the two apart on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=7)]
        public String Options;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithHeaderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithHeaderResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Unlike the other list operations, this response carries a single ArchiveListResult
        /// object rather than an array of items.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ArchiveListResult Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithHeaderWithContext", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithHeaderWithContextRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request combines both extensions: it has the WithHeader members, then Options, then
        /// Context.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public String ProviderName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public String[] Columns;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public ArchiveOrderByInfo[] SortOrder;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public ArchiveRestrictionInfo[] Restriction;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public String[] Entities;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=5)]
        public int Page;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=6)]
        public int PageSize;

        /// <summary>
        /// Options stays at Order 7 here so that this request matches
        /// GetArchiveListByColumnsWithHeaderRequest up to that point.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=7)]
        public String Options;

        /// <summary>
        /// Context moves to Order 8 in this request because Options already holds Order 7.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=8)]
        public String Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListByColumnsWithHeaderWithContextResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetArchiveListByColumnsWithHeaderWithContextResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same ArchiveListResult response as the WithHeader operation without context.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ArchiveListResult Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetArchiveListRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The original GetArchiveList request starts with GuiName and ProviderName and has no
        /// column-list member, unlike the ByColumns operations.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public String GuiName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public String ProviderName;

        /// <summary>
        /// In this operation SortOrder is a typed ArchiveOrderByInfo array, whereas GetArchiveList2
        /// sends a string at the same Order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public ArchiveOrderByInfo[] SortOrder;

        /// <summary>
        /// The restrictions are typed ArchiveRestrictionInfo entries, matching the other
        /// array-based requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public ArchiveRestrictionInfo[] Restriction;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public String[] Entities;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=5)]
        public int Page;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=6)]
        public int PageSize;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetArchiveListResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same ArchiveListItem array as every list operation without a header.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ArchiveListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListWithContext", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetArchiveListWithContextRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This request is GetArchiveListRequest with Context appended, keeping GuiName at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public String GuiName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public String ProviderName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public ArchiveOrderByInfo[] SortOrder;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public ArchiveRestrictionInfo[] Restriction;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public String[] Entities;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=5)]
        public int Page;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=6)]
        public int PageSize;

        /// <summary>
        /// As in the other WithContext requests, Context is at Order 7, after PageSize.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=7)]
        public String Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArchiveListWithContextResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetArchiveListWithContextResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The Context member does not change the result type, which stays an ArchiveListItem
        /// array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ArchiveListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvailableColumns", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetAvailableColumnsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetAvailableColumns takes only a provider name and a context string. It has no paging,
        /// sorting or restriction members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public String ProviderName;

        /// <summary>
        /// Context here is at Order 1, right after ProviderName, because there are no other body
        /// members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public String Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvailableColumnsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetAvailableColumnsResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The result is a list of ArchiveColumnInfo entries rather than plain column-name strings.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ArchiveColumnInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvailableEntities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetAvailableEntitiesRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetAvailableEntities has the same two-member request shape as GetAvailableColumns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public String ProviderName;

        /// <summary>
        /// Context sits at Order 1 in this request as well.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public String Context;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvailableEntitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetAvailableEntitiesResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The response returns MDOListItem entries, although the list requests accept Entities as
        /// strings or string arrays.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public MDOListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProviderNames", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetProviderNamesRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProviderNamesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetProviderNamesResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The matching GetProviderNames request declares no body members of its own. The reply is
        /// a plain string array at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public System.String[] Response;
    }
}
