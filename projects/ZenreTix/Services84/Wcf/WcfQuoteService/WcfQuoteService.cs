/*
 * Defines the reply messages for price list, product, quote alternative, configuration field and
 * connection test operations as WCF message contracts. Each class wraps its body in an element
 * named after the operation's response, all in one shared namespace. Every class except the two
 * delete replies carries a single body member called Response that holds the returned object.
 * Every class derives from SoWcfResponse and passes the SoTimeZoneHeader it is built with to the
 * base constructor, so a service builds a reply by calling the header-taking constructor with its
 * result.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    /// <summary>
    /// Because IsWrapped is true, the body members are serialized inside a
    /// CreateDefaultPriceListResponse element in the given namespace, so renaming either value
    /// changes the XML that clients must read.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultPriceListResponse", 
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
                     IsWrapped = true)]
    public class CreateDefaultPriceListResponse : SoWcfResponse
    {
        /// <summary>
        /// XmlElement(IsNullable = true) takes effect when XmlSerializer formats the message: a
        /// null Response is written as an element marked xsi:nil="true" instead of being left out,
        /// so the element is present even when no price list is returned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0), XmlElement(IsNullable = true)]
        public ZenreTix.Services84.PriceList Response;

        /// <summary>
        /// A public parameterless constructor lets the serializer create the object before it
        /// assigns Response on the receiving side, and XmlSerializer cannot build a type without
        /// one.
        /// </summary>
        public CreateDefaultPriceListResponse()
        {
        }

        /// <summary>
        /// The time zone header goes to the SoWcfResponse constructor before Response is set. The
        /// PriceList reference is stored as passed, so later changes to that object show up in this
        /// reply.
        /// </summary>
        public CreateDefaultPriceListResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.PriceList response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }



    [MessageContract(WrapperName = "SavePriceListResponse", 
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
                     IsWrapped = true)]
    public class SavePriceListResponse : SoWcfResponse
    {
        /// <summary>
        /// Unlike the create-default reply, this member has no IsNullable setting, so under
        /// XmlSerializer a null Response is omitted rather than written with xsi:nil.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.PriceList Response;

        public SavePriceListResponse()
        {
        }

        public SavePriceListResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.PriceList response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }



    /// <summary>
    /// No body member is declared, so the reply carries only the wrapper element and whatever it
    /// inherits from SoWcfResponse.
    /// </summary>
    [MessageContract(WrapperName = "DeletePriceListResponse", 
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
                     IsWrapped = true)]
    public class DeletePriceListResponse : SoWcfResponse
    {
        public DeletePriceListResponse()
        {
        }

        public DeletePriceListResponse(SoTimeZoneHeader timeZone) :
            base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "CreateDefaultProductResponse", 
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
                     IsWrapped = true)]
    public class CreateDefaultProductResponse : SoWcfResponse
    {
        /// <summary>
        /// Same nullable setting as the price list default, so a null Product is still sent as a
        /// nil element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0), XmlElement(IsNullable = true)]
        public ZenreTix.Services84.Product Response;

        public CreateDefaultProductResponse()
        {
        }

        public CreateDefaultProductResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.Product response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }



    [MessageContract(WrapperName = "SaveProductResponse", 
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
                     IsWrapped = true)]
    public class SaveProductResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.Product Response;

        public SaveProductResponse()
        {
        }

        public SaveProductResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.Product response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }



    [MessageContract(WrapperName = "DeleteProductResponse", 
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
                     IsWrapped = true)]
    public class DeleteProductResponse : SoWcfResponse
    {
        public DeleteProductResponse()
        {
        }

        public DeleteProductResponse(SoTimeZoneHeader timeZone) :
            base(timeZone)
        {}
    }

    [MessageContract(WrapperName = "CreateDefaultQuoteAlternativeResponse", 
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
                     IsWrapped = true)]
    public class CreateDefaultQuoteAlternativeResponse : SoWcfResponse
    {
        /// <summary>
        /// Order = 0 places Response first among the body members. With a single member this has no
        /// visible effect until another member with a higher order is added.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0), XmlElement(IsNullable = true)]
        public ZenreTix.Services84.QuoteAlternative Response;

        public CreateDefaultQuoteAlternativeResponse()
        {
        }

        public CreateDefaultQuoteAlternativeResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.QuoteAlternative response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }



    [MessageContract(WrapperName = "SaveQuoteAlternativeResponse", 
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
                     IsWrapped = true)]
    public class SaveQuoteAlternativeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.QuoteAlternative Response;

        public SaveQuoteAlternativeResponse()
        {
        }

        public SaveQuoteAlternativeResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.QuoteAlternative response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }



    [MessageContract(WrapperName = "GetConfigurationFieldsResponse", 
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
                     IsWrapped = true)]
    public class GetConfigurationFieldsResponse : SoWcfResponse
    {
        /// <summary>
        /// The whole FieldMetadataDictionary is sent as the single body member, and how its entries
        /// are written depends on that type's own serialization attributes.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.FieldMetadataDictionary Response;

        public GetConfigurationFieldsResponse()
        {
        }

        public GetConfigurationFieldsResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.FieldMetadataDictionary response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }



    [MessageContract(WrapperName = "TestConnectionResponse", 
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
                     IsWrapped = true)]
    public class TestConnectionResponse : SoWcfResponse
    {
        /// <summary>
        /// Without IsNullable, a null PluginResponse leaves the wrapper element empty under
        /// XmlSerializer.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.PluginResponse Response;

        public TestConnectionResponse()
        {
        }

        public TestConnectionResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.PluginResponse response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }
}
