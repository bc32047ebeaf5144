/*
 * Defines the wrapped SOAP reply messages for a list service's operations on currency, amount
 * class, heading, list, list item, project type, resource, sale stage and sale type entities, and
 * turns off the missing-XML-comment warning CS1591 for them. Each class derives from SoWcfResponse
 * and takes its wrapper element name from the class name, in one shared namespace. Replies that
 * return an entity carry it in one public Response body member. The CreateDefault replies mark
 * that member nullable for XML serialization and the Save replies do not, while the Delete replies
 * have no body member. The classes share no state and need no call order.
 */
#pragma warning disable CS1591

namespace ZenreTix.Services85.Wcf.WcfListService
{
    using System.ServiceModel;
    using System.Xml.Serialization;

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultCurrencyEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultCurrencyEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Response is the only body member, so Order 0 places it first inside the
        /// CreateDefaultCurrencyEntityResponse wrapper element. Under XmlSerializer,
        /// IsNullable=true writes a null entity as an element marked xsi:nil instead of leaving it
        /// out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ZenreTix.Services85.CurrencyEntity Response;

        /// <summary>
        /// The serializer needs this parameterless constructor to create the message before reading
        /// the body into it, so Response stays null until deserialization sets it.
        /// </summary>
        public CreateDefaultCurrencyEntityResponse()
        {
        }

        /// <summary>
        /// Used on the sending side. The time zone header goes to the SoWcfResponse constructor and
        /// the entity becomes the body. There is no null check, so a null response gives a reply
        /// whose element is nil.
        /// </summary>
        public CreateDefaultCurrencyEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.CurrencyEntity response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveCurrencyEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveCurrencyEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This member has no XmlElement IsNullable setting, unlike the CreateDefault reply. Under
        /// XmlSerializer a null entity is therefore left out of the wrapper rather than sent as
        /// nil, and a reader must handle a missing element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ZenreTix.Services85.CurrencyEntity Response;

        /// <summary>
        /// Required for deserialization. Without it the framework could not build this message type
        /// from an incoming reply.
        /// </summary>
        public SaveCurrencyEntityResponse()
        {
        }

        /// <summary>
        /// Takes the same argument order as the other constructors here, with the header first and
        /// the entity second. The header is passed to the base before Response is assigned.
        /// </summary>
        public SaveCurrencyEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.CurrencyEntity response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultAmountClassEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultAmountClassEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The nullable element works as it does for the currency reply, so a default amount class
        /// that is null still appears in the XML as a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ZenreTix.Services85.AmountClassEntity Response;

        public CreateDefaultAmountClassEntityResponse()
        {
        }

        /// <summary>
        /// Calls the base constructor with the time zone header, then stores the amount class
        /// entity as the single body value.
        /// </summary>
        public CreateDefaultAmountClassEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.AmountClassEntity response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveAmountClassEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveAmountClassEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Not nullable under XmlSerializer, so a null saved amount class produces no Response
        /// element inside the SaveAmountClassEntityResponse wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ZenreTix.Services85.AmountClassEntity Response;

        public SaveAmountClassEntityResponse()
        {
        }

        public SaveAmountClassEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.AmountClassEntity response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultHeadingEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultHeadingEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The wrapper name is the class name, and the body element sits in the same Services85
        /// namespace as the wrapper. Changing either namespace would break clients that expect the
        /// current element names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ZenreTix.Services85.HeadingEntity Response;

        public CreateDefaultHeadingEntityResponse()
        {
        }

        /// <summary>
        /// Same construction path as the other CreateDefault replies, with a HeadingEntity as the
        /// body.
        /// </summary>
        public CreateDefaultHeadingEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.HeadingEntity response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveHeadingEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveHeadingEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Holds the saved heading. Without IsNullable, a null value is omitted rather than written
        /// as nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ZenreTix.Services85.HeadingEntity Response;

        public SaveHeadingEntityResponse()
        {
        }

        public SaveHeadingEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.HeadingEntity response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultListEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultListEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Nullable like the other CreateDefault bodies, so a reply always contains a Response
        /// element even when no list entity was produced.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ZenreTix.Services85.ListEntity Response;

