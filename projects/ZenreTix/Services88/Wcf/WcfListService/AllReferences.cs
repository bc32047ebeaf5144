/*
 * Defines WCF message contracts for the list service's calls that save, delete, create default, or
 * fetch list entities such as resources, sale stages, ticket categories and businesses. Each
 * request class derives from SoWcfAuthenticatedRequest and passes the SoCredentialsHeader and
 * SoTimeZoneHeader values it receives straight to the base constructor. Each class then holds at
 * most one body value: an entity, an integer id, or an array of ids. Every contract is wrapped, so
 * WCF encloses the body members in an element named by WrapperName, and all of them share one
 * namespace. Three constructor shapes recur: an empty one, one that takes only the two headers,
 * and one that also sets the body value; the shorter ones leave that value at its default, null or
 * 0.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    #region Resource Entity
    #region Save entity
    // Wcf messages needed to be able to pass the authentication headers. 

    [MessageContractAttribute(WrapperName = "SaveResourceEntity", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class SaveResourceEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order = 0 puts this entity first inside the SaveResourceEntity wrapper element. It is
        /// the only body member, so the order matters only if another member is added later. The
        /// namespace must stay equal to the wrapper namespace for the XML to keep its current
        /// shape.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ResourceEntity ResourceEntity;

        /// <summary>
        /// Leaves ResourceEntity null and sets neither header through the base constructor. A
        /// caller that uses it must fill the fields afterwards.
        /// </summary>
        public SaveResourceEntityRequest() { }

        /// <summary>
        /// Sets only the base headers, so ResourceEntity stays null until it is assigned before the
        /// call is sent.
        /// </summary>
        public SaveResourceEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// The entity reference is stored as given, without copying, so later changes the caller
        /// makes to that object before sending still reach the message.
        /// </summary>
        public SaveResourceEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ResourceEntity resourceEntity)
            : base(soCredentials, timeZone) { this.ResourceEntity = resourceEntity; }

    }
    #endregion

    #region Delete entity

    /// <summary>
    /// Uses the same wrapped layout as the save contract, but the body carries only a numeric id
    /// instead of a whole entity.
    /// </summary>
    [MessageContractAttribute(WrapperName = "DeleteResourceEntity", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class DeleteResourceEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Because this field is a value type, it is never null; when it is not set, it serializes
        /// as 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ResourceEntityId;

        /// <summary>
        /// ResourceEntityId stays 0 here, and no headers are passed to the base.
        /// </summary>
        public DeleteResourceEntityRequest() { }

        public DeleteResourceEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Example: `new DeleteResourceEntityRequest(creds, tz, 42)` sends a DeleteResourceEntity
        /// element whose single body child carries 42.
        /// </summary>
        public DeleteResourceEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int resourceEntityId)
            : base(soCredentials, timeZone) { this.ResourceEntityId = resourceEntityId; }
    }

    #endregion
    #endregion

    #region Sale Stage Entity
    #region Create entity
    // Wcf messages needed to be able to pass the authentication headers. 

    [MessageContractAttribute(WrapperName = "CreateDefaultSaleStageEntity", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class CreateDefaultSaleStageEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// This class declares no body member, so the wrapper element it produces is empty. Any
		/// data the call carries comes only from what the base class holds.
		/// </summary>
		public CreateDefaultSaleStageEntityRequest() { }

		/// <summary>
		/// The two headers are the only input this request takes. Whatever default stage is
		/// produced depends entirely on the service side.
		/// </summary>
		public CreateDefaultSaleStageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
	}
	#endregion

	#region Save entity
	// Wcf messages needed to be able to pass the authentication headers. 

	[MessageContractAttribute(WrapperName = "SaveSaleStageEntity", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class SaveSaleStageEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the sole body member, placed first in the SaveSaleStageEntity wrapper. A null
        /// value here means the wrapper carries no usable entity.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public SaleStageEntity SaleStageEntity;

        public SaveSaleStageEntityRequest() { }

        public SaveSaleStageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Stores the caller's SaleStageEntity reference unchanged after the base class has
        /// received the headers.
        /// </summary>
        public SaveSaleStageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SaleStageEntity saleStageEntity)
            : base(soCredentials, timeZone) { this.SaleStageEntity = saleStageEntity; }
    }
    #endregion
    #endregion

    #region Sale Type Entity
    #region Create entity
    // Wcf messages needed to be able to pass the authentication headers. 

    [MessageContractAttribute(WrapperName = "CreateDefaultSaleTypeEntity", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class CreateDefaultSaleTypeEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// This is the parameterless form. Like the other create-default requests, it has no body
		/// field to leave unset.
		/// </summary>
		public CreateDefaultSaleTypeEntityRequest() { }

		public CreateDefaultSaleTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
	}
	#endregion

	#region Save entity
	// Wcf messages needed to be able to pass the authentication headers. 

	[MessageContractAttribute(WrapperName = "SaveSaleTypeEntity", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class SaveSaleTypeEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The SaleTypeEntity travels as the first and only child of the SaveSaleTypeEntity
        /// wrapper, in the shared service namespace.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public SaleTypeEntity SaleTypeEntity;

        public SaveSaleTypeEntityRequest() { }

        public SaveSaleTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// The three-argument form is the only constructor here that fills the body. Both shorter
        /// forms leave SaleTypeEntity null.
        /// </summary>
        public SaveSaleTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SaleTypeEntity saleTypeEntity)
            : base(soCredentials, timeZone) { this.SaleTypeEntity = saleTypeEntity; }
    }
    #endregion
    #endregion

    #region Ticket Category Entity
    #region Create entity
    // Wcf messages needed to be able to pass the authentication headers. 

    [MessageContractAttribute(WrapperName = "CreateDefaultTicketCategoryEntity", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class CreateDefaultTicketCategoryEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The empty constructor produces a request with no headers passed to the base and no body,
		/// since this class declares no body member.
		/// </summary>
		public CreateDefaultTicketCategoryEntityRequest() { }

		public CreateDefaultTicketCategoryEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
	}
	#endregion

	#region Save entity
	// Wcf messages needed to be able to pass the authentication headers. 

	[MessageContractAttribute(WrapperName = "SaveTicketCategoryEntity", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class SaveTicketCategoryEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This field becomes the only child of the SaveTicketCategoryEntity wrapper element.
        /// Renaming the field or its namespace changes the XML element name the other side
        /// receives.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public TicketCategoryEntity TicketCategoryEntity;

        public SaveTicketCategoryEntityRequest() { }

        public SaveTicketCategoryEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public SaveTicketCategoryEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, TicketCategoryEntity ticketCategoryEntity)
            : base(soCredentials, timeZone) { this.TicketCategoryEntity = ticketCategoryEntity; }
    }
    #endregion

    #region Delete entity

    /// <summary>
    /// The ticket category is the only entity in this document with both a save request and a
    /// delete-by-id request, alongside resource, ticket priority and ticket status.
    /// </summary>
    [MessageContractAttribute(WrapperName = "DeleteTicketCategoryEntity", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class DeleteTicketCategoryEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Zero is what the two shorter constructors leave here. This class does not check the id
        /// in any way.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int TicketCategoryEntityId;

        public DeleteTicketCategoryEntityRequest() { }

        public DeleteTicketCategoryEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Assigns the id after the base constructor has run with the headers, so both headers and
        /// body are set in one step.
        /// </summary>
        public DeleteTicketCategoryEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketCategoryEntityId)
            : base(soCredentials, timeZone) { this.TicketCategoryEntityId = ticketCategoryEntityId; }
    }

    #endregion
    #endregion

    #region Ticket Priority Entity
    #region Create entity
    // Wcf messages needed to be able to pass the authentication headers. 

    [MessageContractAttribute(WrapperName = "CreateDefaultTicketPriorityEntity", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class CreateDefaultTicketPriorityEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Create-default request for ticket priorities. Its body is empty, so only the base-class
		/// state goes into the message.
		/// </summary>
		public CreateDefaultTicketPriorityEntityRequest() { }

		public CreateDefaultTicketPriorityEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
	}
	#endregion

	#region Save entity
	// Wcf messages needed to be able to pass the authentication headers. 

	[MessageContractAttribute(WrapperName = "SaveTicketPriorityEntity", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class SaveTicketPriorityEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The TicketPriorityEntity is serialized as the first body member inside the
        /// SaveTicketPriorityEntity wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public TicketPriorityEntity TicketPriorityEntity;

        public SaveTicketPriorityEntityRequest() { }

        public SaveTicketPriorityEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public SaveTicketPriorityEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, TicketPriorityEntity ticketPriorityEntity)
            : base(soCredentials, timeZone) { this.TicketPriorityEntity = ticketPriorityEntity; }
    }
    #endregion

    #region Delete entity

    /// <summary>
    /// The wrapper name DeleteTicketPriorityEntity decides the outer element, while
    /// TicketPriorityEntityId below supplies the only content.
    /// </summary>
    [MessageContractAttribute(WrapperName = "DeleteTicketPriorityEntity", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class DeleteTicketPriorityEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int TicketPriorityEntityId;

        public DeleteTicketPriorityEntityRequest() { }

        public DeleteTicketPriorityEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Example: passing 7 yields a message whose wrapper holds TicketPriorityEntityId 7.
        /// Passing nothing through the two-argument form yields 0.
        /// </summary>
        public DeleteTicketPriorityEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketPriorityEntityId)
            : base(soCredentials, timeZone) { this.TicketPriorityEntityId = ticketPriorityEntityId; }
    }

    #endregion
    #endregion

    #region Ticket Status Entity
    #region Create entity
    // Wcf messages needed to be able to pass the authentication headers. 

    [MessageContractAttribute(WrapperName = "CreateDefaultTicketStatusEntity", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class CreateDefaultTicketStatusEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// As with the other create-default requests, the only difference from its siblings is the
		/// WrapperName string.
		/// </summary>
		public CreateDefaultTicketStatusEntityRequest() { }

		public CreateDefaultTicketStatusEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
	}
	#endregion

	#region Save entity
	// Wcf messages needed to be able to pass the authentication headers. 

	[MessageContractAttribute(WrapperName = "SaveTicketStatusEntity", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class SaveTicketStatusEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The TicketStatusEntity object is the only body member. The two shorter constructors
        /// leave it null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public TicketStatusEntity TicketStatusEntity;

        public SaveTicketStatusEntityRequest() { }

        public SaveTicketStatusEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public SaveTicketStatusEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, TicketStatusEntity ticketStatusEntity)
            : base(soCredentials, timeZone) { this.TicketStatusEntity = ticketStatusEntity; }
    }
    #endregion

    #region Delete entity

    /// <summary>
    /// This delete contract mirrors the ticket priority and ticket category deletes: the same
    /// namespace, a single int member, and Order 0.
    /// </summary>
    [MessageContractAttribute(WrapperName = "DeleteTicketStatusEntity", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class DeleteTicketStatusEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int TicketStatusEntityId;

        public DeleteTicketStatusEntityRequest() { }

        public DeleteTicketStatusEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// The id is copied into the field by value, because int is a value type. Changing the
        /// caller's variable afterwards does not affect the request.
        /// </summary>
        public DeleteTicketStatusEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketStatusEntityId)
            : base(soCredentials, timeZone) { this.TicketStatusEntityId = ticketStatusEntityId; }
    }

    #endregion
    #endregion

    #region Web Panel Entity
    #region Create entity
    // Wcf messages needed to be able to pass the authentication headers. 

    [MessageContractAttribute(WrapperName = "CreateDefaultWebPanelEntity", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class CreateDefaultWebPanelEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The web panel has a create-default and a save request in this document, but no delete
		/// request.
		/// </summary>
		public CreateDefaultWebPanelEntityRequest() { }

		public CreateDefaultWebPanelEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
	}
	#endregion

	#region Save entity
	// Wcf messages needed to be able to pass the authentication headers. 

	[MessageContractAttribute(WrapperName = "SaveWebPanelEntity", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class SaveWebPanelEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The WebPanelEntity is placed first in the SaveWebPanelEntity wrapper. It stays null
        /// unless the three-argument constructor or a direct assignment sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public WebPanelEntity WebPanelEntity;

        public SaveWebPanelEntityRequest() { }

        public SaveWebPanelEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Both headers go to the base class first, and only then is the entity reference stored.
        /// </summary>
        public SaveWebPanelEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, WebPanelEntity webPanelEntity)
            : base(soCredentials, timeZone) { this.WebPanelEntity = webPanelEntity; }
    }
    #endregion
    #endregion

    #region Amount Class Entity

    /// <summary>
    /// A read request: the wrapped body names which amount class to fetch, and it carries no entity
    /// data.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetAmountClassEntity", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class GetAmountClassEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This id selects the record to return. Its default of 0 is what gets sent if the caller
        /// never sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int AmountClassEntityId;

        public GetAmountClassEntityRequest() { }

        public GetAmountClassEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Example: `new GetAmountClassEntityRequest(creds, tz, 3)` produces a GetAmountClassEntity
        /// element containing AmountClassEntityId 3.
        /// </summary>
        public GetAmountClassEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int amountClassEntityId)
            : base(soCredentials, timeZone) { this.AmountClassEntityId = amountClassEntityId; }
    }

    #endregion

    #region Business

    /// <summary>
    /// A single-business lookup keyed by one integer. Compare it with GetBusinessListRequest, which
    /// takes many ids, and GetBusinessesRequest, which takes none.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetBusiness", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class GetBusinessRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int BusinessId;

        public GetBusinessRequest() { }

        public GetBusinessRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// The business id is set only by this constructor. The other two constructors leave it at
        /// 0.
        /// </summary>
        public GetBusinessRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int businessId)
            : base(soCredentials, timeZone) { this.BusinessId = businessId; }
    }

    /// <summary>
    /// The multi-id form of the business lookup. Its body holds an array of ids rather than one
    /// value.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetBusinessList", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class GetBusinessListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This array stays null unless it is set. The constructor stores the caller's array
        /// reference itself, so changing the array's elements before the message is sent changes
        /// what is serialized.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int[] BusinessIds;

        public GetBusinessListRequest() { }

        public GetBusinessListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Example: passing `new[] { 1, 2, 3 }` sends three ids inside the GetBusinessList wrapper.
        /// An empty array sends a wrapper whose id list has no elements.
        /// </summary>
        public GetBusinessListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] businessIds)
            : base(soCredentials, timeZone) { this.BusinessIds = businessIds; }
    }

    /// <summary>
    /// This request declares no body member, so GetBusinesses takes no filter input; the wrapper
    /// element is empty apart from what the base carries.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetBusinesses", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class GetBusinessesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The empty constructor gives a request with no body and nothing passed to the base. Only
        /// the two-header constructor also sets the headers.
        /// </summary>
        public GetBusinessesRequest() { }

        public GetBusinessesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

    }

    #endregion

    #region Category Entity

    /// <summary>
    /// The category lookup follows the same single-id pattern as GetBusiness and
    /// GetAmountClassEntity.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetCategory", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class GetCategoryRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member, placed first inside the GetCategory wrapper in the shared service
        /// namespace.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int CategoryId;

        public GetCategoryRequest() { }

        public GetCategoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Stores categoryId after the base constructor has taken the two headers. Leaving this
        /// constructor out leaves CategoryId at 0.
        /// </summary>
        public GetCategoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int categoryId)
            : base(soCredentials, timeZone) { this.CategoryId = categoryId; }
    }

    #endregion
}
