/*
 * Declares the reply message contracts for the list service's consent source, legal base and
 * ticket category, priority and status operations. Each class is a wrapped message whose wrapper
 * name matches one operation, and every wrapper uses the same namespace. Data-carrying replies
 * hold a single Response body member at Order 0, either one entity or an array of entities. Four
 * replies carry no body member and only confirm that the operation returned. Every class forwards
 * the time-zone header to the SoWcfResponse base through its second constructor and stores any
 * payload without changing it.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services87.Wcf;
namespace ZenreTix.Services87.Wcf.WcfListService {
    /// <summary>
    /// Carries the same ConsentSource[] payload as GetConsentSourcesResponse. Only the wrapper name
    /// tells the two replies apart on the wire, so each one must stay paired with its own
    /// operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConsentSourceListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetConsentSourceListResponse : SoWcfResponse {
        
        /// <summary>
        /// There is no IsNullable setting, so when the XmlSerializer formats the body, a null array
        /// is left out of the message, while an empty array still appears as an element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ConsentSource[] Response;
        
        public GetConsentSourceListResponse() {
        }
        
        /// <summary>
        /// Stores the array reference as given, without copying it. Changes the caller makes to
        /// that array before the reply is serialized will appear in the message.
        /// </summary>
        public GetConsentSourceListResponse(SoTimeZoneHeader timeZone, ConsentSource[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConsentSourcesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetConsentSourcesResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ConsentSource[] Response;
        
        public GetConsentSourcesResponse() {
        }
        
        public GetConsentSourcesResponse(SoTimeZoneHeader timeZone, ConsentSource[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Returns a single LegalBase, unlike the three LegalBase[] replies further down.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLegalBaseResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetLegalBaseResponse : SoWcfResponse {
        
        /// <summary>
        /// A null Response has no IsNullable setting, so under the XmlSerializer it is omitted
        /// rather than sent as a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public LegalBase Response;
        
        public GetLegalBaseResponse() {
        }
        
        public GetLegalBaseResponse(SoTimeZoneHeader timeZone, LegalBase response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Has the same shape as GetLegalBaseResponse and holds the LegalBase that the save operation
    /// returns.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveLegalBaseResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveLegalBaseResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public LegalBase Response;
        
        public SaveLegalBaseResponse() {
        }
        
        public SaveLegalBaseResponse(SoTimeZoneHeader timeZone, LegalBase response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// GetAllLegalBaseResponse, GetLegalBaseListResponse and GetLegalBasesResponse share one
    /// LegalBase[] payload shape. They differ only in wrapper name, so each must keep the name its
    /// operation's callers expect.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllLegalBaseResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetAllLegalBaseResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public LegalBase[] Response;
        
        public GetAllLegalBaseResponse() {
        }
        
        public GetAllLegalBaseResponse(SoTimeZoneHeader timeZone, LegalBase[] response) : 
                base(timeZone) {
            // Assigns the caller's array reference directly; a null argument leaves Response null.
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLegalBaseListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetLegalBaseListResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public LegalBase[] Response;
        
        public GetLegalBaseListResponse() {
        }
        
        public GetLegalBaseListResponse(SoTimeZoneHeader timeZone, LegalBase[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLegalBasesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetLegalBasesResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public LegalBase[] Response;
        
        public GetLegalBasesResponse() {
        }
        
        public GetLegalBasesResponse(SoTimeZoneHeader timeZone, LegalBase[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Returns one TicketCategoryEntity; the category list replies further down return arrays of
    /// the same type.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketCategoryEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetTicketCategoryEntityResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public TicketCategoryEntity Response;
        
        public GetTicketCategoryEntityResponse() {
        }
        
        public GetTicketCategoryEntityResponse(SoTimeZoneHeader timeZone, TicketCategoryEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Declares no body member. The reply's body holds only the MoveAllTicketsResponse wrapper
    /// element, so callers learn only that the operation completed.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveAllTicketsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class MoveAllTicketsResponse : SoWcfResponse {
        
        public MoveAllTicketsResponse() {
        }
        
        public MoveAllTicketsResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <summary>
    /// Like MoveAllTicketsResponse, this reply has no body member of its own.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="RebuildFullnamesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class RebuildFullnamesResponse : SoWcfResponse {
        
        public RebuildFullnamesResponse() {
        }
        
        public RebuildFullnamesResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <summary>
    /// Returns a single TicketPriorityEntity under the GetTicketPriorityEntityResponse wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketPriorityEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetTicketPriorityEntityResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public TicketPriorityEntity Response;
        
        public GetTicketPriorityEntityResponse() {
        }
        
        public GetTicketPriorityEntityResponse(SoTimeZoneHeader timeZone, TicketPriorityEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Returns a single TicketStatusEntity. The status list replies below carry arrays of the same
    /// type.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketStatusEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetTicketStatusEntityResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public TicketStatusEntity Response;
        
        public GetTicketStatusEntityResponse() {
        }
        
        public GetTicketStatusEntityResponse(SoTimeZoneHeader timeZone, TicketStatusEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Declares no body member, so the reply to a global ticket status change carries only its
    /// wrapper element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GlobalChangeTicketStatusResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GlobalChangeTicketStatusResponse : SoWcfResponse {
        
        public GlobalChangeTicketStatusResponse() {
        }
        
        public GlobalChangeTicketStatusResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <summary>
    /// GetTicketStatusListResponse and GetTicketStatusesResponse both carry TicketStatusEntity[]
    /// and differ only in wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketStatusListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetTicketStatusListResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public TicketStatusEntity[] Response;
        
        public GetTicketStatusListResponse() {
        }
        
        public GetTicketStatusListResponse(SoTimeZoneHeader timeZone, TicketStatusEntity[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketStatusesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetTicketStatusesResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public TicketStatusEntity[] Response;
        
        public GetTicketStatusesResponse() {
        }
        
        public GetTicketStatusesResponse(SoTimeZoneHeader timeZone, TicketStatusEntity[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// GetTicketCategoryListResponse and GetTicketCategoriesResponse both carry
    /// TicketCategoryEntity[] and differ only in wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketCategoryListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetTicketCategoryListResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public TicketCategoryEntity[] Response;
        
        public GetTicketCategoryListResponse() {
        }
        
        public GetTicketCategoryListResponse(SoTimeZoneHeader timeZone, TicketCategoryEntity[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketCategoriesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetTicketCategoriesResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public TicketCategoryEntity[] Response;
        
        public GetTicketCategoriesResponse() {
        }
        
        public GetTicketCategoriesResponse(SoTimeZoneHeader timeZone, TicketCategoryEntity[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Unlike the other category replies, this one returns MDOListItem[] rather than
    /// TicketCategoryEntity[]. Code reading the result must use the list item type.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketCategoriesForUserGroupsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetTicketCategoriesForUserGroupsResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public MDOListItem[] Response;
        
        public GetTicketCategoriesForUserGroupsResponse() {
        }
        
        /// <summary>
        /// Stores the MDOListItem array reference unchanged; a null argument leaves Response null.
        /// </summary>
        public GetTicketCategoriesForUserGroupsResponse(SoTimeZoneHeader timeZone, MDOListItem[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