        public CreateDefaultListEntityResponse()
        {
        }

        public CreateDefaultListEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.ListEntity response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveListEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveListEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the list entity after a save. Order 0 is the only position used, since the
        /// wrapper holds no other body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ZenreTix.Services85.ListEntity Response;

        public SaveListEntityResponse()
        {
        }

        public SaveListEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.ListEntity response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteListEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class DeleteListEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This reply declares no body member, so under this contract its wrapper element is empty
        /// apart from whatever SoWcfResponse adds.
        /// </summary>
        public DeleteListEntityResponse()
        {
        }

        /// <summary>
        /// Takes only the time zone header, because a delete reply carries no entity back to the
        /// caller.
        /// </summary>
        public DeleteListEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone)
                : base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultListItemEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultListItemEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Only a CreateDefault reply is defined here for list items, with no Save or Delete
        /// counterpart. Its body follows the same nullable rule as the other defaults.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ZenreTix.Services85.ListItemEntity Response;

        public CreateDefaultListItemEntityResponse()
        {
        }

        /// <summary>
        /// Passes the header to the base, then sets the list item entity as the body.
        /// </summary>
        public CreateDefaultListItemEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.ListItemEntity response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultProjectTypeEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultProjectTypeEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The project type body is nullable, so null is sent as a nil element rather than dropped.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ZenreTix.Services85.ProjectTypeEntity Response;

        public CreateDefaultProjectTypeEntityResponse()
        {
        }

        public CreateDefaultProjectTypeEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.ProjectTypeEntity response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveProjectTypeEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveProjectTypeEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Non-nullable mapping, matching the other Save replies. A null project type is simply
        /// absent from the XML.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ZenreTix.Services85.ProjectTypeEntity Response;

        public SaveProjectTypeEntityResponse()
        {
        }

        public SaveProjectTypeEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.ProjectTypeEntity response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultResourceEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultResourceEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The resource body follows the same nullable rule as every CreateDefault reply in this
        /// namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ZenreTix.Services85.ResourceEntity Response;

        public CreateDefaultResourceEntityResponse()
        {
        }

        public CreateDefaultResourceEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.ResourceEntity response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveResourceEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveResourceEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Carries the saved resource. A client must allow for the element to be missing when the
        /// value is null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ZenreTix.Services85.ResourceEntity Response;

        public SaveResourceEntityResponse()
        {
        }

        public SaveResourceEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.ResourceEntity response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteResourceEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class DeleteResourceEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Parameterless form for the serializer. The resource delete reply, like the list delete
        /// reply, has no body member.
        /// </summary>
        public DeleteResourceEntityResponse()
        {
        }

        /// <summary>
        /// Only forwards the header. The reply's body members come only from SoWcfResponse.
        /// </summary>
        public DeleteResourceEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone)
                : base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultSaleStageEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultSaleStageEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Nullable body for the default sale stage, written as nil when it is null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ZenreTix.Services85.SaleStageEntity Response;

        public CreateDefaultSaleStageEntityResponse()
        {
        }

        public CreateDefaultSaleStageEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.SaleStageEntity response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveSaleStageEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveSaleStageEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Sale stage saved reply. Without IsNullable, a null value leaves no element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ZenreTix.Services85.SaleStageEntity Response;

        public SaveSaleStageEntityResponse()
        {
        }

        public SaveSaleStageEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.SaleStageEntity response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultSaleTypeEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultSaleTypeEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The default sale type is wrapped and nullable in the same way as the other CreateDefault
        /// bodies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ZenreTix.Services85.SaleTypeEntity Response;

        public CreateDefaultSaleTypeEntityResponse()
        {
        }

        public CreateDefaultSaleTypeEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.SaleTypeEntity response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveSaleTypeEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveSaleTypeEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Holds the saved sale type at body position 0 and follows the same omit-on-null rule as
        /// the other Save replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ZenreTix.Services85.SaleTypeEntity Response;

        public SaveSaleTypeEntityResponse()
        {
        }

        /// <summary>
        /// Sets the header through the base and stores the sale type as the reply's body.
        /// </summary>
        public SaveSaleTypeEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.SaleTypeEntity response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
}
