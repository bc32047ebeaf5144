/*
 * Declares the request message contracts for consent-source, legal-base and ticket category,
 * priority and status operations, one class per operation. Each class is wrapped in an element
 * named after its operation within the shared service namespace. Every class derives from
 * SoWcfAuthenticatedRequest and hands the credentials and time-zone headers directly to its base
 * constructor, so all of them carry the same header pair. Body members are public fields: none for
 * requests such as GetConsentSources or RebuildFullnames, a single id or id array at Order 0, or a
 * from/to id pair at Orders 0 and 1. Each class offers a parameterless constructor, a headers-only
 * constructor and, where fields exist, one that sets them all.
 */
namespace ZenreTix.Services87.Wcf.WcfListService
{
    using System.CodeDom.Compiler;
    using System.Security.Permissions;
    using System.ServiceModel;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using ZenreTix.Services87;
    using ZenreTix.Services87.Wcf;
    
    
    /// <summary>
    /// With no body members, the serialized body is only an empty GetConsentSources wrapper
    /// element. Everything else the request carries comes from the inherited headers.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConsentSources", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetConsentSourcesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Parameterless constructors like this one let WCF instantiate the contract while
        /// deserializing and then assign its fields. Every class below repeats the pattern.
        /// </summary>
        public GetConsentSourcesRequest() {
        }
        
        public GetConsentSourcesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLegalBase", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetLegalBaseRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// An int body member can't be absent. A request built with the headers-only constructor
        /// sends LegalBaseId as 0, so the receiver sees 0 instead of a missing value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int LegalBaseId;
        
        public GetLegalBaseRequest() {
        }
        
