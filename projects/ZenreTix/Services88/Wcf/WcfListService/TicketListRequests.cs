/*
 * Defines the request message contracts for a list service's ticket category, priority and status
 * calls. WCF sends each one as a single SOAP body element: it is wrapped in an element named by
 * WrapperName, which is the class name without the Request suffix, under one shared namespace.
 * Every class derives from SoWcfAuthenticatedRequest. The constructors that take headers pass the
 * credentials and time zone to the base, and the class's own public fields carry the call's
 * arguments as ordered body members. The classes do no validation or conversion, so each value is
 * stored as given and serialized as it stands.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web;
using System.Security.Principal;
using System.Web.Services.Protocols;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    #region GetTicketCategory
    
    [MessageContract(WrapperName = "GetTicketCategory", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetTicketCategoryRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body element inside the GetTicketCategory wrapper. Order fixes its position
        /// among body members, and changing it changes the wire layout that client and service must
        /// share. An Int32 has no null state, so a value that is never set goes out as 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 TicketCategoryId;
        
        /// <summary>
        /// Leaves TicketCategoryId at 0 and calls the base parameterless constructor implicitly, so
        /// nothing header-related is set here.
        /// </summary>
        public
        GetTicketCategoryRequest()
        {
        }
        
        /// <summary>
        /// Hands both headers to the base and leaves TicketCategoryId at 0, unless the caller
        /// assigns the public field afterwards.
        /// </summary>
        public
        GetTicketCategoryRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// The base constructor runs first with the headers, then this body runs. For example,
        /// (creds, tz, 42) produces a request whose single wrapped element holds 42.
        /// </summary>
        public
        GetTicketCategoryRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
            System.Int32 ticketCategoryId) : 
                base(soCredentials, timeZone)
        {
            // Stored with no range check, so 0 or a negative id reaches the service unchanged.
            this.TicketCategoryId = ticketCategoryId;
        }
    }

    #endregion

    #region GetTicketCategoryEntity
    
    [MessageContract(WrapperName = "GetTicketCategoryEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetTicketCategoryEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same layout as GetTicketCategoryRequest, but under the GetTicketCategoryEntity wrapper.
        /// A call is told apart by the wrapper name, not by this field's type.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 TicketCategoryEntityId;
        
        public
        GetTicketCategoryEntityRequest()
        {
        }
        
        /// <summary>
        /// Header-only overload: TicketCategoryEntityId keeps its default of 0.
        /// </summary>
        public
        GetTicketCategoryEntityRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// With (creds, tz, 7), the headers go to the base and 7 becomes the only body value.
        /// </summary>
        public
        GetTicketCategoryEntityRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
            System.Int32 ticketCategoryEntityId) : 
                base(soCredentials, timeZone)
        {
            this.TicketCategoryEntityId = ticketCategoryEntityId;
        }
    }

    #endregion

    #region MoveAllTickets
    
    [MessageContract(WrapperName = "MoveAllTickets", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class MoveAllTicketsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Written first, at Order 0, ahead of the destination id. Swapping the Order values would
        /// swap the element order on the wire without renaming anything.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 FromTicketCategoryId;
        
        /// <summary>
        /// Second body element. For example, (creds, tz, 5, 9) sends 5 at Order 0 and then 9 at
        /// Order 1 inside the MoveAllTickets wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public System.Int32 ToTicketCategoryId;
        
        public
        MoveAllTicketsRequest()
        {
        }
        
        /// <summary>
        /// Both ids stay 0 when this overload is used. A request built this way and sent unchanged
        /// carries 0 for source and destination.
        /// </summary>
        public
        MoveAllTicketsRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// The only overload that sets both category ids together with the headers.
        /// </summary>
        public
        MoveAllTicketsRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
            System.Int32 fromTicketCategoryId, 
            System.Int32 toTicketCategoryId) : 
                base(soCredentials, timeZone)
        {
            // Each id is copied in as given. Nothing here rejects equal source and destination
            // values.
            this.FromTicketCategoryId = fromTicketCategoryId;
            this.ToTicketCategoryId = toTicketCategoryId;
        }
    }

    #endregion

    #region RebuildFullnames
    
    [MessageContract(WrapperName = "RebuildFullnames", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class RebuildFullnamesRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The class declares no body members, so the RebuildFullnames wrapper is empty. Whatever
        /// the request carries comes from the base class.
        /// </summary>
        public
        RebuildFullnamesRequest()
        {
        }
        
        /// <summary>
        /// The only way to supply credentials and time zone when constructing this request. The
        /// parameterless overload sets neither.
        /// </summary>
        public
        RebuildFullnamesRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }

    #endregion

    #region GetTicketCategoryList
    
    [MessageContract(WrapperName = "GetTicketCategoryList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetTicketCategoryListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An array member, so unlike the Int32 fields it can be null. It may also be empty, or
        /// hold duplicate ids, and none of these cases is screened here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32[] TicketCategoryEntityIds;
        
        public
        GetTicketCategoryListRequest()
        {
        }
        
        /// <summary>
        /// Leaves TicketCategoryEntityIds null rather than an empty array, so the serialized body
        /// differs from one built with new int[0].
        /// </summary>
        public
        GetTicketCategoryListRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Takes the id array alongside the headers. Passing { 3, 4 } sends both ids, in that
        /// order, in one GetTicketCategoryList body.
        /// </summary>
        public
        GetTicketCategoryListRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
            System.Int32[] ticketCategoryEntityIds) : 
                base(soCredentials, timeZone)
        {
            // Stores the caller's array reference and does not copy it. Any change made to that
            // array before serialization shows up in what is sent.
            this.TicketCategoryEntityIds = ticketCategoryEntityIds;
        }
    }

    #endregion

    #region GetTicketCategories
    
    [MessageContract(WrapperName = "GetTicketCategories", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetTicketCategoriesRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Like RebuildFullnamesRequest, this request declares no body fields, so only base-class
        /// data travels with it.
        /// </summary>
        public
        GetTicketCategoriesRequest()
        {
        }
        
        public
        GetTicketCategoriesRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }

    #endregion

    #region GetTicketCategoriesForUserGroups
    
    [MessageContract(WrapperName = "GetTicketCategoriesForUserGroups", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetTicketCategoriesForUserGroupsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Group ids sent as one array. A null reference and a zero-length array are both accepted
        /// as they stand.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32[] UserGroupIds;
        
        public
        GetTicketCategoriesForUserGroupsRequest()
        {
        }
        
        /// <summary>
        /// The array field stays null after this overload.
        /// </summary>
        public
        GetTicketCategoriesForUserGroupsRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// For example, { 1, 2, 2 } is sent exactly as given, duplicate included.
        /// </summary>
        public
        GetTicketCategoriesForUserGroupsRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
            System.Int32[] userGroupIds) : 
                base(soCredentials, timeZone)
        {
            // Assigns the reference directly, so the request and the caller share one array
            // object.
            this.UserGroupIds = userGroupIds;
        }
    }

    #endregion

    #region SetTicketCategoriesForUserGroup
    
    [MessageContract(WrapperName = "SetTicketCategoriesForUserGroup", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class SetTicketCategoriesForUserGroupRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Written before CategoryIds, at Order 0. The scalar group id and the array keep this
        /// fixed sequence in the body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 UserGroupId;
        
        /// <summary>
        /// Follows UserGroupId at Order 1. It may be null or empty, and this class gives neither
        /// case a meaning of its own.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public System.Int32[] CategoryIds;
        
        public
        SetTicketCategoriesForUserGroupRequest()
        {
        }
        
        /// <summary>
        /// Leaves UserGroupId at 0 and CategoryIds null.
        /// </summary>
        public
        SetTicketCategoriesForUserGroupRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// With (creds, tz, 12, { 4, 6 }), the body holds 12 and then the two category ids, under
        /// the SetTicketCategoriesForUserGroup wrapper.
        /// </summary>
        public
        SetTicketCategoriesForUserGroupRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
            System.Int32 userGroupId, 
            System.Int32[] categoryIds) : 
                base(soCredentials, timeZone)
        {
            // Neither value is checked or normalized before it is stored.
            this.UserGroupId = userGroupId;
            this.CategoryIds = categoryIds;
        }
    }

    #endregion

    #region UpdateCategoryMemberships
    
    [MessageContract(WrapperName = "UpdateCategoryMemberships", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class UpdateCategoryMembershipsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Leads the body at Order 0. The three membership arrays that follow come at Orders 1 to
        /// 3.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 TicketCategoryId;
        
        /// <summary>
        /// Entities listed for addition. Like the other two arrays, it is stored as a reference and
        /// may be null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public TicketCategoryMembershipEntity[] MembershipsToAdd;
        
        /// <summary>
        /// Second of the three membership arrays, at Order 2, between the additions and the
        /// deletions.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public TicketCategoryMembershipEntity[] MembershipsToUpdate;
        
        /// <summary>
        /// Last body element. Nothing here prevents the same entity from appearing in more than one
        /// of the three arrays.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public TicketCategoryMembershipEntity[] MembershipsToDelete;
        
        public
        UpdateCategoryMembershipsRequest()
        {
        }
        
        /// <summary>
        /// Header-only overload: the category id is 0 and all three arrays are null.
        /// </summary>
        public
        UpdateCategoryMembershipsRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Sets every body member. Passing null for any array leaves that member null, and it is
        /// not replaced with an empty array.
        /// </summary>
        public
        UpdateCategoryMembershipsRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
            System.Int32 ticketCategoryId, 
            TicketCategoryMembershipEntity[] membershipsToAdd, 
            TicketCategoryMembershipEntity[] membershipsToUpdate, 
            TicketCategoryMembershipEntity[] membershipsToDelete) : 
                base(soCredentials, timeZone)
        {
            // Assignments run in declaration order, but their wire order comes from the Order
            // values, not from this sequence.
            this.TicketCategoryId = ticketCategoryId;
            this.MembershipsToAdd = membershipsToAdd;
            this.MembershipsToUpdate = membershipsToUpdate;
            this.MembershipsToDelete = membershipsToDelete;
        }
    }

    #endregion

    #region GetTicketPriority
    
    [MessageContract(WrapperName = "GetTicketPriority", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetTicketPriorityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Single Int32 body element in the GetTicketPriority wrapper. It goes out as 0 when unset.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 TicketPriorityId;
        
        public
        GetTicketPriorityRequest()
        {
        }
        
        public
        GetTicketPriorityRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// For example, (creds, tz, 3) carries 3 as the request's only body value.
        /// </summary>
        public
        GetTicketPriorityRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
            System.Int32 ticketPriorityId) : 
                base(soCredentials, timeZone)
        {
            // No range check, so any Int32 reaches the service as given.
            this.TicketPriorityId = ticketPriorityId;
        }
    }

    #endregion

    #region GetTicketPriorityEntity
    
    [MessageContract(WrapperName = "GetTicketPriorityEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetTicketPriorityEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same shape as TicketPriorityId in GetTicketPriorityRequest. Only the wrapper and the
        /// element name differ.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 TicketPriorityEntityId;
        
        public
        GetTicketPriorityEntityRequest()
        {
        }
        
        public
        GetTicketPriorityEntityRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Fills TicketPriorityEntityId after the base has taken the headers.
        /// </summary>
        public
        GetTicketPriorityEntityRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
            System.Int32 ticketPriorityEntityId) : 
                base(soCredentials, timeZone)
        {
            this.TicketPriorityEntityId = ticketPriorityEntityId;
        }
    }

    #endregion

    #region SetTicketPrioritySortOrder
    
    [MessageContract(WrapperName = "SetTicketPrioritySortOrder", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class SetTicketPrioritySortOrderRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Identifies the priority whose sort position is set. It is serialized before SortOrder.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 TicketPriorityId;
        
        /// <summary>
        /// The new position value, at Order 1. Negative values and duplicates of other priorities'
        /// positions are not rejected here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public System.Int32 SortOrder;
        
        public
        SetTicketPrioritySortOrderRequest()
        {
        }
        
        /// <summary>
        /// Both fields stay 0 with this overload, so an unchanged request sends id 0 with sort
        /// order 0.
        /// </summary>
        public
        SetTicketPrioritySortOrderRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// With (creds, tz, 8, 2), the body holds 8 and then 2.
        /// </summary>
        public
        SetTicketPrioritySortOrderRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
            System.Int32 ticketPriorityId, 
            System.Int32 sortOrder) : 
                base(soCredentials, timeZone)
        {
            // Both assignments are plain copies of Int32 values, with no validation.
            this.TicketPriorityId = ticketPriorityId;
            this.SortOrder = sortOrder;
        }
    }

    #endregion

    #region GetTicketPriorityList
    
    [MessageContract(WrapperName = "GetTicketPriorityList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetTicketPriorityListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Priority ids as an array, which may be null, empty or hold repeats, all passed through
        /// unchanged.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32[] TicketPriorityIds;
        
        public
        GetTicketPriorityListRequest()
        {
        }
        
        public
        GetTicketPriorityListRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Only the reference is kept, so the caller should not reuse the array for other data
        /// before the message is sent.
        /// </summary>
        public
        GetTicketPriorityListRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
            System.Int32[] ticketPriorityIds) : 
                base(soCredentials, timeZone)
        {
            this.TicketPriorityIds = ticketPriorityIds;
        }
    }

    #endregion

    #region GetTicketPriorities
    
    [MessageContract(WrapperName = "GetTicketPriorities", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetTicketPrioritiesRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// No body fields, so the GetTicketPriorities wrapper holds nothing of its own.
        /// </summary>
        public
        GetTicketPrioritiesRequest()
        {
        }
        
        public
        GetTicketPrioritiesRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }

    #endregion

    #region GetAllTicketPriorities
    
    [MessageContract(WrapperName = "GetAllTicketPriorities", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetAllTicketPrioritiesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to false when unset, so a request built by either of the first two overloads
        /// asks with false unless the field is assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Boolean IncludeDeleted;
        
        public
        GetAllTicketPrioritiesRequest()
        {
        }
        
        public
        GetAllTicketPrioritiesRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// The only overload that sets IncludeDeleted with the headers; true and false are both
        /// sent explicitly.
        /// </summary>
        public
        GetAllTicketPrioritiesRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
            System.Boolean includeDeleted) : 
                base(soCredentials, timeZone)
        {
            this.IncludeDeleted = includeDeleted;
        }
    }

    #endregion

    #region GetTicketStatusEntity
    
    [MessageContract(WrapperName = "GetTicketStatusEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetTicketStatusEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Single status entity id, sent as 0 when left unset.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 TicketStatusEntityId;
        
        public
        GetTicketStatusEntityRequest()
        {
        }
        
        public
        GetTicketStatusEntityRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// For example, (creds, tz, 15) makes 15 the only body value of GetTicketStatusEntity.
        /// </summary>
        public
        GetTicketStatusEntityRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
            System.Int32 ticketStatusEntityId) : 
                base(soCredentials, timeZone)
        {
            this.TicketStatusEntityId = ticketStatusEntityId;
        }
    }

    #endregion

    #region GlobalChangeTicketStatus
    
    [MessageContract(WrapperName = "GlobalChangeTicketStatus", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GlobalChangeTicketStatusRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Source status id, at Order 0, written ahead of the target status id.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 FromTicketStatusId;
        
        /// <summary>
        /// Target status id, at Order 1. For example, (creds, tz, 2, 6) sends 2 and then 6.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public System.Int32 ToTicketStatusId;
        
        public
        GlobalChangeTicketStatusRequest()
        {
        }
        
        /// <summary>
        /// Leaves both status ids at 0.
        /// </summary>
        public
        GlobalChangeTicketStatusRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public
        GlobalChangeTicketStatusRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
            System.Int32 fromTicketStatusId, 
            System.Int32 toTicketStatusId) : 
                base(soCredentials, timeZone)
        {
            // Equal source and target ids are accepted without complaint.
            this.FromTicketStatusId = fromTicketStatusId;
            this.ToTicketStatusId = toTicketStatusId;
        }
    }

    #endregion

    #region SetTicketStatusSortOrder
    
    [MessageContract(WrapperName = "SetTicketStatusSortOrder", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class SetTicketStatusSortOrderRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same field layout as SetTicketPrioritySortOrderRequest, but under the
        /// SetTicketStatusSortOrder wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32 TicketStatusId;
        
        /// <summary>
        /// Written after TicketStatusId. Any Int32 is accepted, including 0 and negatives.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public System.Int32 SortOrder;
        
        public
        SetTicketStatusSortOrderRequest()
        {
        }
        
        public
        SetTicketStatusSortOrderRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// With (creds, tz, 4, 1), status 4 and position 1 are sent in that order.
        /// </summary>
        public
        SetTicketStatusSortOrderRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
            System.Int32 ticketStatusId, 
            System.Int32 sortOrder) : 
                base(soCredentials, timeZone)
        {
            this.TicketStatusId = ticketStatusId;
            this.SortOrder = sortOrder;
        }
    }

    #endregion

    #region GetTicketStatusList
    
    [MessageContract(WrapperName = "GetTicketStatusList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetTicketStatusListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Nullable id array, stored by reference and serialized in its element order.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public System.Int32[] TicketStatusEntityIds;
        
        public
        GetTicketStatusListRequest()
        {
        }
        
        public
        GetTicketStatusListRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// The array passed here becomes the field itself and is not copied.
        /// </summary>
        public
        GetTicketStatusListRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
            System.Int32[] ticketStatusEntityIds) : 
                base(soCredentials, timeZone)
        {
            this.TicketStatusEntityIds = ticketStatusEntityIds;
        }
    }

    #endregion

    #region GetTicketStatuses
    
    [MessageContract(WrapperName = "GetTicketStatuses", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetTicketStatusesRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Declares no body members; credentials and time zone can be set only through the other
        /// overload or the base.
        /// </summary>
        public
        GetTicketStatusesRequest()
        {
        }
        
        /// <summary>
        /// Passes both headers to the base. With no fields to fill, this is the fullest constructor
        /// the class has.
        /// </summary>
        public
        GetTicketStatusesRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }

    #endregion
}
