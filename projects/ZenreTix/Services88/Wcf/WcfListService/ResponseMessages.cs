/*
 * Defines the reply messages a WCF service sends back for create-default, save and delete
 * operations on several entity types. Each class is a wrapped message contract deriving from
 * SoWcfResponse, and its typed constructor forwards a time zone header to the base constructor.
 * Create-default and save replies also store the entity in a single body member named Response;
 * delete replies carry no body member. Create-default replies mark Response as nullable for
 * XmlSerializer, so a null entity still appears as an explicit nil element, while save replies
 * leave that attribute off and a null entity is simply omitted.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    /// <summary>
    /// IsWrapped with WrapperName puts the body members inside one element of this name in the
    /// given namespace, so renaming it changes the XML every client must expect for this reply.
    /// </summary>
    [MessageContract(
        WrapperName = "CreateDefaultAmountClassEntityResponse",
        WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class CreateDefaultAmountClassEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 places Response first inside the wrapper, and it is the only body member.
        /// IsNullable makes XmlSerializer write a null entity as an element marked xsi:nil instead
        /// of dropping it, so the reply always contains a Response element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public AmountClassEntity Response;

        /// <summary>
        /// Builds an empty reply through the base class's parameterless constructor, leaving
        /// Response null until it is assigned; this gives serializers a way to create the message
        /// without arguments.
        /// </summary>
        public CreateDefaultAmountClassEntityResponse()
        {
        }

        /// <summary>
        /// The header is passed unchanged to the SoWcfResponse constructor, which runs before
        /// Response is set; neither argument is checked for null here.
        /// </summary>
        public CreateDefaultAmountClassEntityResponse(SoTimeZoneHeader timeZone, AmountClassEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Uses the same wrapped layout as the create-default reply for the same entity type, so the
    /// two differ on the wire only by wrapper name and by how a null Response is written.
    /// </summary>
    [MessageContract(
        WrapperName = "SaveAmountClassEntityResponse",
        WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class SaveAmountClassEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Without IsNullable, XmlSerializer writes no element at all when Response is null, so a
        /// client sees a missing Response rather than an xsi:nil one.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public AmountClassEntity Response;

        /// <summary>
        /// Parameterless form for serializers; Response stays null.
        /// </summary>
        public SaveAmountClassEntityResponse()
        {
        }

        /// <summary>
        /// Forwards the header to the base first, then stores the saved entity as the single body
        /// value.
        /// </summary>
        public SaveAmountClassEntityResponse(SoTimeZoneHeader timeZone, AmountClassEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Same shape as the amount class create-default reply, carrying a CurrencyEntity; only the
    /// wrapper name and the body type tell the two apart.
    /// </summary>
    [MessageContract(
        WrapperName = "CreateDefaultCurrencyEntityResponse",
        WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class CreateDefaultCurrencyEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Nullable for XmlSerializer, so a null currency is sent as an explicit nil element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public CurrencyEntity Response;

        public CreateDefaultCurrencyEntityResponse()
        {
        }

        public CreateDefaultCurrencyEntityResponse(SoTimeZoneHeader timeZone, CurrencyEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Save reply for CurrencyEntity; a null Response is omitted rather than sent as nil.
    /// </summary>
    [MessageContract(
        WrapperName = "SaveCurrencyEntityResponse",
        WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class SaveCurrencyEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public CurrencyEntity Response;

        public SaveCurrencyEntityResponse()
        {
        }

        public SaveCurrencyEntityResponse(SoTimeZoneHeader timeZone, CurrencyEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Create-default reply for DocumentTemplateEntity, built the same way as the other
    /// create-default replies.
    /// </summary>
    [MessageContract(
        WrapperName = "CreateDefaultDocumentTemplateEntityResponse",
        WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class CreateDefaultDocumentTemplateEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Nullable for XmlSerializer, so the element is present even when no template is returned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public DocumentTemplateEntity Response;

        public CreateDefaultDocumentTemplateEntityResponse()
        {
        }

        public CreateDefaultDocumentTemplateEntityResponse(SoTimeZoneHeader timeZone, DocumentTemplateEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Save reply for DocumentTemplateEntity, without the nullable marking.
    /// </summary>
    [MessageContract(
        WrapperName = "SaveDocumentTemplateEntityResponse",
        WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class SaveDocumentTemplateEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public DocumentTemplateEntity Response;

        public SaveDocumentTemplateEntityResponse()
        {
        }

        public SaveDocumentTemplateEntityResponse(SoTimeZoneHeader timeZone, DocumentTemplateEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Create-default reply whose body is an ExtAppEntity; the header still goes through the base
    /// constructor.
    /// </summary>
    [MessageContract(
        WrapperName = "CreateDefaultExtAppEntityResponse",
        WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class CreateDefaultExtAppEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public ExtAppEntity Response;

        public CreateDefaultExtAppEntityResponse()
        {
        }

        public CreateDefaultExtAppEntityResponse(SoTimeZoneHeader timeZone, ExtAppEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Save reply for ExtAppEntity; if Response is null, the wrapper element is written with no
    /// child.
    /// </summary>
    [MessageContract(
        WrapperName = "SaveExtAppEntityResponse",
        WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class SaveExtAppEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public ExtAppEntity Response;

        public SaveExtAppEntityResponse()
        {
        }

        public SaveExtAppEntityResponse(SoTimeZoneHeader timeZone, ExtAppEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Create-default reply for HeadingEntity, with Response marked nullable like the other
    /// create-default replies.
    /// </summary>
    [MessageContract(
        WrapperName = "CreateDefaultHeadingEntityResponse",
        WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class CreateDefaultHeadingEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public HeadingEntity Response;

        public CreateDefaultHeadingEntityResponse()
        {
        }

        public CreateDefaultHeadingEntityResponse(SoTimeZoneHeader timeZone, HeadingEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Save reply for HeadingEntity.
    /// </summary>
    [MessageContract(
        WrapperName = "SaveHeadingEntityResponse",
        WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class SaveHeadingEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public HeadingEntity Response;

        public SaveHeadingEntityResponse()
        {
        }

        public SaveHeadingEntityResponse(SoTimeZoneHeader timeZone, HeadingEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Create-default reply for HierarchyEntity.
    /// </summary>
    [MessageContract(
        WrapperName = "CreateDefaultHierarchyEntityResponse",
        WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class CreateDefaultHierarchyEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public HierarchyEntity Response;

        public CreateDefaultHierarchyEntityResponse()
        {
        }

        public CreateDefaultHierarchyEntityResponse(SoTimeZoneHeader timeZone, HierarchyEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Save reply for HierarchyEntity, paired with the delete reply that follows.
    /// </summary>
    [MessageContract(
        WrapperName = "SaveHierarchyEntityResponse",
        WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class SaveHierarchyEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public HierarchyEntity Response;

        public SaveHierarchyEntityResponse()
        {
        }

        public SaveHierarchyEntityResponse(SoTimeZoneHeader timeZone, HierarchyEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Declares no body member, so the wrapper element is empty and the reply carries only what
    /// SoWcfResponse itself defines.
    /// </summary>
    [MessageContract(
        WrapperName = "DeleteHierarchyEntityResponse",
        WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class DeleteHierarchyEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Parameterless form used when a reply is built without arguments; there is no field to
        /// leave unset.
        /// </summary>
        public DeleteHierarchyEntityResponse()
        {
        }

        /// <summary>
        /// Only forwards the time zone header to the base, because a delete returns no entity.
        /// </summary>
        public DeleteHierarchyEntityResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }


    /// <summary>
    /// Create-default reply for ListEntity.
    /// </summary>
    [MessageContract(
        WrapperName = "CreateDefaultListEntityResponse",
        WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class CreateDefaultListEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public ListEntity Response;

        public CreateDefaultListEntityResponse()
        {
        }

        public CreateDefaultListEntityResponse(SoTimeZoneHeader timeZone, ListEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Save reply for ListEntity; a null Response is omitted from the wrapper.
    /// </summary>
    [MessageContract(
        WrapperName = "SaveListEntityResponse",
        WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class SaveListEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public ListEntity Response;

        public SaveListEntityResponse()
        {
        }

        public SaveListEntityResponse(SoTimeZoneHeader timeZone, ListEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Like the hierarchy delete reply, this is an empty wrapper apart from what the base class
    /// contributes.
    /// </summary>
    [MessageContract(
        WrapperName = "DeleteListEntityResponse",
        WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class DeleteListEntityResponse : SoWcfResponse
    {
        public DeleteListEntityResponse()
        {
        }

        /// <summary>
        /// Passes the header to the base; there is nothing else to store.
        /// </summary>
        public DeleteListEntityResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }


    /// <summary>
    /// Create-default reply for ListItemEntity; no save or delete reply for this type is declared
    /// here.
    /// </summary>
    [MessageContract(
        WrapperName = "CreateDefaultListItemEntityResponse",
        WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class CreateDefaultListItemEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Nullable for XmlSerializer, so a null item still produces an explicit nil Response
        /// element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public ListItemEntity Response;

        public CreateDefaultListItemEntityResponse()
        {
        }

        public CreateDefaultListItemEntityResponse(SoTimeZoneHeader timeZone, ListItemEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Create-default reply for ProjectTypeEntity.
    /// </summary>
    [MessageContract(
        WrapperName = "CreateDefaultProjectTypeEntityResponse",
        WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class CreateDefaultProjectTypeEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public ProjectTypeEntity Response;

        public CreateDefaultProjectTypeEntityResponse()
        {
        }

        public CreateDefaultProjectTypeEntityResponse(SoTimeZoneHeader timeZone, ProjectTypeEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Save reply for ProjectTypeEntity, without the nullable marking used by its create-default
    /// counterpart.
    /// </summary>
    [MessageContract(
        WrapperName = "SaveProjectTypeEntityResponse",
        WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class SaveProjectTypeEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public ProjectTypeEntity Response;

        public SaveProjectTypeEntityResponse()
        {
        }

        public SaveProjectTypeEntityResponse(SoTimeZoneHeader timeZone, ProjectTypeEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Create-default reply for RelationDefinitionEntity.
    /// </summary>
    [MessageContract(
        WrapperName = "CreateDefaultRelationDefinitionEntityResponse",
        WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class CreateDefaultRelationDefinitionEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public RelationDefinitionEntity Response;

        public CreateDefaultRelationDefinitionEntityResponse()
        {
        }

        public CreateDefaultRelationDefinitionEntityResponse(SoTimeZoneHeader timeZone, RelationDefinitionEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Save reply for RelationDefinitionEntity.
    /// </summary>
    [MessageContract(
        WrapperName = "SaveRelationDefinitionEntityResponse",
        WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class SaveRelationDefinitionEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public RelationDefinitionEntity Response;

        public SaveRelationDefinitionEntityResponse()
        {
        }

        public SaveRelationDefinitionEntityResponse(SoTimeZoneHeader timeZone, RelationDefinitionEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Create-default reply for ResourceEntity; no save reply for this type is declared here.
    /// </summary>
    [MessageContract(
        WrapperName = "CreateDefaultResourceEntityResponse",
        WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class CreateDefaultResourceEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Nullable for XmlSerializer, matching every other create-default reply here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public ResourceEntity Response;

        public CreateDefaultResourceEntityResponse()
        {
        }

        /// <summary>
        /// Forwards the header to the base before storing the resource entity as the only body
        /// value.
        /// </summary>
        public CreateDefaultResourceEntityResponse(SoTimeZoneHeader timeZone, ResourceEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
