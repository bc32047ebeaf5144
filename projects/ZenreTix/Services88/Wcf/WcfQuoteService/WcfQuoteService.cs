using System.ServiceModel;
using System.Xml.Serialization;
using System.ServiceModel.Channels;

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
	#region messages

	/// <summary>
	/// Response containment object for service operation CreateDefaultPriceList
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "CreateDefaultPriceListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public class CreateDefaultPriceListResponse : SoWcfResponse
	{
		/// <summary>
		/// IsNullable marks a null price list explicitly, with xsi:nil, instead of omitting the
		/// element. Clients of CreateDefaultPriceList can therefore see an empty element for "no
		/// default". Removing the attribute changes that wire behaviour.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		[XmlElement(IsNullable = true)]
		public PriceList Response;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CreateDefaultPriceListResponse()
		{
		}
		
		/// <summary>
		/// Constructor setting values for time zone and Response
		/// </summary>
		/// <param name="timeZone">
		/// Timezone to convert output values to
		/// </param>
		/// <param name="response">
		/// Response
		/// </param>
		public CreateDefaultPriceListResponse(SoTimeZoneHeader timeZone, PriceList response) : 
				base(timeZone)
		{
			// A null price list is allowed here and serializes as a nil element because of
			// IsNullable on the field.
			this.Response = response;
		}
	}

	/// <summary>
	/// Response containment object for service operation SavePriceList
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "SavePriceListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public class SavePriceListResponse : SoWcfResponse
	{
		/// <summary>
		/// Unlike CreateDefaultPriceListResponse, this field has no IsNullable setting. The two
		/// price list replies therefore need not emit a null the same way.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public PriceList Response;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public SavePriceListResponse()
		{
		}
		
		/// <summary>
		/// Constructor setting values for time zone and Response
		/// </summary>
		/// <param name="timeZone">
		/// Timezone to convert output values to
		/// </param>
		/// <param name="response">
		/// Response
		/// </param>
		public SavePriceListResponse(SoTimeZoneHeader timeZone, PriceList response) : 
				base(timeZone)
		{
			// The saved price list is stored by reference as passed.
			this.Response = response;
		}
	}

	/// <summary>
	/// Response containment object for service operation DeletePriceList
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "DeletePriceListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public class DeletePriceListResponse : SoWcfResponse
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public DeletePriceListResponse()
		{
		}
		
		/// <summary>
		/// Constructor setting values for time zone
		/// </summary>
		/// <param name="timeZone">
		/// Timezone to convert output values to
		/// </param>
		public DeletePriceListResponse(SoTimeZoneHeader timeZone) : 
				base(timeZone)
		{
		}
	}

	/// <summary>
	/// Response containment object for service operation CreateDefaultProduct
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "CreateDefaultProductResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public class CreateDefaultProductResponse : SoWcfResponse
	{
		/// <summary>
		/// As with the default price list, IsNullable lets a null product travel as an explicit nil
		/// element. Keep it if clients test for nil rather than for a missing element.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		[XmlElement(IsNullable = true)]
		public Product Response;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CreateDefaultProductResponse()
		{
		}
		
		/// <summary>
		/// Constructor setting values for time zone and Response
		/// </summary>
		/// <param name="timeZone">
		/// Timezone to convert output values to
		/// </param>
		/// <param name="response">
		/// Response
		/// </param>
		public CreateDefaultProductResponse(SoTimeZoneHeader timeZone, Product response) : 
				base(timeZone)
		{
			// A null product is allowed and is emitted as nil.
			this.Response = response;
		}
	}

	/// <summary>
	/// Response containment object for service operation SaveProduct
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "SaveProductResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public class SaveProductResponse : SoWcfResponse
	{
		/// <summary>
		/// There is no IsNullable here, so a null product is handled by the serializer's default
		/// rather than written as an explicit nil.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public Product Response;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public SaveProductResponse()
		{
		}
		
		/// <summary>
		/// Constructor setting values for time zone and Response
		/// </summary>
		/// <param name="timeZone">
		/// Timezone to convert output values to
		/// </param>
		/// <param name="response">
		/// Response
		/// </param>
		public SaveProductResponse(SoTimeZoneHeader timeZone, Product response) : 
				base(timeZone)
		{
			// The product is stored by reference, unvalidated.
			this.Response = response;
		}
	}

	/// <summary>
	/// Response containment object for service operation DeleteProduct
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "DeleteProductResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public class DeleteProductResponse : SoWcfResponse
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public DeleteProductResponse()
		{
		}
		
		/// <summary>
		/// Constructor setting values for time zone
		/// </summary>
		/// <param name="timeZone">
		/// Timezone to convert output values to
		/// </param>
		public DeleteProductResponse(SoTimeZoneHeader timeZone) : 
				base(timeZone)
		{
		}
	}

	/// <summary>
	/// Response containment object for service operation CreateDefaultQuoteAlternative
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "CreateDefaultQuoteAlternativeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public class CreateDefaultQuoteAlternativeResponse : SoWcfResponse
	{
		/// <summary>
		/// IsNullable keeps a null quote alternative visible on the wire as a nil element, the same
		/// way as the other CreateDefault replies.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		[XmlElement(IsNullable = true)]
		public QuoteAlternative Response;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CreateDefaultQuoteAlternativeResponse()
		{
		}
		
		/// <summary>
		/// Constructor setting values for time zone and Response
		/// </summary>
		/// <param name="timeZone">
		/// Timezone to convert output values to
		/// </param>
		/// <param name="response">
		/// Response
		/// </param>
		public CreateDefaultQuoteAlternativeResponse(SoTimeZoneHeader timeZone, QuoteAlternative response) : 
				base(timeZone)
		{
			// A null alternative is permitted and serializes as nil.
			this.Response = response;
		}
	}

	/// <summary>
	/// Response containment object for service operation SaveQuoteAlternative
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "SaveQuoteAlternativeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public class SaveQuoteAlternativeResponse : SoWcfResponse
	{
		/// <summary>
		/// This has no IsNullable, unlike CreateDefaultQuoteAlternativeResponse. Adding or removing
		/// it changes the XML clients receive for null.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public QuoteAlternative Response;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public SaveQuoteAlternativeResponse()
		{
		}
		
		/// <summary>
		/// Constructor setting values for time zone and Response
		/// </summary>
		/// <param name="timeZone">
		/// Timezone to convert output values to
		/// </param>
		/// <param name="response">
		/// Response
		/// </param>
		public SaveQuoteAlternativeResponse(SoTimeZoneHeader timeZone, QuoteAlternative response) : 
				base(timeZone)
		{
			// The alternative is stored by reference as passed.
			this.Response = response;
		}
	}

	/// <summary>
	/// Response containment object for service operation GetConfigurationFields
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "GetConfigurationFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public class GetConfigurationFieldsResponse : SoWcfResponse
	{
		/// <summary>
		/// The field metadata dictionary is the sole body member. How its entries are serialized is
		/// decided by the FieldMetadataDictionary type, not here.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public FieldMetadataDictionary Response;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetConfigurationFieldsResponse()
		{
		}
		
		/// <summary>
		/// Constructor setting values for time zone and Response
		/// </summary>
		/// <param name="timeZone">
		/// Timezone to convert output values to
		/// </param>
		/// <param name="response">
		/// Response
		/// </param>
		public GetConfigurationFieldsResponse(SoTimeZoneHeader timeZone, FieldMetadataDictionary response) : 
				base(timeZone)
		{
			// The dictionary reference is stored without copying, so later edits by the caller
			// appear in the reply.
			this.Response = response;
		}
	}

	/// <summary>
	/// Response containment object for service operation TestConnection
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "TestConnectionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public class TestConnectionResponse : SoWcfResponse
	{
		/// <summary>
		/// The connection test result reuses PluginResponse, the same body type as the forced
		/// resync replies.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public PluginResponse Response;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public TestConnectionResponse()
		{
		}
		
		/// <summary>
		/// Constructor setting values for time zone and Response
		/// </summary>
		/// <param name="timeZone">
		/// Timezone to convert output values to
		/// </param>
		/// <param name="response">
		/// Response
		/// </param>
		public TestConnectionResponse(SoTimeZoneHeader timeZone, PluginResponse response) : 
				base(timeZone)
		{
			// The test result is stored by reference.
			this.Response = response;
		}
	}

	/// <summary>
	/// Response containment object for service operation GetPriceList
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "GetPriceListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public class GetPriceListResponse : SoWcfResponse
	{
		/// <summary>
		/// The fetched price list is the only body member. It has no IsNullable, so a missing list
		/// follows the serializer's default null handling.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public PriceList Response;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetPriceListResponse()
		{
		}
		
		/// <summary>
		/// Constructor setting values for time zone and Response
		/// </summary>
		/// <param name="timeZone">
		/// Timezone to convert output values to
		/// </param>
		/// <param name="response">
		/// Response
		/// </param>
		public GetPriceListResponse(SoTimeZoneHeader timeZone, PriceList response) : 
				base(timeZone)
		{
			// The price list is stored by reference, with no null check.
			this.Response = response;
		}
	}

	/// <summary>
	/// Response containment object for service operation CopyZenreTixPriceList
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "CopyZenreTixPriceListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public class CopyZenreTixPriceListResponse : SoWcfResponse
	{
		/// <summary>
		/// The copied price list is returned under this operation's own wrapper name.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public PriceList Response;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CopyZenreTixPriceListResponse()
		{
		}
		
		/// <summary>
		/// Constructor setting values for time zone and Response
		/// </summary>
		/// <param name="timeZone">
		/// Timezone to convert output values to
		/// </param>
		/// <param name="response">
		/// Response
		/// </param>
		public CopyZenreTixPriceListResponse(SoTimeZoneHeader timeZone, PriceList response) : 
				base(timeZone)
		{
			// The copy result is stored by reference as given.
			this.Response = response;
		}
	}

	/// <summary>
	/// Response containment object for service operation GetProductImage
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "GetProductImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public class GetProductImageResponse : SoWcfResponse
	{
		/// <summary>
		/// The image is carried as a plain string. The reply does not set its encoding; that is up
		/// to the code that fills it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string Response;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetProductImageResponse()
		{
		}
		
		/// <summary>
		/// Constructor setting values for time zone and Response
		/// </summary>
		/// <param name="timeZone">
		/// Timezone to convert output values to
		/// </param>
		/// <param name="response">
		/// Response
		/// </param>
		public GetProductImageResponse(SoTimeZoneHeader timeZone, string response) : 
				base(timeZone)
		{
			// The string is stored as passed. Null and empty are not told apart here.
			this.Response = response;
		}
	}

	/// <summary>
	/// Response containment object for service operation FindProduct
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "FindProductResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public class FindProductResponse : SoWcfResponse
	{
		/// <summary>
		/// The search result is an array. An empty array and null may serialize differently, so
		/// callers should handle both.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public Product[] Response;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public FindProductResponse()
		{
		}
		
		/// <summary>
		/// Constructor setting values for time zone and Response
		/// </summary>
		/// <param name="timeZone">
		/// Timezone to convert output values to
		/// </param>
		/// <param name="response">
		/// Response
		/// </param>
		public FindProductResponse(SoTimeZoneHeader timeZone, Product[] response) : 
				base(timeZone)
		{
			// The array reference is kept, not copied. Changing its elements after construction
			// alters the reply.
			this.Response = response;
		}
	}
	#endregion
}
