/*
 * Defines the WCF request message contracts for one service namespace. Each class is either a
 * create-default request, a save request that carries one entity, a delete request that carries an
 * integer id, or a lookup request for one business id. Every class derives from
 * SoWcfAuthenticatedRequest and passes its credentials and time-zone headers to that base through
 * its constructors. The WCF formatter wraps the body of each message in an element named by
 * WrapperName, in the namespace shared by every contract here. The request classes keep no shared
 * state and need no order of calls.
 */
namespace ZenreTix.Services87.Wcf.WcfListService
{
    using System.ServiceModel;
    using System.Xml.Serialization;


    /// <summary>
    /// Because IsWrapped is true, the body of a save-sale-stage request is a single
    /// SaveSaleStageEntity element in the shared namespace, and the SaleStageEntity member is
    /// nested inside it. Renaming WrapperName or WrapperNamespace changes the XML on the wire, so
    /// existing callers would no longer match.
    /// </summary>
    [MessageContract(WrapperName="SaveSaleStageEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveSaleStageEntityRequest
        : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order=0 puts this member first in the wrapper. It is the only body member of this class,
        /// so the value has no effect until a second member is added. The element name defaults to
        /// the field name SaleStageEntity.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public SaleStageEntity SaleStageEntity;

        /// <summary>
        /// With the parameterless constructor, the formatter can build an empty instance before
        /// filling its members. The entity field stays null until it is set.
        /// </summary>
        public SaveSaleStageEntityRequest()
        {
        }

        /// <summary>
        /// Sets only the headers through the base constructor and leaves SaleStageEntity null. The
        /// caller must assign the field before sending if the message needs a body.
        /// </summary>
        public SaveSaleStageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Convenience overload: the base constructor receives the two headers first, then the
        /// entity is stored. The result is a complete message in one call.
        /// </summary>
        public SaveSaleStageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SaleStageEntity saleStageEntity) :
                base(soCredentials, timeZone)
        {
            // Stores the reference it was given. A null argument is stored as null, because this
            // constructor does not check it.
            this.SaleStageEntity = saleStageEntity;
        }
    }