        public GetLegalBaseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetLegalBaseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int legalBaseId) : 
                base(soCredentials, timeZone) {
            this.LegalBaseId = legalBaseId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveLegalBase", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveLegalBaseRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The fully qualified type name keeps the type distinct from the field, which has the same
        /// name, LegalBase. A null value is not rejected in this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.LegalBase LegalBase;
        
        public SaveLegalBaseRequest() {
        }
        
        public SaveLegalBaseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SaveLegalBaseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services87.LegalBase legalBase) : 
                base(soCredentials, timeZone) {
            this.LegalBase = legalBase;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllLegalBase", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetAllLegalBaseRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        public GetAllLegalBaseRequest() {
        }
        
        public GetAllLegalBaseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLegalBaseList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetLegalBaseListRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The array allows three cases: null when the headers-only constructor is used, an empty
        /// array, or a list of ids. Duplicate ids are kept as given, since nothing here filters
        /// them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int[] LegalBaseIds;
        
        public GetLegalBaseListRequest() {
        }
        
        public GetLegalBaseListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetLegalBaseListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] legalBaseIds) : 
                base(soCredentials, timeZone) {
            // The caller's array is stored by reference, not copied. Changes the caller makes to
            // it before the request is serialized therefore appear in LegalBaseIds.
            this.LegalBaseIds = legalBaseIds;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLegalBases", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetLegalBasesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        public GetLegalBasesRequest() {
        }
        
        public GetLegalBasesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketCategoryEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetTicketCategoryEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// This field is set only by the three-argument constructor or by direct assignment.
        /// Otherwise it keeps the int default of 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int TicketCategoryEntityId;
        
        public GetTicketCategoryEntityRequest() {
        }
        
        public GetTicketCategoryEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetTicketCategoryEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketCategoryEntityId) : 
                base(soCredentials, timeZone) {
            this.TicketCategoryEntityId = ticketCategoryEntityId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveAllTickets", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class MoveAllTicketsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order=0 on this field and Order=1 on ToTicketCategoryId put From before To inside the
        /// MoveAllTickets wrapper. Changing either Order value changes the element order in the
        /// message body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int FromTicketCategoryId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int ToTicketCategoryId;
        
        public MoveAllTicketsRequest() {
        }
        
        public MoveAllTicketsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Arguments follow the field order, from first and then to. Because both are int, swapped
        /// arguments still compile: (creds, tz, 5, 9) sets From=5 and To=9, and nothing here checks
        /// that the two differ.
        /// </summary>
        public MoveAllTicketsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int fromTicketCategoryId, int toTicketCategoryId) : 
                base(soCredentials, timeZone) {
            this.FromTicketCategoryId = fromTicketCategoryId;
            this.ToTicketCategoryId = toTicketCategoryId;
        }
    }
    
    /// <summary>
    /// Like the other body-less requests, this one sends only its RebuildFullnames wrapper plus the
    /// inherited headers.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="RebuildFullnames", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class RebuildFullnamesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        public RebuildFullnamesRequest() {
        }
        
        public RebuildFullnamesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketPriorityEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetTicketPriorityEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// This is the single Order 0 body element. Apart from the wrapper and field names, the
        /// class has the same shape as GetTicketStatusEntityRequest and
        /// GetTicketCategoryEntityRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int TicketPriorityEntityId;
        
        public GetTicketPriorityEntityRequest() {
        }
        
        public GetTicketPriorityEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetTicketPriorityEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketPriorityEntityId) : 
                base(soCredentials, timeZone) {
            this.TicketPriorityEntityId = ticketPriorityEntityId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketStatusEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetTicketStatusEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// This field defaults to 0 when the request is built without the three-argument
        /// constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int TicketStatusEntityId;
        
        public GetTicketStatusEntityRequest() {
        }
        
        public GetTicketStatusEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetTicketStatusEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketStatusEntityId) : 
                base(soCredentials, timeZone) {
            this.TicketStatusEntityId = ticketStatusEntityId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GlobalChangeTicketStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GlobalChangeTicketStatusRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The field pair has the same layout as MoveAllTicketsRequest: FromTicketStatusId is
        /// element 0 and ToTicketStatusId element 1 within the GlobalChangeTicketStatus wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int FromTicketStatusId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int ToTicketStatusId;
        
        public GlobalChangeTicketStatusRequest() {
        }
        
        public GlobalChangeTicketStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// As with MoveAllTicketsRequest, the compiler can't catch swapped ids. (creds, tz, 2, 7)
        /// yields From=2 and To=7, and equal values pass through unchanged.
        /// </summary>
        public GlobalChangeTicketStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int fromTicketStatusId, int toTicketStatusId) : 
                base(soCredentials, timeZone) {
            this.FromTicketStatusId = fromTicketStatusId;
            this.ToTicketStatusId = toTicketStatusId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketStatusList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetTicketStatusListRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The field is null unless assigned. An empty array and null are different values here,
        /// and the array is held by reference to the caller's instance.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int[] TicketStatusEntityIds;
        
        public GetTicketStatusListRequest() {
        }
        
        public GetTicketStatusListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetTicketStatusListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ticketStatusEntityIds) : 
                base(soCredentials, timeZone) {
            this.TicketStatusEntityIds = ticketStatusEntityIds;
        }
    }
    
    /// <summary>
    /// This request carries no ids at all, unlike GetTicketStatusListRequest, which takes an
    /// explicit id array.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketStatuses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetTicketStatusesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        public GetTicketStatusesRequest() {
        }
        
        public GetTicketStatusesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketCategoryList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetTicketCategoryListRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The array behaves the same way as TicketStatusEntityIds: it is null by default, the
        /// caller's reference is kept, and duplicates are not removed.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int[] TicketCategoryEntityIds;
        
        public GetTicketCategoryListRequest() {
        }
        
        public GetTicketCategoryListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetTicketCategoryListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ticketCategoryEntityIds) : 
                base(soCredentials, timeZone) {
            this.TicketCategoryEntityIds = ticketCategoryEntityIds;
        }
    }
    
    /// <summary>
    /// This request has no body members, so only the wrapper and headers are sent.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketCategories", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetTicketCategoriesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        public GetTicketCategoriesRequest() {
        }
        
        public GetTicketCategoriesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketCategoriesForUserGroups", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetTicketCategoriesForUserGroupsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The array holds user group ids rather than category ids, and it is the single Order 0
        /// element of the GetTicketCategoriesForUserGroups wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int[] UserGroupIds;
        
        public GetTicketCategoriesForUserGroupsRequest() {
        }
        
        public GetTicketCategoriesForUserGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The ids are stored as passed. A null argument leaves the field null, exactly as the
        /// headers-only constructor does.
        /// </summary>
        public GetTicketCategoriesForUserGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] userGroupIds) : 
                base(soCredentials, timeZone) {
            this.UserGroupIds = userGroupIds;
        }
    }
}
