/*
 * Defines the wrapped WCF message contracts for requests that create default instances of
 * list-related entities, save those entities and, for hierarchies and lists, delete one by integer
 * id. Every class derives from SoWcfAuthenticatedRequest and passes the caller's credentials and
 * time zone headers to its base constructor, so the members declared here describe only the
 * payload. Each request is serialized as one wrapper element, named by WrapperName in a shared
 * namespace, holding at most one body member. Callers pick the fullest constructor they need, and
 * the shorter constructors leave the payload at its default value.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    #region AmountClassEntity Request Messages
    /// <summary>
    /// Has no body member, so the CreateDefaultAmountClassEntity wrapper travels empty apart from
    /// what the base class adds. Changing the wrapper name or namespace changes the XML on the
    /// wire, so both ends must use the same values.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultAmountClassEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultAmountClassEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Written out because declaring the header-taking constructor removes the compiler's
        /// implicit parameterless one. It sets nothing, so every inherited member keeps its
        /// default.
        /// </summary>
        public CreateDefaultAmountClassEntityRequest()
        {
        }

        /// <summary>
        /// Hands both headers to SoWcfAuthenticatedRequest unchanged and adds nothing, since this
        /// request has no payload of its own.
        /// </summary>
        public CreateDefaultAmountClassEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// The SaveAmountClassEntity wrapper carries exactly one child, the entity to be saved.
    /// </summary>
    [MessageContract(WrapperName = "SaveAmountClassEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveAmountClassEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// No Name is given, so the element takes the field name, AmountClassEntity, in the shared
        /// namespace. Order 0 puts it first inside the wrapper, and any member added later needs a
        /// distinct Order to fix its position.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public AmountClassEntity AmountClassEntity;

        /// <summary>
        /// Leaves AmountClassEntity null until the field is assigned.
        /// </summary>
        public SaveAmountClassEntityRequest()
        {
        }

        /// <summary>
        /// Sets only the headers, which suits callers that assign the AmountClassEntity field
        /// afterwards.
        /// </summary>
        public SaveAmountClassEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// The base constructor runs first with the headers, and the entity is stored after it.
        /// </summary>
        public SaveAmountClassEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, AmountClassEntity amountClassEntity)
            : base(soCredentials, timeZone)
        {
            // Stores the reference exactly as passed, with no null check, so a null argument
            // yields a request whose AmountClassEntity is null.
            AmountClassEntity = amountClassEntity;
        }
    }
    #endregion AmountClassEntity Request Messages

    #region CurrencyEntity Request Messages
    /// <summary>
    /// Same shape as the amount class default request: an empty CreateDefaultCurrencyEntity wrapper
    /// plus whatever the base class contributes.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultCurrencyEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultCurrencyEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultCurrencyEntityRequest()
        {
        }

        public CreateDefaultCurrencyEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Save request for a currency, with the entity as the wrapper's only child.
    /// </summary>
    [MessageContract(WrapperName = "SaveCurrencyEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveCurrencyEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The element name comes from the field, CurrencyEntity. Renaming the field renames the
        /// element on the wire unless a Name is added to the attribute.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public CurrencyEntity CurrencyEntity;

        /// <summary>
        /// Parameterless form, with CurrencyEntity left null.
        /// </summary>
        public SaveCurrencyEntityRequest()
        {
        }

        public SaveCurrencyEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Headers go to the base constructor first, then the currency entity is stored. Null is
        /// accepted and simply leaves the field null.
        /// </summary>
        public SaveCurrencyEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, CurrencyEntity currencyEntity)
            : base(soCredentials, timeZone)
        {
            CurrencyEntity = currencyEntity;
        }
    }
    #endregion CurrencyEntity Request Messages

    #region DocumentTemplateEntity Request Messages
    /// <summary>
    /// Asks for a default document template, and the wrapper has no payload element.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultDocumentTemplateEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultDocumentTemplateEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultDocumentTemplateEntityRequest()
        {
        }

        public CreateDefaultDocumentTemplateEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Save request whose single body member is the document template being stored.
    /// </summary>
    [MessageContract(WrapperName = "SaveDocumentTemplateEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveDocumentTemplateEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// With only one member at Order 0, the DocumentTemplateEntity element is the wrapper's
        /// only child.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public DocumentTemplateEntity DocumentTemplateEntity;

        public SaveDocumentTemplateEntityRequest()
        {
        }

        public SaveDocumentTemplateEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Fullest constructor. It is equivalent to the two-argument form followed by assigning
        /// DocumentTemplateEntity.
        /// </summary>
        public SaveDocumentTemplateEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DocumentTemplateEntity documentTemplateEntity)
            : base(soCredentials, timeZone)
        {
            DocumentTemplateEntity = documentTemplateEntity;
        }
    }
    #endregion

    #region ExtAppEntity Request Messages
    /// <summary>
    /// Empty CreateDefaultExtAppEntity wrapper, so the only content is what the base request
    /// carries.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultExtAppEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultExtAppEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultExtAppEntityRequest()
        {
        }

        public CreateDefaultExtAppEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Save request for an ExtAppEntity, following the same single-member pattern as the other save
    /// requests.
    /// </summary>
    [MessageContract(WrapperName = "SaveExtAppEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveExtAppEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Serialized as an ExtAppEntity element in the shared namespace, placed first through
        /// Order 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ExtAppEntity ExtAppEntity;

        public SaveExtAppEntityRequest()
        {
        }

        public SaveExtAppEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores extAppEntity after the base constructor has taken the headers, and no validation
        /// happens here.
        /// </summary>
        public SaveExtAppEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ExtAppEntity extAppEntity)
            : base(soCredentials, timeZone)
        {
            ExtAppEntity = extAppEntity;
        }
    }
    #endregion ExtAppEntity Request Messages

    #region HeadingEntity Request Messages
    /// <summary>
    /// Default request for a heading, with no body member.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultHeadingEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultHeadingEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultHeadingEntityRequest()
        {
        }

        public CreateDefaultHeadingEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Save request for a heading, which carries the whole entity rather than an id.
    /// </summary>
    [MessageContract(WrapperName = "SaveHeadingEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveHeadingEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Public field rather than property. The MessageBodyMember attribute on it is what puts
        /// HeadingEntity into the message body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public HeadingEntity HeadingEntity;

        public SaveHeadingEntityRequest()
        {
        }

        public SaveHeadingEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Assigns the heading entity after the headers are passed to the base constructor.
        /// </summary>
        public SaveHeadingEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, HeadingEntity headingEntity)
            : base(soCredentials, timeZone)
        {
            HeadingEntity = headingEntity;
        }
    }
    #endregion HeadingEntity Request Messages

    #region HierarchyEntity Request Messages
    /// <summary>
    /// Default request for a hierarchy, sent as an empty CreateDefaultHierarchyEntity wrapper.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultHierarchyEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultHierarchyEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultHierarchyEntityRequest()
        {
        }

        public CreateDefaultHierarchyEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Save request for a hierarchy, carrying the full entity.
    /// </summary>
    [MessageContract(WrapperName = "SaveHierarchyEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveHierarchyEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public HierarchyEntity HierarchyEntity;

        public SaveHierarchyEntityRequest()
        {
        }

        public SaveHierarchyEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Fullest form. A null hierarchyEntity is stored as is.
        /// </summary>
        public SaveHierarchyEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, HierarchyEntity hierarchyEntity)
            : base(soCredentials, timeZone)
        {
            HierarchyEntity = hierarchyEntity;
        }
    }

    /// <summary>
    /// Unlike the save requests, this one carries only an integer key, not an entity.
    /// </summary>
    [MessageContract(WrapperName = "DeleteHierarchyEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteHierarchyEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An int cannot be null, so a request built with either shorter constructor still sends
        /// HierarchyEntityId, with the value 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int HierarchyEntityId;

        /// <summary>
        /// HierarchyEntityId keeps its default of 0 here.
        /// </summary>
        public DeleteHierarchyEntityRequest()
        {
        }

        public DeleteHierarchyEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// For example, new DeleteHierarchyEntityRequest(creds, tz, 42) sends 42 inside the
        /// DeleteHierarchyEntity wrapper.
        /// </summary>
        public DeleteHierarchyEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int hierarchyEntityId)
            : base(soCredentials, timeZone)
        {
            // Copies the id as given, with no range check, so negative values and 0 pass through
            // unchanged.
            HierarchyEntityId = hierarchyEntityId;
        }
    }
    #endregion HierarchyEntity Request Messages

    #region ListEntity Request Messages
    /// <summary>
    /// Default request for a list, with no body member.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultListEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultListEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultListEntityRequest()
        {
        }

        public CreateDefaultListEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Save request for a list, whose single child element is ListEntity.
    /// </summary>
    [MessageContract(WrapperName = "SaveListEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveListEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ListEntity ListEntity;

        public SaveListEntityRequest()
        {
        }

        public SaveListEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Headers go to the base first, then the list entity is assigned.
        /// </summary>
        public SaveListEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ListEntity listEntity)
            : base(soCredentials, timeZone)
        {
            ListEntity = listEntity;
        }
    }

    /// <summary>
    /// Delete request for a list, keyed by an integer id in the same way as the hierarchy delete.
    /// </summary>
    [MessageContract(WrapperName = "DeleteListEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteListEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Value type, so an unset id is sent as 0 rather than omitted.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ListEntityId;

        public DeleteListEntityRequest()
        {
        }

        public DeleteListEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// For example, passing listEntityId 7 puts 7 in the ListEntityId element of the
        /// DeleteListEntity wrapper.
        /// </summary>
        public DeleteListEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int listEntityId)
            : base(soCredentials, timeZone)
        {
            // No validation is done, and the value is stored exactly as received.
            ListEntityId = listEntityId;
        }
    }

    /// <summary>
    /// Grouped with the list requests, this one asks for a default list item. Like the other
    /// default requests it has no body member.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultListItemEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultListItemEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultListItemEntityRequest()
        {
        }

        public CreateDefaultListItemEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
    #endregion ListEntity Request Messages

    #region ProjectTypeEntity Request Messages
    /// <summary>
    /// Default request for a project type, sent as an empty wrapper.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultProjectTypeEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultProjectTypeEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultProjectTypeEntityRequest()
        {
        }

        public CreateDefaultProjectTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Save request for a project type, carrying the full entity as its only body element.
    /// </summary>
    [MessageContract(WrapperName = "SaveProjectTypeEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveProjectTypeEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ProjectTypeEntity ProjectTypeEntity;

        public SaveProjectTypeEntityRequest()
        {
        }

        public SaveProjectTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Assigns projectTypeEntity after the base constructor has taken the headers.
        /// </summary>
        public SaveProjectTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ProjectTypeEntity projectTypeEntity)
            : base(soCredentials, timeZone)
        {
            ProjectTypeEntity = projectTypeEntity;
        }
    }
    #endregion ProjectTypeEntity Request Messages

    #region RelationDefinitionEntity Request Messages
    /// <summary>
    /// Default request for a relation definition, with no payload beyond the base request.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultRelationDefinitionEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultRelationDefinitionEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultRelationDefinitionEntityRequest()
        {
        }

        public CreateDefaultRelationDefinitionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Save request for a relation definition, with a single body member at Order 0.
    /// </summary>
    [MessageContract(WrapperName = "SaveRelationDefinitionEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveRelationDefinitionEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public RelationDefinitionEntity RelationDefinitionEntity;

        public SaveRelationDefinitionEntityRequest()
        {
        }

        public SaveRelationDefinitionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Fullest form. It stores the relation definition reference as passed, null included.
        /// </summary>
        public SaveRelationDefinitionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, RelationDefinitionEntity relationDefinitionEntity)
            : base(soCredentials, timeZone)
        {
            RelationDefinitionEntity = relationDefinitionEntity;
        }
    }
    #endregion RelationDefinitionEntity Request Messages

    #region ResourceEntity Request Messages
    /// <summary>
    /// Default request for a resource, with the same empty-wrapper pattern as the other default
    /// requests.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultResourceEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultResourceEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultResourceEntityRequest()
        {
        }

        /// <summary>
        /// Passes both headers straight to SoWcfAuthenticatedRequest and has nothing else to set.
        /// </summary>
        public CreateDefaultResourceEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
    #endregion ResourceEntity Request Messages
}
