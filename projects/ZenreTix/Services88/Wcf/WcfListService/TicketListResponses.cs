/*
 * Defines WCF message contracts for the replies of ticket category, priority and status
 * operations. Each reply is a wrapped body whose outer element takes the WrapperName and one
 * shared namespace. Every class derives from SoWcfResponse and hands the time zone header to that
 * base constructor, so header handling stays in the base and these classes only add body content.
 * Classes that return data hold it in one public Response field marked as body member Order 0,
 * which becomes the wrapper's only child element. Classes for commands, such as moving tickets,
 * rebuilding full names, setting sort orders or changing memberships, declare no body member and
 * carry only what the base supplies.
 */
namespace ZenreTix.Services88.Wcf.WcfListService {
    
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketCategoryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetTicketCategoryResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.TicketCategory Response;
        
        /// <remarks/>
        public GetTicketCategoryResponse() {
        }
        
        /// <remarks/>
        public GetTicketCategoryResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.TicketCategory response) : 
                base(timeZone) {
            // The base constructor always runs with timeZone before this assignment. The argument
            // is stored without a null check, so passing null leaves Response null. The
            // MessageBodyMember attribute gives no Name, so the element takes the field's name:
            // the body is a Response element inside a GetTicketCategoryResponse wrapper, both in
            // the shared namespace. Order 0 only matters if a partial declaration adds another
            // body member; members with a larger Order would follow Response.
            this.Response = response;
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketCategoryEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetTicketCategoryEntityResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.TicketCategoryEntity Response;
        
        /// <remarks/>
        public GetTicketCategoryEntityResponse() {
        }
        
        /// <remarks/>
        public GetTicketCategoryEntityResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.TicketCategoryEntity response) : 
                base(timeZone) {
            // This has the same shape as GetTicketCategoryResponse, but Response is typed
            // TicketCategoryEntity instead of TicketCategory. On the wire the two replies differ
            // by wrapper name and by the serialized type of the body, so a client must read the
            // message with the matching contract. Because the constructor parameter is typed,
            // passing the other category type here fails at compile time rather than at send time.
            this.Response = response;
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveAllTicketsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class MoveAllTicketsResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        /// <remarks/>
        public MoveAllTicketsResponse() {
        }
        
        /// <remarks/>
        public MoveAllTicketsResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="RebuildFullnamesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class RebuildFullnamesResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        /// <remarks/>
        public RebuildFullnamesResponse() {
        }
        
        /// <remarks/>
        public RebuildFullnamesResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketCategoryListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetTicketCategoryListResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.TicketCategoryEntity[] Response;
        
        /// <remarks/>
        public GetTicketCategoryListResponse() {
        }
        
        /// <remarks/>
        public GetTicketCategoryListResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.TicketCategoryEntity[] response) : 
                base(timeZone) {
            // Response keeps the array reference passed in, not a copy. Changing elements of the
            // caller's array after construction, but before the message is written, changes what
            // is sent. An empty array is stored as given and yields a Response element with no
            // items. A null array is stored as null, because nothing here checks it.
            this.Response = response;
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketCategoriesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetTicketCategoriesResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.TicketCategoryEntity[] Response;
        
        /// <remarks/>
        public GetTicketCategoriesResponse() {
        }
        
        /// <remarks/>
        public GetTicketCategoriesResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.TicketCategoryEntity[] response) : 
                base(timeZone) {
            // The field type, namespace and Order are the same as in
            // GetTicketCategoryListResponse. Only the wrapper name, GetTicketCategoriesResponse
            // versus GetTicketCategoryListResponse, tells the two replies apart. Renaming either
            // WrapperName changes the element clients look for, so the two attributes must not be
            // swapped or merged. The array reference is stored as is, just like the list reply
            // above.
            this.Response = response;
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketCategoriesForUserGroupsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetTicketCategoriesForUserGroupsResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.MDOListItem[] Response;
        
        /// <remarks/>
        public GetTicketCategoriesForUserGroupsResponse() {
        }
        
        /// <remarks/>
        public GetTicketCategoriesForUserGroupsResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.MDOListItem[] response) : 
                base(timeZone) {
            // Unlike the other category list replies, this one carries MDOListItem items rather
            // than TicketCategoryEntity. The caller gets list items, not full category entities.
            // The array is stored by reference with no copy and no null check. This is the last
            // category reply with a body; the next two classes, for setting and updating category
            // memberships, have no Response field and rely on the base alone.
            this.Response = response;
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetTicketCategoriesForUserGroupResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetTicketCategoriesForUserGroupResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        /// <remarks/>
        public SetTicketCategoriesForUserGroupResponse() {
        }
        
        /// <remarks/>
        public SetTicketCategoriesForUserGroupResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCategoryMembershipsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class UpdateCategoryMembershipsResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        /// <remarks/>
        public UpdateCategoryMembershipsResponse() {
        }
        
        /// <remarks/>
        public UpdateCategoryMembershipsResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketPriorityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetTicketPriorityResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.TicketPriority Response;
        
        /// <remarks/>
        public GetTicketPriorityResponse() {
        }
        
        /// <remarks/>
        public GetTicketPriorityResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.TicketPriority response) : 
                base(timeZone) {
            // Response is a single TicketPriority, not an array. This mirrors
            // GetTicketCategoryResponse: the base initializer with timeZone runs first, then the
            // field is set. C# always runs a base initializer before the constructor body, so the
            // header part of the object is in place before Response is assigned.
            this.Response = response;
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketPriorityEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetTicketPriorityEntityResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.TicketPriorityEntity Response;
        
        /// <remarks/>
        public GetTicketPriorityEntityResponse() {
        }
        
        /// <remarks/>
        public GetTicketPriorityEntityResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.TicketPriorityEntity response) : 
                base(timeZone) {
            // This pairs with GetTicketPriorityResponse in the same way as the category pair
            // above. It has the same wrapper pattern, but Response is a TicketPriorityEntity.
            // Clients must match the wrapper name GetTicketPriorityEntityResponse to deserialize
            // the entity type. The value is stored without a null check.
            this.Response = response;
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetTicketPrioritySortOrderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetTicketPrioritySortOrderResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        /// <remarks/>
        public SetTicketPrioritySortOrderResponse() {
        }
        
        /// <remarks/>
        public SetTicketPrioritySortOrderResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketPriorityListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetTicketPriorityListResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.TicketPriority[] Response;
        
        /// <remarks/>
        public GetTicketPriorityListResponse() {
        }
        
        /// <remarks/>
        public GetTicketPriorityListResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.TicketPriority[] response) : 
                base(timeZone) {
            // GetTicketPriorityListResponse and the GetTicketPrioritiesResponse class below both
            // carry TicketPriority[] in the same namespace at Order 0. Their wrapper names are the
            // only difference in their contracts. The array reference is kept as given, so later
            // edits to its elements before serialization show up in the reply.
            this.Response = response;
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketPrioritiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetTicketPrioritiesResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.TicketPriority[] Response;
        
        /// <remarks/>
        public GetTicketPrioritiesResponse() {
        }
        
        /// <remarks/>
        public GetTicketPrioritiesResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.TicketPriority[] response) : 
                base(timeZone) {
            // This is the second of the two TicketPriority[] replies and is identical in shape to
            // GetTicketPriorityListResponse apart from its WrapperName. As with the other list
            // replies, null or empty arrays pass through unchanged, because the constructor only
            // assigns the reference.
            this.Response = response;
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllTicketPrioritiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetAllTicketPrioritiesResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.TicketPriorityEntity[] Response;
        
        /// <remarks/>
        public GetAllTicketPrioritiesResponse() {
        }
        
        /// <remarks/>
        public GetAllTicketPrioritiesResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.TicketPriorityEntity[] response) : 
                base(timeZone) {
            // Unlike the two priority list replies above, GetAllTicketPrioritiesResponse carries
            // TicketPriorityEntity[] rather than TicketPriority[]. A TicketPriority array cannot
            // be passed here, since the parameter type differs and array covariance does not apply
            // between unrelated element types. The reference is stored without copying.
            this.Response = response;
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketStatusEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetTicketStatusEntityResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.TicketStatusEntity Response;
        
        /// <remarks/>
        public GetTicketStatusEntityResponse() {
        }
        
        /// <remarks/>
        public GetTicketStatusEntityResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.TicketStatusEntity response) : 
                base(timeZone) {
            // In this file every status reply that has a body uses TicketStatusEntity. There is no
            // status counterpart to the TicketCategory and TicketPriority types. The single entity
            // is stored without a null check. The two classes that follow, for the global status
            // change and the status sort order, have no body member.
            this.Response = response;
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GlobalChangeTicketStatusResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GlobalChangeTicketStatusResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        /// <remarks/>
        public GlobalChangeTicketStatusResponse() {
        }
        
        /// <remarks/>
        public GlobalChangeTicketStatusResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetTicketStatusSortOrderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetTicketStatusSortOrderResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        /// <remarks/>
        public SetTicketStatusSortOrderResponse() {
        }
        
        /// <remarks/>
        public SetTicketStatusSortOrderResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketStatusListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetTicketStatusListResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.TicketStatusEntity[] Response;
        
        /// <remarks/>
        public GetTicketStatusListResponse() {
        }
        
        /// <remarks/>
        public GetTicketStatusListResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.TicketStatusEntity[] response) : 
                base(timeZone) {
            // GetTicketStatusListResponse and GetTicketStatusesResponse below share
            // TicketStatusEntity[], the namespace and Order 0. Only the wrapper name separates
            // them, following the pattern of the category and priority list pairs. The array
            // reference is kept as passed, including null or empty.
            this.Response = response;
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketStatusesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetTicketStatusesResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.TicketStatusEntity[] Response;
        
        /// <remarks/>
        public GetTicketStatusesResponse() {
        }
        
        /// <remarks/>
        public GetTicketStatusesResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.TicketStatusEntity[] response) : 
                base(timeZone) {
            // This is the last reply in the namespace and matches GetTicketStatusListResponse
            // except for its WrapperName. Because the class is partial, another declaration may
            // add members. A second body member with Order greater than 0 would be written after
            // Response inside the GetTicketStatusesResponse wrapper.
            this.Response = response;
        }
    }
}
