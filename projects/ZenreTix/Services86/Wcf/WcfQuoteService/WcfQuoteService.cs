/*
 * Defines the reply messages for the quote service operations, one wrapped message contract per
 * operation, each deriving from SoWcfResponse. A service builds a reply through the constructor
 * that takes the time zone and the result: the time zone goes to the base class and the result is
 * stored in Response. Every reply except the two delete ones carries exactly one body member,
 * Response. The wrapper element names and the shared namespace make up the XML shape that clients
 * read, so renaming a wrapper or changing its namespace changes the wire format.
 */
namespace ZenreTix.Services86.Wcf.WcfQuoteService
{
    using System;
    using System.ServiceModel;

    using ZenreTix.Services86;
    using System.Xml.Serialization;
    using ZenreTix.Services86.Wcf;


    /// <summary>
    /// The wrapper element is named after the operation's reply, so the body reads as one
    /// CreateDefaultPriceListResponse element that holds the Response element.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultPriceListResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class CreateDefaultPriceListResponse
        : SoWcfResponse
    {
        
        /// <summary>
        /// Leaves Response null and runs the base's parameterless constructor, giving an empty
        /// instance whose fields can be set afterwards.
        /// </summary>
        public CreateDefaultPriceListResponse()
        {
        }

        /// <summary>
        /// The base constructor receives timeZone and runs before Response is assigned, so the base
        /// part is ready first.
        /// </summary>
        public CreateDefaultPriceListResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.PriceList response)
            : base(timeZone)
        {
            Response = response;
        }


        /// <summary>
        /// Under XmlSerializer, IsNullable = true writes a null Response as an element marked
        /// xsi:nil="true" instead of leaving it out, so readers always find the element. Order = 0
        /// places it first, and as the only body member it is the whole content of the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        [XmlElement(IsNullable = true)]
        public ZenreTix.Services86.PriceList Response;
    }

    /// <summary>
    /// Has the same shape as CreateDefaultPriceListResponse, but Response has no XmlElement
    /// attribute. Under XmlSerializer a null PriceList is therefore left out of the body rather
    /// than written as nil.
    /// </summary>
    [MessageContract(WrapperName = "SavePriceListResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SavePriceListResponse
        : SoWcfResponse
    {
        
        public SavePriceListResponse()
        {
        }

        public SavePriceListResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.PriceList response)
            : base(timeZone)
        {
            Response = response;
        }


        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.PriceList Response;
    }

    /// <summary>
    /// Declares no body member, so the wrapped body is just an empty DeletePriceListResponse
    /// element.
    /// </summary>
    [MessageContract(WrapperName = "DeletePriceListResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class DeletePriceListResponse
        : SoWcfResponse
    {
        
        public DeletePriceListResponse()
        {
        }

        /// <summary>
        /// Only the time zone is taken because there is no result field to fill.
        /// </summary>
        public DeletePriceListResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }

    }

    /// <summary>
    /// As with the price list pair, the default product reply marks Response nullable while
    /// SaveProductResponse does not. The two replies therefore differ in how a null Product is
    /// written.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultProductResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class CreateDefaultProductResponse
        : SoWcfResponse
    {
        
        public CreateDefaultProductResponse()
        {
        }

        public CreateDefaultProductResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.Product response)
            : base(timeZone)
        {
            Response = response;
        }


        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        [XmlElement(IsNullable = true)]
        public ZenreTix.Services86.Product Response;
    }

    [MessageContract(WrapperName = "SaveProductResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SaveProductResponse
        : SoWcfResponse
    {
        
        public SaveProductResponse()
        {
        }

        public SaveProductResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.Product response)
            : base(timeZone)
        {
            Response = response;
        }


        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.Product Response;
    }

    /// <summary>
    /// Mirrors DeletePriceListResponse: the body is an empty wrapper named DeleteProductResponse.
    /// </summary>
    [MessageContract(WrapperName = "DeleteProductResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class DeleteProductResponse
        : SoWcfResponse
    {
        
        public DeleteProductResponse()
        {
        }

        public DeleteProductResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }

    }

    /// <summary>
    /// Like the other create-default replies, it marks Response as nullable in XML, unlike
    /// SaveQuoteAlternativeResponse.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultQuoteAlternativeResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class CreateDefaultQuoteAlternativeResponse
        : SoWcfResponse
    {
        
        public CreateDefaultQuoteAlternativeResponse()
        {
        }

        public CreateDefaultQuoteAlternativeResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.QuoteAlternative response)
            : base(timeZone)
        {
            Response = response;
        }


        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        [XmlElement(IsNullable = true)]
        public ZenreTix.Services86.QuoteAlternative Response;
    }

    [MessageContract(WrapperName = "SaveQuoteAlternativeResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SaveQuoteAlternativeResponse
        : SoWcfResponse
    {
        
        public SaveQuoteAlternativeResponse()
        {
        }

        public SaveQuoteAlternativeResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.QuoteAlternative response)
            : base(timeZone)
        {
            Response = response;
        }


        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.QuoteAlternative Response;
    }

    [MessageContract(WrapperName = "GetConfigurationFieldsResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetConfigurationFieldsResponse
        : SoWcfResponse
    {
        
        public GetConfigurationFieldsResponse()
        {
        }

        public GetConfigurationFieldsResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.FieldMetadataDictionary response)
            : base(timeZone)
        {
            Response = response;
        }


        /// <summary>
        /// How the dictionary's entries appear in XML is decided by FieldMetadataDictionary itself;
        /// this contract only wraps it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.FieldMetadataDictionary Response;
    }

    [MessageContract(WrapperName = "TestConnectionResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class TestConnectionResponse
        : SoWcfResponse
    {
        
        public TestConnectionResponse()
        {
        }

        public TestConnectionResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.PluginResponse response)
            : base(timeZone)
        {
            Response = response;
        }


        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.PluginResponse Response;
    }

    /// <summary>
    /// GetPriceListResponse and CopyZenreTixPriceListResponse declare Response with the same
    /// attributes as SavePriceListResponse. All three share one body shape and differ only in
    /// wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetPriceListResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetPriceListResponse
        : SoWcfResponse
    {
        
        public GetPriceListResponse()
        {
        }

        public GetPriceListResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.PriceList response)
            : base(timeZone)
        {
            Response = response;
        }


        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.PriceList Response;
    }

    [MessageContract(WrapperName = "CopyZenreTixPriceListResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class CopyZenreTixPriceListResponse
        : SoWcfResponse
    {
        
        public CopyZenreTixPriceListResponse()
        {
        }

        public CopyZenreTixPriceListResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.PriceList response)
            : base(timeZone)
        {
            Response = response;
        }


        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.PriceList Response;
    }

    [MessageContract(WrapperName = "GetProductImageResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetProductImageResponse
        : SoWcfResponse
    {
        
        public GetProductImageResponse()
        {
        }

        public GetProductImageResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, System.String response)
            : base(timeZone)
        {
            Response = response;
        }


        /// <summary>
        /// A plain string with no IsNullable setting, so under XmlSerializer a null value is
        /// omitted from the body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public string Response;
    }
}
