/*
 * Declares the SOAP reply messages for list-item entity operations (sale stage, sale type, web
 * panel, external app, document template, relation definition and the three ticket lists), one
 * class per operation. Each class hands the time zone header it is built with to the shared
 * response base, and most also carry a single entity as the only part of the message body. WCF
 * writes that part inside a wrapper element named after the operation. The CreateDefault replies
 * can put a null entity on the wire, the Save replies do not mark it nullable, and the Delete
 * replies carry no body part of their own.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfListService
{
    #region MessageContracts

    /// <summary>
    /// The reply to a create-default call: IsWrapped makes WCF write the body inside one element
    /// named by WrapperName in WrapperNamespace, so a client matches the reply by that element
    /// name. Renaming the wrapper or changing its namespace breaks clients that already expect it.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultSaleStageEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultSaleStageEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// IsNullable only takes effect when the contract is serialized with XmlSerializer, which
        /// the XmlElement attribute implies. A null entity is then written as an element marked
        /// xsi:nil rather than left out, so the reply always carries the element. Order 0 fixes its
        /// position as the only member inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0), XmlElement(IsNullable = true)]
        public SaleStageEntity Response;
        /// <summary>
        /// The serializer builds replies through this constructor when it reads them, so Response
        /// starts null and only the incoming message fills it.
        /// </summary>
        public CreateDefaultSaleStageEntityResponse() { }
        /// <summary>
        /// Passes the time zone header to the base response, then stores the entity to send. A null
        /// entity is accepted here and goes out as a nil element.
        /// </summary>
        public CreateDefaultSaleStageEntityResponse(SoTimeZoneHeader timeZone, SaleStageEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The reply to a save call, wrapped the same way as the create-default reply but under its own
    /// element name.
    /// </summary>
    [MessageContract(WrapperName = "SaveSaleStageEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveSaleStageEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Unlike the create-default reply there is no IsNullable here, so under XmlSerializer a
        /// null entity is left out of the wrapper and no element is written at all.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public SaleStageEntity Response;
        public SaveSaleStageEntityResponse() { }
        /// <summary>
        /// Same shape as the create-default constructor: the time zone header goes to the base, and
        /// the saved entity becomes the body.
        /// </summary>
        public SaveSaleStageEntityResponse(SoTimeZoneHeader timeZone, SaleStageEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Create-default reply for sale types; it has the same layout and nullability as the sale
    /// stage pair above.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultSaleTypeEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultSaleTypeEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0), XmlElement(IsNullable = true)]
        public SaleTypeEntity Response;
        public CreateDefaultSaleTypeEntityResponse() { }
        public CreateDefaultSaleTypeEntityResponse(SoTimeZoneHeader timeZone, SaleTypeEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Save reply for sale types; a null Response leaves the wrapper element empty.
    /// </summary>
    [MessageContract(WrapperName = "SaveSaleTypeEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveSaleTypeEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public SaleTypeEntity Response;
        public SaveSaleTypeEntityResponse() { }
        public SaveSaleTypeEntityResponse(SoTimeZoneHeader timeZone, SaleTypeEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Create-default reply for web panels, with a nillable body element.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultWebPanelEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultWebPanelEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0), XmlElement(IsNullable = true)]
        public WebPanelEntity Response;
        public CreateDefaultWebPanelEntityResponse() { }
        public CreateDefaultWebPanelEntityResponse(SoTimeZoneHeader timeZone, WebPanelEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Save reply for web panels.
    /// </summary>
    [MessageContract(WrapperName = "SaveWebPanelEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveWebPanelEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public WebPanelEntity Response;
        public SaveWebPanelEntityResponse() { }
        public SaveWebPanelEntityResponse(SoTimeZoneHeader timeZone, WebPanelEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Create-default reply for external app entities, with a nillable body element.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultExtAppEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultExtAppEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0), XmlElement(IsNullable = true)]
        public ExtAppEntity Response;
        public CreateDefaultExtAppEntityResponse() { }
        public CreateDefaultExtAppEntityResponse(SoTimeZoneHeader timeZone, ExtAppEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Save reply for external app entities.
    /// </summary>
    [MessageContract(WrapperName = "SaveExtAppEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveExtAppEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public ExtAppEntity Response;
        public SaveExtAppEntityResponse() { }
        public SaveExtAppEntityResponse(SoTimeZoneHeader timeZone, ExtAppEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Create-default reply for document templates, with a nillable body element.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultDocumentTemplateEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultDocumentTemplateEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0), XmlElement(IsNullable = true)]
        public DocumentTemplateEntity Response;
        public CreateDefaultDocumentTemplateEntityResponse() { }
        public CreateDefaultDocumentTemplateEntityResponse(SoTimeZoneHeader timeZone, DocumentTemplateEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Save reply for document templates.
    /// </summary>
    [MessageContract(WrapperName = "SaveDocumentTemplateEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveDocumentTemplateEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public DocumentTemplateEntity Response;
        public SaveDocumentTemplateEntityResponse() { }
        public SaveDocumentTemplateEntityResponse(SoTimeZoneHeader timeZone, DocumentTemplateEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Create-default reply for relation definitions, with a nillable body element.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultRelationDefinitionEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultRelationDefinitionEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0), XmlElement(IsNullable = true)]
        public RelationDefinitionEntity Response;
        public CreateDefaultRelationDefinitionEntityResponse() { }
        public CreateDefaultRelationDefinitionEntityResponse(SoTimeZoneHeader timeZone, RelationDefinitionEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Save reply for relation definitions.
    /// </summary>
    [MessageContract(WrapperName = "SaveRelationDefinitionEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveRelationDefinitionEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public RelationDefinitionEntity Response;
        public SaveRelationDefinitionEntityResponse() { }
        public SaveRelationDefinitionEntityResponse(SoTimeZoneHeader timeZone, RelationDefinitionEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Ticket categories add a third operation, delete, to the create-default and save pair the
    /// other entities have.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultTicketCategoryEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultTicketCategoryEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0), XmlElement(IsNullable = true)]
        public TicketCategoryEntity Response;
        public CreateDefaultTicketCategoryEntityResponse() { }
        public CreateDefaultTicketCategoryEntityResponse(SoTimeZoneHeader timeZone, TicketCategoryEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Save reply for ticket categories.
    /// </summary>
    [MessageContract(WrapperName = "SaveTicketCategoryEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveTicketCategoryEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public TicketCategoryEntity Response;
        public SaveTicketCategoryEntityResponse() { }
        public SaveTicketCategoryEntityResponse(SoTimeZoneHeader timeZone, TicketCategoryEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The delete reply declares no body member, so its wrapper element is written empty. Only what
    /// the base response holds travels with it, which means a caller learns of success only from
    /// receiving this reply.
    /// </summary>
    [MessageContract(WrapperName = "DeleteTicketCategoryEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteTicketCategoryEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Parameterless constructor for the serializer when it reads the reply; nothing else needs
        /// initializing because the class has no fields.
        /// </summary>
        public DeleteTicketCategoryEntityResponse() { }
        /// <summary>
        /// The time zone header is the only thing a delete reply is built from.
        /// </summary>
        public DeleteTicketCategoryEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    /// <summary>
    /// Create-default reply for ticket priorities, with a nillable body element.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultTicketPriorityEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultTicketPriorityEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0), XmlElement(IsNullable = true)]
        public TicketPriorityEntity Response;
        public CreateDefaultTicketPriorityEntityResponse() { }
        public CreateDefaultTicketPriorityEntityResponse(SoTimeZoneHeader timeZone, TicketPriorityEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Save reply for ticket priorities.
    /// </summary>
    [MessageContract(WrapperName = "SaveTicketPriorityEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveTicketPriorityEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public TicketPriorityEntity Response;
        public SaveTicketPriorityEntityResponse() { }
        public SaveTicketPriorityEntityResponse(SoTimeZoneHeader timeZone, TicketPriorityEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Delete reply for ticket priorities; like the category delete it has no body member.
    /// </summary>
    [MessageContract(WrapperName = "DeleteTicketPriorityEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteTicketPriorityEntityResponse : SoWcfResponse
    {
        public DeleteTicketPriorityEntityResponse() { }
        public DeleteTicketPriorityEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    /// <summary>
    /// Create-default reply for ticket statuses, with a nillable body element.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultTicketStatusEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultTicketStatusEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0), XmlElement(IsNullable = true)]
        public TicketStatusEntity Response;
        public CreateDefaultTicketStatusEntityResponse() { }
        public CreateDefaultTicketStatusEntityResponse(SoTimeZoneHeader timeZone, TicketStatusEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Save reply for ticket statuses.
    /// </summary>
    [MessageContract(WrapperName = "SaveTicketStatusEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveTicketStatusEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public TicketStatusEntity Response;
        public SaveTicketStatusEntityResponse() { }
        public SaveTicketStatusEntityResponse(SoTimeZoneHeader timeZone, TicketStatusEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Delete reply for ticket statuses; its wrapper element stays empty.
    /// </summary>
    [MessageContract(WrapperName = "DeleteTicketStatusEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteTicketStatusEntityResponse : SoWcfResponse
    {
        public DeleteTicketStatusEntityResponse() { }
        /// <summary>
        /// Forwards only the time zone header to the base, as the other delete replies do.
        /// </summary>
        public DeleteTicketStatusEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    #endregion MessageContracts
}