    /// <summary>
    /// Has no body members of its own. The wrapped body is an empty CreateDefaultSaleTypeEntity
    /// element, and the only data sent comes from the inherited header members.
    /// </summary>
    [MessageContract(WrapperName="CreateDefaultSaleTypeEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultSaleTypeEntityRequest
        : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Parameterless form for the formatter. No fields of this class need defaults.
        /// </summary>
        public CreateDefaultSaleTypeEntityRequest()
        {
        }

        public CreateDefaultSaleTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Same shape as the sale-stage save request. The wrapper is named SaveSaleTypeEntity, and it
    /// holds a single SaleTypeEntity member.
    /// </summary>
    [MessageContract(WrapperName="SaveSaleTypeEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveSaleTypeEntityRequest
        : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member, so Order=0 leaves it first and alone in the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public SaleTypeEntity SaleTypeEntity;

        public SaveSaleTypeEntityRequest()
        {
        }

        public SaveSaleTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Forwards the headers to the base constructor, then assigns the entity. Passing null
        /// gives a message whose only body member is null.
        /// </summary>
        public SaveSaleTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SaleTypeEntity saleTypeEntity) :
                base(soCredentials, timeZone)
        {
            this.SaleTypeEntity = saleTypeEntity;
        }
    }

    /// <summary>
    /// Header-only request whose wrapper is named CreateDefaultWebPanelEntity. Like the other
    /// create-default requests, it has no fields.
    /// </summary>
    [MessageContract(WrapperName="CreateDefaultWebPanelEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultWebPanelEntityRequest
        : SoWcfAuthenticatedRequest
    {

        public CreateDefaultWebPanelEntityRequest()
        {
        }

        public CreateDefaultWebPanelEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Wrapped save request for a WebPanelEntity. The wrapper element name matches the class name
    /// without the Request suffix.
    /// </summary>
    [MessageContract(WrapperName="SaveWebPanelEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveWebPanelEntityRequest
        : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sole body member, serialized under the field name WebPanelEntity in the shared
        /// namespace.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public WebPanelEntity WebPanelEntity;

        public SaveWebPanelEntityRequest()
        {
        }

        public SaveWebPanelEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The base constructor handles the headers before the entity is assigned. The stored
        /// reference is not checked for null.
        /// </summary>
        public SaveWebPanelEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, WebPanelEntity webPanelEntity) :
                base(soCredentials, timeZone)
        {
            this.WebPanelEntity = webPanelEntity;
        }
    }

    /// <summary>
    /// Header-only request wrapped as CreateDefaultExtAppEntity, with no body members.
    /// </summary>
    [MessageContract(WrapperName="CreateDefaultExtAppEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultExtAppEntityRequest
        : SoWcfAuthenticatedRequest
    {

        public CreateDefaultExtAppEntityRequest()
        {
        }

        public CreateDefaultExtAppEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Wrapped save request whose single body member is an ExtAppEntity.
    /// </summary>
    [MessageContract(WrapperName="SaveExtAppEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveExtAppEntityRequest
        : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ExtAppEntity ExtAppEntity;

        public SaveExtAppEntityRequest()
        {
        }

        public SaveExtAppEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets the headers through the base constructor, then stores the ExtAppEntity as given.
        /// </summary>
        public SaveExtAppEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ExtAppEntity extAppEntity) :
                base(soCredentials, timeZone)
        {
            this.ExtAppEntity = extAppEntity;
        }
    }

    /// <summary>
    /// Header-only request wrapped as CreateDefaultDocumentTemplateEntity. The empty body carries
    /// no parameters.
    /// </summary>
    [MessageContract(WrapperName="CreateDefaultDocumentTemplateEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultDocumentTemplateEntityRequest
        : SoWcfAuthenticatedRequest
    {

        public CreateDefaultDocumentTemplateEntityRequest()
        {
        }

        public CreateDefaultDocumentTemplateEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Wrapped save request carrying one DocumentTemplateEntity at Order 0.
    /// </summary>
    [MessageContract(WrapperName="SaveDocumentTemplateEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveDocumentTemplateEntityRequest
        : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public DocumentTemplateEntity DocumentTemplateEntity;

        public SaveDocumentTemplateEntityRequest()
        {
        }

        public SaveDocumentTemplateEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Full constructor: headers first through the base, then the template entity is assigned.
        /// </summary>
        public SaveDocumentTemplateEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DocumentTemplateEntity documentTemplateEntity) :
                base(soCredentials, timeZone)
        {
            this.DocumentTemplateEntity = documentTemplateEntity;
        }
    }

    /// <summary>
    /// Header-only request wrapped as CreateDefaultRelationDefinitionEntity.
    /// </summary>
    [MessageContract(WrapperName="CreateDefaultRelationDefinitionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultRelationDefinitionEntityRequest
        : SoWcfAuthenticatedRequest
    {

        public CreateDefaultRelationDefinitionEntityRequest()
        {
        }

        public CreateDefaultRelationDefinitionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Wrapped save request carrying a single RelationDefinitionEntity.
    /// </summary>
    [MessageContract(WrapperName="SaveRelationDefinitionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveRelationDefinitionEntityRequest
        : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public RelationDefinitionEntity RelationDefinitionEntity;

        public SaveRelationDefinitionEntityRequest()
        {
        }

        public SaveRelationDefinitionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Forwards both headers to the base, then stores the relation definition reference
        /// unchanged.
        /// </summary>
        public SaveRelationDefinitionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, RelationDefinitionEntity relationDefinitionEntity) :
                base(soCredentials, timeZone)
        {
            this.RelationDefinitionEntity = relationDefinitionEntity;
        }
    }

    /// <summary>
    /// Header-only request wrapped as CreateDefaultTicketCategoryEntity. The ticket priority and
    /// status sections below use the same create, save and delete set.
    /// </summary>
    [MessageContract(WrapperName="CreateDefaultTicketCategoryEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultTicketCategoryEntityRequest
        : SoWcfAuthenticatedRequest
    {

        public CreateDefaultTicketCategoryEntityRequest()
        {
        }

        public CreateDefaultTicketCategoryEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Wrapped save request whose single body member is a TicketCategoryEntity.
    /// </summary>
    [MessageContract(WrapperName="SaveTicketCategoryEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveTicketCategoryEntityRequest
        : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public TicketCategoryEntity TicketCategoryEntity;

        public SaveTicketCategoryEntityRequest()
        {
        }

        public SaveTicketCategoryEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public SaveTicketCategoryEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, TicketCategoryEntity ticketCategoryEntity) :
                base(soCredentials, timeZone)
        {
            this.TicketCategoryEntity = ticketCategoryEntity;
        }
    }

    /// <summary>
    /// Delete request. Unlike the save requests, it carries an integer id rather than an entity
    /// object.
    /// </summary>
    [MessageContract(WrapperName="DeleteTicketCategoryEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteTicketCategoryEntityRequest
        : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Value-type id. When the two-argument constructor or the parameterless one is used, the
        /// field keeps its default of 0, and that 0 is serialized instead of being left out.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int TicketCategoryEntityId;

        public DeleteTicketCategoryEntityRequest()
        {
        }

        public DeleteTicketCategoryEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Example: passing 42 stores 42, so the body becomes a DeleteTicketCategoryEntity wrapper
        /// whose TicketCategoryEntityId member holds 42. The constructor does not range-check the
        /// id, so negative numbers and 0 pass through.
        /// </summary>
        public DeleteTicketCategoryEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketCategoryEntityId) :
                base(soCredentials, timeZone)
        {
            this.TicketCategoryEntityId = ticketCategoryEntityId;
        }
    }

    /// <summary>
    /// Header-only request wrapped as CreateDefaultTicketPriorityEntity.
    /// </summary>
    [MessageContract(WrapperName="CreateDefaultTicketPriorityEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultTicketPriorityEntityRequest
        : SoWcfAuthenticatedRequest
    {

        public CreateDefaultTicketPriorityEntityRequest()
        {
        }

        public CreateDefaultTicketPriorityEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Wrapped save request carrying one TicketPriorityEntity.
    /// </summary>
    [MessageContract(WrapperName="SaveTicketPriorityEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveTicketPriorityEntityRequest
        : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public TicketPriorityEntity TicketPriorityEntity;

        public SaveTicketPriorityEntityRequest()
        {
        }

        public SaveTicketPriorityEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public SaveTicketPriorityEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, TicketPriorityEntity ticketPriorityEntity) :
                base(soCredentials, timeZone)
        {
            this.TicketPriorityEntity = ticketPriorityEntity;
        }
    }

    /// <summary>
    /// Delete request for a ticket priority. Its only body member is an integer id.
    /// </summary>
    [MessageContract(WrapperName="DeleteTicketPriorityEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteTicketPriorityEntityRequest
        : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Stays 0 unless it is set through the three-argument constructor or assigned directly.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int TicketPriorityEntityId;

        public DeleteTicketPriorityEntityRequest()
        {
        }

        public DeleteTicketPriorityEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the given id after the base constructor has received the headers. Any int value
        /// is accepted as is.
        /// </summary>
        public DeleteTicketPriorityEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketPriorityEntityId) :
                base(soCredentials, timeZone)
        {
            this.TicketPriorityEntityId = ticketPriorityEntityId;
        }
    }

    /// <summary>
    /// Header-only request wrapped as CreateDefaultTicketStatusEntity.
    /// </summary>
    [MessageContract(WrapperName="CreateDefaultTicketStatusEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultTicketStatusEntityRequest
        : SoWcfAuthenticatedRequest
    {

        public CreateDefaultTicketStatusEntityRequest()
        {
        }

        public CreateDefaultTicketStatusEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Wrapped save request carrying one TicketStatusEntity.
    /// </summary>
    [MessageContract(WrapperName="SaveTicketStatusEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveTicketStatusEntityRequest
        : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public TicketStatusEntity TicketStatusEntity;

        public SaveTicketStatusEntityRequest()
        {
        }

        public SaveTicketStatusEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public SaveTicketStatusEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, TicketStatusEntity ticketStatusEntity) :
                base(soCredentials, timeZone)
        {
            this.TicketStatusEntity = ticketStatusEntity;
        }
    }

    /// <summary>
    /// Delete request for a ticket status, identified by an integer id alone.
    /// </summary>
    [MessageContract(WrapperName="DeleteTicketStatusEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteTicketStatusEntityRequest
        : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 when it is not set, and that value is still sent in the wrapped body.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int TicketStatusEntityId;

        public DeleteTicketStatusEntityRequest()
        {
        }

        public DeleteTicketStatusEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Example: an id of 7 yields a DeleteTicketStatusEntity wrapper whose TicketStatusEntityId
        /// member holds 7.
        /// </summary>
        public DeleteTicketStatusEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketStatusEntityId) :
                base(soCredentials, timeZone)
        {
            this.TicketStatusEntityId = ticketStatusEntityId;
        }
    }

    /// <summary>
    /// Lookup request wrapped as GetBusiness, with a single integer key and the inherited headers.
    /// </summary>
    [MessageContract(WrapperName="GetBusiness", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetBusinessRequest
        : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Business key. Its default is 0 when it is not set, and it is serialized under the name
        /// BusinessId.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int BusinessId;

        public GetBusinessRequest()
        {
        }

        public GetBusinessRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Forwards the headers to the base constructor, then records the requested business id.
        /// </summary>
        public GetBusinessRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int businessId) :
                base(soCredentials, timeZone)
        {
            // Plain assignment with no validation, so whatever int the caller passes is sent.
            this.BusinessId = businessId;
        }
    }
}
