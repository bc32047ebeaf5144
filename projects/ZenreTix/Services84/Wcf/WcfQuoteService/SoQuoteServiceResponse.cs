/*
 * Defines the WCF message contracts that carry the results of price list, product and quote
 * operations back to callers of the Services84 endpoint. Each class is a wrapped message whose
 * wrapper element has the operation's name plus "Response", all in one shared namespace. Most
 * classes hold one body member, Response, at Order 0, which carries the payload: a price list,
 * product, product array, image string, quote, quote entity or plugin URL result. Every class
 * derives from SoWcfResponse, and its non-empty constructor passes a SoTimeZoneHeader to the base
 * before storing the payload. The RemoveProduct, ToggleProductInAssortment and DeleteQuote
 * contracts have no body member and carry only what the base class adds.
 */
using System.ServiceModel;
using System.Web.Services;
using ZenreTix.CRM.Services;
using ZenreTix.Util;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
	/// <summary>
	/// Pricelists
	/// </summary>
	[MessageContract(WrapperName = "GetPriceListResponse",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetPriceListResponse : SoWcfResponse
	{
		/// <summary>
		/// The namespace matches WrapperNamespace, so the payload element sits in the same XML
		/// namespace as its wrapper. Order 0 makes it the first body element, and in this class the
		/// only one.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public PriceList Response;

		/// <summary>
		/// Takes no arguments, so the message can be created before its fields are filled in, for
		/// example when it is built from an incoming message. Response stays null until it is
		/// assigned.
		/// </summary>
		public GetPriceListResponse() { }

		/// <summary>
		/// The time zone header goes to SoWcfResponse first, then the price list is stored. There
		/// is no null check, so a null list is stored as given.
		/// </summary>
		public GetPriceListResponse(SoTimeZoneHeader timeZone, PriceList response): base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// Has the same shape as GetPriceListResponse, with a PriceList in Response. The two messages
	/// differ only in their wrapper name, which is the one thing on the wire that tells them apart.
	/// </summary>
	[MessageContract(WrapperName = "CopyZenreTixPriceListResponse",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CopyZenreTixPriceListResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public PriceList Response;

		public CopyZenreTixPriceListResponse() { }

		public CopyZenreTixPriceListResponse(SoTimeZoneHeader timeZone, PriceList response) : base(timeZone)
		{
			Response = response;
		}
	}

  [MessageContract(WrapperName = "GetProductImageResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetProductImageResponse : SoWcfResponse
	{
		/// <summary>
		/// Response is a plain string rather than a typed object. Nothing here constrains its
		/// content or encoding.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string Response;

		public GetProductImageResponse() { }

		public GetProductImageResponse(SoTimeZoneHeader timeZone, string response): base(timeZone)
		{
			Response = response;
		}
	}

	// Products
  [MessageContract(WrapperName = "FindProductResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class FindProductResponse : SoWcfResponse
	{
		/// <summary>
		/// Unlike GetProductResponse, this message carries an array. Null and an empty array are
		/// both stored as given by the constructor, so consumers have to handle either.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public Product[] Response;

		public FindProductResponse() { }

		public FindProductResponse(SoTimeZoneHeader timeZone, Product[] response): base(timeZone)
		{
			Response = response;
		}
	}

  [MessageContract(WrapperName = "GetProductResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetProductResponse : SoWcfResponse
	{

		/// <summary>
		/// A single Product, the same payload type as GetProductFromDbIdResponse. Only the wrapper
		/// name differs between the two.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public Product Response;

		public GetProductResponse() { }

		public GetProductResponse(SoTimeZoneHeader timeZone, Product response): base(timeZone)
		{
			Response = response;
		}
	}

  [MessageContract(WrapperName = "GetProductFromDbIdResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetProductFromDbIdResponse : SoWcfResponse
	{

		/// <summary>
		/// Same payload and layout as GetProductResponse, under its own wrapper name.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public Product Response;

		public GetProductFromDbIdResponse() { }

		public GetProductFromDbIdResponse(SoTimeZoneHeader timeZone, Product response): base(timeZone)
		{
			Response = response;
		}
	}

  [MessageContract(WrapperName = "RemoveProductResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class RemoveProductResponse : SoWcfResponse 
	{

		/// <summary>
		/// There is no MessageBodyMember, so the wrapper element has no child elements. The reply
		/// carries only what SoWcfResponse contributes.
		/// </summary>
		public RemoveProductResponse() { }

		public RemoveProductResponse(SoTimeZoneHeader timeZone): base(timeZone) { }
	}

  [MessageContract(WrapperName = "ToggleProductInAssortmentResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class ToggleProductInAssortmentResponse : SoWcfResponse
	{

		public ToggleProductInAssortmentResponse() { }

		/// <summary>
		/// Has no payload, like RemoveProductResponse. The constructor only forwards the time zone
		/// header.
		/// </summary>
		public ToggleProductInAssortmentResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
	}

	// Quotes
	[MessageContract(WrapperName = "SaveQuoteResponse",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveQuoteResponse : SoWcfResponse
	{
		/// <summary>
		/// Carries a Quote. The QuoteEntity messages further down carry a different payload type,
		/// so the two families cannot be swapped without changing the contract.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public Quote Response;

		public SaveQuoteResponse() { }

		public SaveQuoteResponse(SoTimeZoneHeader timeZone, Quote response) : base(timeZone)
		{
			Response = response;
		}
	}

	[MessageContract(WrapperName = "GetQuoteResponse",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetQuoteResponse : SoWcfResponse
	{
		/// <summary>
		/// The Quote payload is laid out as in SaveQuoteResponse.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public Quote Response;

		public GetQuoteResponse() { }

		public GetQuoteResponse(SoTimeZoneHeader timeZone, Quote response) : base(timeZone)
		{
			Response = response;
		}
	}

  [MessageContract(WrapperName = "GetQuoteFromSaleIdResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetQuoteFromSaleIdResponse : SoWcfResponse
	{
		/// <summary>
		/// The Quote payload is laid out as in GetQuoteResponse, under its own wrapper name.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public Quote Response;

		public GetQuoteFromSaleIdResponse() { }

		public GetQuoteFromSaleIdResponse(SoTimeZoneHeader timeZone, Quote response) : base(timeZone)
		{
			Response = response;
		}
	}

  [MessageContract(WrapperName= "CreateAndSaveQuoteResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateAndSaveQuoteResponse : SoWcfResponse
	{
		/// <summary>
		/// Carries a QuoteEntity, the same type used by the GetQuoteEntity,
		/// GetQuoteEntityFromSaleId, SaveQuoteEntity and CreateAndSaveQuoteFromSale messages.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public QuoteEntity Response;

		public CreateAndSaveQuoteResponse() { }

		public CreateAndSaveQuoteResponse(SoTimeZoneHeader timeZone, QuoteEntity response) : base(timeZone)
		{
			Response = response;
		}
	}

  [MessageContract(WrapperName = "GetQuoteEntityResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetQuoteEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// The QuoteEntity payload is stored exactly as passed to the constructor.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public QuoteEntity Response;

		public GetQuoteEntityResponse() { }

		public GetQuoteEntityResponse(SoTimeZoneHeader timeZone, QuoteEntity response) : base(timeZone)
		{
			Response = response;
		}
	}

  [MessageContract(WrapperName = "GetQuoteEntityFromSaleIdResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetQuoteEntityFromSaleIdResponse : SoWcfResponse
	{
		/// <summary>
		/// Same layout as GetQuoteEntityResponse, distinguished only by its wrapper name.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public QuoteEntity Response;

		public GetQuoteEntityFromSaleIdResponse() { }

		public GetQuoteEntityFromSaleIdResponse(SoTimeZoneHeader timeZone, QuoteEntity response) : base(timeZone)
		{
			Response = response;
		}
	}

	[MessageContract(WrapperName = "SaveQuoteEntityResponse",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveQuoteEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Has the same layout as the other QuoteEntity messages.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public QuoteEntity Response;

		public SaveQuoteEntityResponse() { }

		public SaveQuoteEntityResponse(SoTimeZoneHeader timeZone, QuoteEntity response) : base(timeZone)
		{
			Response = response;
		}
	}

  [MessageContract(WrapperName = "CreateAndSaveQuoteFromSaleResponse",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateAndSaveQuoteFromSaleResponse : SoWcfResponse
	{
		/// <summary>
		/// Same layout again, under its own wrapper name.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public QuoteEntity Response;

		public CreateAndSaveQuoteFromSaleResponse() { }

		public CreateAndSaveQuoteFromSaleResponse(SoTimeZoneHeader timeZone, QuoteEntity response) : base(timeZone)
		{
			Response = response;
		}
	}

	[MessageContract(WrapperName = "PlaceOrderResponse",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class PlaceOrderResponse : SoWcfResponse
	{
		/// <summary>
		/// Carries a PluginUrlResponse, the same payload type as GetOrderStateResponse. Placing an
		/// order and querying its state both return this one type.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public PluginUrlResponse Response;

		public PlaceOrderResponse() { }

		/// <summary>
		/// The header goes to the base constructor before the payload is stored, the same order
		/// every payload-carrying class here follows.
		/// </summary>
		public PlaceOrderResponse(SoTimeZoneHeader timeZone, PluginUrlResponse response) : base(timeZone)
		{
			Response = response;
		}
	}

	[MessageContract(WrapperName = "GetOrderStateResponse",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetOrderStateResponse : SoWcfResponse
	{
		/// <summary>
		/// Same payload type and layout as PlaceOrderResponse.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public PluginUrlResponse Response;

		public GetOrderStateResponse() { }

		public GetOrderStateResponse(SoTimeZoneHeader timeZone, PluginUrlResponse response) : base(timeZone)
		{
			Response = response;
		}
	}

	[MessageContract(WrapperName = "DeleteQuoteResponse",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class DeleteQuoteResponse : SoWcfResponse
	{
		/// <summary>
		/// Has no body member, like RemoveProductResponse, so only the wrapper element and the base
		/// contents go out.
		/// </summary>
		public DeleteQuoteResponse() { }

    /// <summary>
    /// Only forwards the time zone header to SoWcfResponse, because there is no payload to store.
    /// </summary>
    public DeleteQuoteResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
  }
}
