/*
 * Defines the reply messages of the quote service. Each class is a wrapped WCF message contract
 * whose body is either one element named Response in the shared Services85 namespace, or an empty
 * wrapper for the delete and remove operations. Every class has a parameterless constructor, which
 * lets the framework build an instance when it reads a message. Service code uses the second
 * constructor, passing the time zone header and the result; the header goes to SoWcfResponse. The
 * wrapper name in each contract becomes the outer body element, so renaming it changes the wire
 * format that clients expect.
 */
using System.ServiceModel;
namespace ZenreTix.Services85.Wcf.WcfQuoteService
{
    /// <summary>
    /// With IsWrapped set to true, the body members go inside one element named by WrapperName,
    /// here CreateDefaultPriceListResponse, in the given wrapper namespace.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultPriceListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultPriceListResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes Response the first and only body member. With XmlSerializer formatting,
        /// IsNullable true writes a null price list as an element marked xsi:nil instead of leaving
        /// the element out.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public PriceList Response;
    
        /// <summary>
        /// Kept public and parameterless so the serializer can create the message before it fills
        /// Response from an incoming body.
        /// </summary>
        public CreateDefaultPriceListResponse(){}
    
        /// <summary>
        /// Hands the time zone header to the SoWcfResponse constructor first, then stores the
        /// result as the single body member.
        /// </summary>
        public CreateDefaultPriceListResponse(SoTimeZoneHeader timeZone, PriceList response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "SavePriceListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SavePriceListResponse : SoWcfResponse
    {
        /// <summary>
        /// Unlike the CreateDefault reply, this member has no IsNullable setting, so under
        /// XmlSerializer a null Response is omitted from the wrapper rather than written as a nil
        /// element.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public PriceList Response;
    
        public SavePriceListResponse(){}
    
        public SavePriceListResponse(SoTimeZoneHeader timeZone, PriceList response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Has no body member, so the reply body is just an empty DeletePriceListResponse wrapper
    /// element plus whatever SoWcfResponse contributes.
    /// </summary>
    [MessageContract(WrapperName = "DeletePriceListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeletePriceListResponse : SoWcfResponse
    {

        public DeletePriceListResponse(){}

        /// <summary>
        /// Only forwards the time zone header, because there is no result to store.
        /// </summary>
        public DeletePriceListResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    [MessageContract(WrapperName = "CreateDefaultProductResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultProductResponse : SoWcfResponse
    {
        /// <summary>
        /// Uses the same nil handling as the default price list reply: a null Product is written as
        /// a nil element when XmlSerializer formatting is used.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public Product Response;
    
        public CreateDefaultProductResponse(){}
    
        public CreateDefaultProductResponse(SoTimeZoneHeader timeZone, Product response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "SaveProductResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveProductResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Product Response;
    
        public SaveProductResponse(){}
    
        public SaveProductResponse(SoTimeZoneHeader timeZone, Product response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Like the price list delete, this is an empty wrapper with no body member.
    /// </summary>
    [MessageContract(WrapperName = "DeleteProductResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteProductResponse : SoWcfResponse
    {

        public DeleteProductResponse(){}

        public DeleteProductResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    [MessageContract(WrapperName = "CreateDefaultQuoteAlternativeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultQuoteAlternativeResponse : SoWcfResponse
    {
        /// <summary>
        /// A null QuoteAlternative is written as a nil element rather than dropped, matching the
        /// other CreateDefault replies.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public QuoteAlternative Response;
    
        public CreateDefaultQuoteAlternativeResponse(){}
    
        public CreateDefaultQuoteAlternativeResponse(SoTimeZoneHeader timeZone, QuoteAlternative response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "SaveQuoteAlternativeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveQuoteAlternativeResponse : SoWcfResponse
    {
        /// <summary>
        /// No IsNullable here, so a null alternative leaves the wrapper empty under XmlSerializer.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public QuoteAlternative Response;
    
        public SaveQuoteAlternativeResponse(){}
    
        public SaveQuoteAlternativeResponse(SoTimeZoneHeader timeZone, QuoteAlternative response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "GetConfigurationFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetConfigurationFieldsResponse : SoWcfResponse
    {
        /// <summary>
        /// The body is a FieldMetadataDictionary, so its shape on the wire depends on how that type
        /// serializes.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public FieldMetadataDictionary Response;
    
        public GetConfigurationFieldsResponse(){}
    
        public GetConfigurationFieldsResponse(SoTimeZoneHeader timeZone, FieldMetadataDictionary response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "TestConnectionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class TestConnectionResponse : SoWcfResponse
    {
        /// <summary>
        /// Carries a PluginResponse object as the result.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public PluginResponse Response;
    
        public TestConnectionResponse(){}
    
        public TestConnectionResponse(SoTimeZoneHeader timeZone, PluginResponse response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "GetPriceListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPriceListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public PriceList Response;
    
        public GetPriceListResponse(){}
    
        public GetPriceListResponse(SoTimeZoneHeader timeZone, PriceList response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "CopyZenreTixPriceListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CopyZenreTixPriceListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public PriceList Response;
    
        public CopyZenreTixPriceListResponse(){}
    
        public CopyZenreTixPriceListResponse(SoTimeZoneHeader timeZone, PriceList response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "GetProductImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetProductImageResponse : SoWcfResponse
    {
        /// <summary>
        /// The result is a plain string element. Because no IsNullable is set, a null value is
        /// omitted under XmlSerializer.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string Response;
    
        public GetProductImageResponse(){}
    
        public GetProductImageResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "FindProductResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class FindProductResponse : SoWcfResponse
    {
        /// <summary>
        /// An array of Product, serialized as a Response element with one child per product in
        /// array order.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Product[] Response;
    
        public FindProductResponse(){}
    
        public FindProductResponse(SoTimeZoneHeader timeZone, Product[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "GetProductResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetProductResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Product Response;
    
        public GetProductResponse(){}
    
        public GetProductResponse(SoTimeZoneHeader timeZone, Product response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "GetProductFromDbIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetProductFromDbIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Product Response;
    
        public GetProductFromDbIdResponse(){}
    
        public GetProductFromDbIdResponse(SoTimeZoneHeader timeZone, Product response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Another empty wrapper; only its wrapper name distinguishes it from DeleteProductResponse on
    /// the wire.
    /// </summary>
    [MessageContract(WrapperName = "RemoveProductResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class RemoveProductResponse : SoWcfResponse
    {

        public RemoveProductResponse(){}

        public RemoveProductResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
