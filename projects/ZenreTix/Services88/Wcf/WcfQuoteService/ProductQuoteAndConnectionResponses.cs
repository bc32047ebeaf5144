/*
 * Declares the WCF message contracts that carry results of product, quote, quote alternative and
 * quote connection operations back to the caller. Each class derives from SoWcfResponse and has
 * two constructors: a parameterless one, and one that takes a SoTimeZoneHeader and forwards it to
 * the base constructor. Classes that carry a result also take that object and store it in a public
 * Response field. Because IsWrapped is true, WCF writes each body as an element named by
 * WrapperName in the shared namespace, with Response as its only child. Four classes declare no
 * body member and carry only what the base class holds.
 */
using System.Xml.Serialization;
using System.Web.Services;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
	/// <summary>
	/// WrapperName and WrapperNamespace together form the qualified name of the body element that
	/// clients match on, so editing either string changes the wire format for every existing
	/// caller.
	/// </summary>
	[MessageContract(WrapperName = "GetProductResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetProductResponse : SoWcfResponse
	{
		/// <summary>
		/// Order 0 puts this member first inside the wrapper. No Name is set, so the XML element
		/// takes the field name, and renaming Response would rename the element on the wire.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public Product Response;

		/// <summary>
		/// Leaves Response at its default of null and implicitly runs the parameterless
		/// SoWcfResponse constructor.
		/// </summary>
		public GetProductResponse()
		{
		}
		
		/// <summary>
		/// The base constructor receives timeZone and runs before the body assigns the result.
		/// </summary>
		public GetProductResponse(SoTimeZoneHeader timeZone, Product response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}	
	
	/// <summary>
	/// Same body type and layout as GetProductResponse; only the wrapper name tells the two
	/// messages apart on the wire.
	/// </summary>
	[MessageContract(WrapperName = "GetProductFromDbIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetProductFromDbIdResponse : SoWcfResponse
	{
		/// <summary>
		/// Must keep the same namespace as the wrapper, which every body member in this namespace
		/// block repeats literally.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public Product Response;

		public GetProductFromDbIdResponse()
		{
		}
		
		public GetProductFromDbIdResponse(SoTimeZoneHeader timeZone, Product response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// No MessageBodyMember is declared, so this class adds no child elements to the wrapper.
	/// </summary>
	[MessageContract(WrapperName="RemoveProductResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class RemoveProductResponse : SoWcfResponse
	{
		public RemoveProductResponse()
		{ }

		/// <summary>
		/// Only the time zone is passed on, because this message has no result field to fill.
		/// </summary>
		public RemoveProductResponse(SoTimeZoneHeader timeZone) : 
				base(timeZone)
		{ }
	}

	/// <summary>
	/// Like RemoveProductResponse, this has only a wrapper name and whatever the base type
	/// contributes.
	/// </summary>
	[MessageContract(WrapperName="ToggleProductInAssortmentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class ToggleProductInAssortmentResponse : SoWcfResponse
	{
		public ToggleProductInAssortmentResponse()
		{ }

		public ToggleProductInAssortmentResponse(SoTimeZoneHeader timeZone) : 
				base(timeZone)
		{ }
	}

	/// <summary>
	/// The Quote passed to the constructor is stored by reference, so later changes to that object
	/// before serialization show up in the message.
	/// </summary>
	[MessageContract(WrapperName="SaveQuoteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class SaveQuoteResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public Quote Response;

		public SaveQuoteResponse()
		{ }

		public SaveQuoteResponse(SoTimeZoneHeader timeZone, Quote response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Shares the Quote body type with SaveQuoteResponse and GetQuoteFromSaleIdResponse; the three
	/// differ only in wrapper name.
	/// </summary>
	[MessageContract(WrapperName="GetQuoteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetQuoteResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public Quote Response;

		public GetQuoteResponse()
		{ }

		public GetQuoteResponse(SoTimeZoneHeader timeZone, Quote response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Same body layout as GetQuoteResponse under a different wrapper element.
	/// </summary>
	[MessageContract(WrapperName="GetQuoteFromSaleIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetQuoteFromSaleIdResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public Quote Response;

		public GetQuoteFromSaleIdResponse()
		{ }

		public GetQuoteFromSaleIdResponse(SoTimeZoneHeader timeZone, Quote response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Carries a single QuoteAlternative, unlike GetQuoteAlternativesResponse, which carries an
	/// array of them.
	/// </summary>
	[MessageContract(WrapperName="GetQuoteAlternativeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetQuoteAlternativeResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public QuoteAlternative Response;

		public GetQuoteAlternativeResponse()
		{ }

		public GetQuoteAlternativeResponse(SoTimeZoneHeader timeZone, QuoteAlternative response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// The body type here is QuoteAlternativeRecalculated, not QuoteAlternative, so clients
	/// deserialize a different element shape for this message.
	/// </summary>
	[MessageContract(WrapperName="RecalculateQuoteAlternativeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class RecalculateQuoteAlternativeResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public QuoteAlternativeRecalculated Response;

		public RecalculateQuoteAlternativeResponse()
		{ }

		public RecalculateQuoteAlternativeResponse(SoTimeZoneHeader timeZone, QuoteAlternativeRecalculated response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}

	[MessageContract(WrapperName="GetQuoteAlternativesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetQuoteAlternativesResponse : SoWcfResponse
	{
		/// <summary>
		/// An array body member; the constructor stores whatever array it is given, null or empty,
		/// without changing it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public QuoteAlternative[] Response;

		public GetQuoteAlternativesResponse()
		{ }

		public GetQuoteAlternativesResponse(SoTimeZoneHeader timeZone, QuoteAlternative[] response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Another body-less contract: the wrapper element named MoveQuoteLineResponse is all this
	/// class defines.
	/// </summary>
	[MessageContract(WrapperName="MoveQuoteLineResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class MoveQuoteLineResponse : SoWcfResponse
	{
		public MoveQuoteLineResponse()
		{ }

		public MoveQuoteLineResponse(SoTimeZoneHeader timeZone) : 
				base(timeZone)
		{ }
	}

	/// <summary>
	/// Create and Copy responses below have identical shapes, each returning one QuoteAlternative
	/// under its own wrapper name.
	/// </summary>
	[MessageContract(WrapperName="CreateQuoteAlternativeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class CreateQuoteAlternativeResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public QuoteAlternative Response;

		public CreateQuoteAlternativeResponse()
		{ }

		public CreateQuoteAlternativeResponse(SoTimeZoneHeader timeZone, QuoteAlternative response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}

	[MessageContract(WrapperName="CopyQuoteAlternativeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class CopyQuoteAlternativeResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public QuoteAlternative Response;

		public CopyQuoteAlternativeResponse()
		{ }

		public CopyQuoteAlternativeResponse(SoTimeZoneHeader timeZone, QuoteAlternative response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// No body member, so only the base type's content and the empty wrapper remain.
	/// </summary>
	[MessageContract(WrapperName="DeleteQuoteAlternativeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class DeleteQuoteAlternativeResponse : SoWcfResponse
	{
		public DeleteQuoteAlternativeResponse()
		{ }

		public DeleteQuoteAlternativeResponse(SoTimeZoneHeader timeZone) : 
				base(timeZone)
		{ }
	}

	[MessageContract(WrapperName="HasConnectionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class HasConnectionsResponse : SoWcfResponse
	{
		/// <summary>
		/// The body is a PluginResponse rather than a quote type, so this message's element shape
		/// comes from that class.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public PluginResponse Response;

		public HasConnectionsResponse()
		{ }

		public HasConnectionsResponse(SoTimeZoneHeader timeZone, PluginResponse response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// This and the next two contracts all carry QuoteConnection arrays, and only their wrapper
	/// names distinguish them.
	/// </summary>
	[MessageContract(WrapperName="GetAllInstalledQuoteConnectionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetAllInstalledQuoteConnectionsResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public QuoteConnection[] Response;

		public GetAllInstalledQuoteConnectionsResponse()
		{ }

		public GetAllInstalledQuoteConnectionsResponse(SoTimeZoneHeader timeZone, QuoteConnection[] response) : 
				base(timeZone)
		{
			// Stores the array reference as given; no copy is made.
			this.Response = response;
		}
	}

	[MessageContract(WrapperName="GetAllAvailableQuoteConnectionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetAllAvailableQuoteConnectionsResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public QuoteConnection[] Response;

		public GetAllAvailableQuoteConnectionsResponse()
		{ }

		public GetAllAvailableQuoteConnectionsResponse(SoTimeZoneHeader timeZone, QuoteConnection[] response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Same array payload as GetAllAvailableQuoteConnectionsResponse; any difference in content is
	/// decided by whatever fills the array.
	/// </summary>
	[MessageContract(WrapperName="GetAllAvailableQuoteConnectionsWithPriceListsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetAllAvailableQuoteConnectionsWithPriceListsResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public QuoteConnection[] Response;

		public GetAllAvailableQuoteConnectionsWithPriceListsResponse()
		{ }

		public GetAllAvailableQuoteConnectionsWithPriceListsResponse(SoTimeZoneHeader timeZone, QuoteConnection[] response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// The next three contracts each return a single QuoteConnection under their own wrapper name.
	/// </summary>
	[MessageContract(WrapperName="CreateConnectionFromConnectorNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class CreateConnectionFromConnectorNameResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public QuoteConnection Response;

		public CreateConnectionFromConnectorNameResponse()
		{ }

		public CreateConnectionFromConnectorNameResponse(SoTimeZoneHeader timeZone, QuoteConnection response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Same body layout as CreateConnectionFromConnectorNameResponse.
	/// </summary>
	[MessageContract(WrapperName="GetConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetConnectionResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public QuoteConnection Response;

		public GetConnectionResponse()
		{ }

		public GetConnectionResponse(SoTimeZoneHeader timeZone, QuoteConnection response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Same body layout again; the returned QuoteConnection is stored by reference, as in the other
	/// constructors.
	/// </summary>
	[MessageContract(WrapperName="SaveConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class SaveConnectionResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public QuoteConnection Response;

		public SaveConnectionResponse()
		{ }

		public SaveConnectionResponse(SoTimeZoneHeader timeZone, QuoteConnection response) : 
				base(timeZone)
		{
			// Assigned after the base constructor has taken the time zone, matching every other
			// two-argument constructor here.
			this.Response = response;
		}
	}
}
