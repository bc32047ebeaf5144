/*
 * Defines the request message contracts for list-related operations. They create default currency,
 * amount class, heading, list, list item, project type, resource, sale stage, sale type and web
 * panel entities, save most of those kinds, and delete lists and resources. Each class is a
 * wrapped message contract whose wrapper element name and Services85 namespace identify the
 * operation in the SOAP body. Each inherits from SoWcfAuthenticatedRequest and hands its
 * credentials and time zone headers to that base constructor. CreateDefault requests carry no body
 * members, Save requests carry one entity, and Delete requests carry one integer id.
 */
namespace ZenreTix.Services85.Wcf.WcfListService
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml.Serialization;


    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultCurrencyEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultCurrencyEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sets nothing in this class and implicitly runs SoWcfAuthenticatedRequest's parameterless
        /// constructor, so any header state comes from that base default.
        /// </summary>
        public CreateDefaultCurrencyEntityRequest()
        {
        }

        /// <summary>
        /// Passes both headers straight to the base class; with no body members declared, the SOAP
        /// body for this call is just an empty CreateDefaultCurrencyEntity wrapper element.
        /// </summary>
        public CreateDefaultCurrencyEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveCurrencyEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveCurrencyEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member, so Order 0 puts it first inside the wrapper; a member added later
        /// needs a higher Order to keep this element in place, and the Namespace qualifies the
        /// element the same way as its wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public CurrencyEntity CurrencyEntity;

        /// <summary>
        /// Leaves the CurrencyEntity field at null until a caller assigns it.
        /// </summary>
        public SaveCurrencyEntityRequest()
        {
        }

        /// <summary>
        /// Sets the headers but not the entity, so the body field stays null unless it is assigned
        /// before the request is sent.
        /// </summary>
        public SaveCurrencyEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The base constructor runs first with the two headers, then the given entity is stored in
        /// the body field.
        /// </summary>
        public SaveCurrencyEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, CurrencyEntity currencyEntity)
            : base(soCredentials, timeZone)
        {
            this.CurrencyEntity = currencyEntity;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultAmountClassEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultAmountClassEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same shape as the other CreateDefault requests: no body members, only the inherited
        /// header handling.
        /// </summary>
        public CreateDefaultAmountClassEntityRequest()
        {
        }

        public CreateDefaultAmountClassEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveAmountClassEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveAmountClassEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The wrapper name and this element's namespace are what appear in the XML, so renaming
        /// the field or changing the Namespace changes the message a peer receives.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public AmountClassEntity AmountClassEntity;

        public SaveAmountClassEntityRequest()
        {
        }

        /// <summary>
        /// The entity stays null here, which fits code that fills the public field afterwards.
        /// </summary>
        public SaveAmountClassEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Example: new SaveAmountClassEntityRequest(creds, tz, ac) gives a SaveAmountClassEntity
        /// wrapper whose single body element holds ac, with creds and tz handled by the base class.
        /// </summary>
        public SaveAmountClassEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, AmountClassEntity amountClassEntity)
            : base(soCredentials, timeZone)
        {
            this.AmountClassEntity = amountClassEntity;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultHeadingEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultHeadingEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultHeadingEntityRequest()
        {
        }

        /// <summary>
        /// Only the headers are passed on; a CreateDefaultHeadingEntity call carries no data in its
        /// body.
        /// </summary>
        public CreateDefaultHeadingEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveHeadingEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveHeadingEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The field name and its type match the Save operation, and Order 0 keeps it as the first
        /// and only element inside the SaveHeadingEntity wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public HeadingEntity HeadingEntity;

        public SaveHeadingEntityRequest()
        {
        }

        public SaveHeadingEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the heading after the base has taken the headers; passing null leaves the body
        /// field null, as with the two-argument constructor.
        /// </summary>
        public SaveHeadingEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, HeadingEntity headingEntity)
            : base(soCredentials, timeZone)
        {
            this.HeadingEntity = headingEntity;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultListEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultListEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultListEntityRequest()
        {
        }

        /// <summary>
        /// Used for the list's create-default call, which sends only the authentication and time
        /// zone headers.
        /// </summary>
        public CreateDefaultListEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveListEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveListEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The single list body member of the SaveListEntity wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ListEntity ListEntity;

        public SaveListEntityRequest()
        {
        }

        public SaveListEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Example: new SaveListEntityRequest(creds, tz, list) fills the one body field with list;
        /// no other body content exists in this class.
        /// </summary>
        public SaveListEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ListEntity listEntity)
            : base(soCredentials, timeZone)
        {
            this.ListEntity = listEntity;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteListEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class DeleteListEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A plain int, so a request built without the three-argument constructor sends 0 as the id
        /// unless the field is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ListEntityId;

        public DeleteListEntityRequest()
        {
        }

        public DeleteListEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Example: new DeleteListEntityRequest(creds, tz, 42) produces a DeleteListEntity wrapper
        /// holding ListEntityId 42.
        /// </summary>
        public DeleteListEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int listEntityId)
            : base(soCredentials, timeZone)
        {
            this.ListEntityId = listEntityId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultListItemEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultListItemEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// List items have only a create-default request in this file; there is no matching save or
        /// delete contract here.
        /// </summary>
        public CreateDefaultListItemEntityRequest()
        {
        }

        public CreateDefaultListItemEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultProjectTypeEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultProjectTypeEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultProjectTypeEntityRequest()
        {
        }

        /// <summary>
        /// Passes only the headers; a CreateDefaultProjectTypeEntity body is the empty wrapper
        /// element.
        /// </summary>
        public CreateDefaultProjectTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveProjectTypeEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveProjectTypeEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The single body member, named ProjectTypeEntity inside the SaveProjectTypeEntity
        /// wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ProjectTypeEntity ProjectTypeEntity;

        public SaveProjectTypeEntityRequest()
        {
        }

        public SaveProjectTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The headers go to the base first, then the project type is stored in the body field.
        /// </summary>
        public SaveProjectTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ProjectTypeEntity projectTypeEntity)
            : base(soCredentials, timeZone)
        {
            this.ProjectTypeEntity = projectTypeEntity;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultResourceEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultResourceEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultResourceEntityRequest()
        {
        }

        /// <summary>
        /// Only the headers are sent for the resource create-default call.
        /// </summary>
        public CreateDefaultResourceEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveResourceEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveResourceEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member; it stays null when built through the parameterless or two-argument
        /// constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ResourceEntity ResourceEntity;

        public SaveResourceEntityRequest()
        {
        }

        public SaveResourceEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SaveResourceEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ResourceEntity resourceEntity)
            : base(soCredentials, timeZone)
        {
            this.ResourceEntity = resourceEntity;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteResourceEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class DeleteResourceEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Like ListEntityId, this int defaults to 0 and is sent as that value if the caller never
        /// sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ResourceEntityId;

        public DeleteResourceEntityRequest()
        {
        }

        public DeleteResourceEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Example: new DeleteResourceEntityRequest(creds, tz, 7) sends ResourceEntityId 7 inside a
        /// DeleteResourceEntity wrapper.
        /// </summary>
        public DeleteResourceEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int resourceEntityId)
            : base(soCredentials, timeZone)
        {
            this.ResourceEntityId = resourceEntityId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultSaleStageEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultSaleStageEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultSaleStageEntityRequest()
        {
        }

        /// <summary>
        /// Sale stages follow the create-default then save pattern, with no delete request in this
        /// file.
        /// </summary>
        public CreateDefaultSaleStageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveSaleStageEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveSaleStageEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The single body member of the SaveSaleStageEntity wrapper, placed first by Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public SaleStageEntity SaleStageEntity;

        public SaveSaleStageEntityRequest()
        {
        }

        public SaveSaleStageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the sale stage after the base constructor has handled the two headers.
        /// </summary>
        public SaveSaleStageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SaleStageEntity saleStageEntity)
            : base(soCredentials, timeZone)
        {
            this.SaleStageEntity = saleStageEntity;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultSaleTypeEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultSaleTypeEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultSaleTypeEntityRequest()
        {
        }

        /// <summary>
        /// Passes only the headers; the CreateDefaultSaleTypeEntity body has no child elements.
        /// </summary>
        public CreateDefaultSaleTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveSaleTypeEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveSaleTypeEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Body member for SaveSaleTypeEntity; its element name and namespace are part of the
        /// message the peer reads.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public SaleTypeEntity SaleTypeEntity;

        public SaveSaleTypeEntityRequest()
        {
        }

        public SaveSaleTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Example: new SaveSaleTypeEntityRequest(creds, tz, st) gives a SaveSaleTypeEntity wrapper
        /// containing st as its only body element.
        /// </summary>
        public SaveSaleTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SaleTypeEntity saleTypeEntity)
            : base(soCredentials, timeZone)
        {
            this.SaleTypeEntity = saleTypeEntity;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultWebPanelEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultWebPanelEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Web panels have only a create-default request here, so this is the last contract in the
        /// list set.
        /// </summary>
        public CreateDefaultWebPanelEntityRequest()
        {
        }

        /// <summary>
        /// Hands both headers to SoWcfAuthenticatedRequest and declares no body, matching the other
        /// CreateDefault requests.
        /// </summary>
        public CreateDefaultWebPanelEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
