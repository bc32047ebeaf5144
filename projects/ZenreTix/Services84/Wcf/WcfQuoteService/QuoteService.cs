/*
 * Defines the wrapped WCF reply messages for quote alternative, quote connection and price list
 * operations, one class per reply. Every class derives from SoWcfResponse and has two
 * constructors: an empty one that a serializer can use to create the instance before reading the
 * body, and one that passes a SoTimeZoneHeader to the base class and then stores the payload.
 * Sixteen classes carry one body member named Response at Order 0. The other four declare no body
 * member, so their wrapper element carries nothing of its own. Renaming a wrapper, the namespace
 * or a Response field changes the XML that callers must match.
 */
using ZenreTix.Services;
using System.CodeDom.Compiler;
using System.Web.Services.Description;
using System.Xml.Serialization;
namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
	/// <summary>
	/// IsWrapped=true places the body members inside a single element named by WrapperName in
	/// WrapperNamespace. Here that element name repeats the class name, so changing the string
	/// breaks callers that match on the element rather than on the type.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName="GetQuoteAlternativeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetQuoteAlternativeResponse : SoWcfResponse
	{
		
		/// <summary>
		/// No Name is given, so the field name becomes the local name of the body element. Order=0
		/// makes it the first and only body member.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public QuoteAlternative Response;
		
		/// <summary>
		/// Keeps Response at null until the body is read into it, so code reading an instance built
		/// this way must expect a null payload.
		/// </summary>
		public GetQuoteAlternativeResponse()
		{
		}

		/// <summary>
		/// The base constructor runs first with the time zone, then the payload is assigned.
		/// Neither argument is checked here.
		/// </summary>
		public GetQuoteAlternativeResponse(SoTimeZoneHeader timeZone, QuoteAlternative response) : base(timeZone)
		{
			// A null payload is stored as given.
			this.Response = response;
		}
	}

	/// <summary>
	/// Same wrapper pattern as the reply above, but the payload type is
	/// QuoteAlternativeRecalculated rather than QuoteAlternative.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName="RecalculateQuoteAlternativeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class RecalculateQuoteAlternativeResponse : SoWcfResponse
	{
		
		/// <summary>
		/// Field name and Order=0 fix the element that readers of this reply look for.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public QuoteAlternativeRecalculated Response;
		
		public RecalculateQuoteAlternativeResponse()
		{
		}

		/// <summary>
		/// Time zone goes to the base class, the recalculated payload is stored unchanged.
		/// </summary>
		public RecalculateQuoteAlternativeResponse(SoTimeZoneHeader timeZone, QuoteAlternativeRecalculated response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Carries a list of alternatives, in contrast to the single alternative returned by
	/// GetQuoteAlternativeResponse.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName="GetQuoteAlternativesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetQuoteAlternativesResponse : SoWcfResponse
	{
		
		/// <summary>
		/// The array is serialized as the single body member. An empty array and a null value are
		/// both accepted by the constructor.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public QuoteAlternative[] Response;
		
		public GetQuoteAlternativesResponse()
		{
		}

		/// <summary>
		/// Stores the array reference as given, without copying or checking its length.
		/// </summary>
		public GetQuoteAlternativesResponse(SoTimeZoneHeader timeZone, QuoteAlternative[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Declares no MessageBodyMember, so the wrapper element is sent empty. Any result beyond
	/// success is carried only by what the base class adds.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName="MoveQuoteLineResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class MoveQuoteLineResponse : SoWcfResponse
	{
		
		public MoveQuoteLineResponse()
		{
		}

		/// <summary>
		/// Only the time zone is forwarded, since there is no payload field to fill.
		/// </summary>
		public MoveQuoteLineResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}

	/// <summary>
	/// Shares the QuoteAlternative payload type with the Get and Copy replies; only the wrapper
	/// name tells the three apart on the wire.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName="CreateQuoteAlternativeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class CreateQuoteAlternativeResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public QuoteAlternative Response;
		
		public CreateQuoteAlternativeResponse()
		{
		}

		/// <summary>
		/// Same shape as the Get reply's constructor: base first, then the payload.
		/// </summary>
		public CreateQuoteAlternativeResponse(SoTimeZoneHeader timeZone, QuoteAlternative response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Wrapper name distinguishes this reply from Create and Get, which carry the same payload
	/// type.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName="CopyQuoteAlternativeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class CopyQuoteAlternativeResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public QuoteAlternative Response;
		
		public CopyQuoteAlternativeResponse()
		{
		}

		public CopyQuoteAlternativeResponse(SoTimeZoneHeader timeZone, QuoteAlternative response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Like MoveQuoteLineResponse, this reply has no body member and an empty wrapper.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName="DeleteQuoteAlternativeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class DeleteQuoteAlternativeResponse : SoWcfResponse
	{
		
		public DeleteQuoteAlternativeResponse()
		{
		}

		public DeleteQuoteAlternativeResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}

	/// <summary>
	/// The payload is a PluginResponse, not a boolean, so callers read the answer from that
	/// object's fields.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName="HasConnectionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class HasConnectionsResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public PluginResponse Response;
		
		public HasConnectionsResponse()
		{
		}

		/// <summary>
		/// Stores the PluginResponse unchanged after the base receives the time zone.
		/// </summary>
		public HasConnectionsResponse(SoTimeZoneHeader timeZone, PluginResponse response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// One of five replies in this namespace whose body is a QuoteConnection array. The three
	/// GetAll replies differ only in wrapper name and class name.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName="GetAllInstalledQuoteConnectionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetAllInstalledQuoteConnectionsResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public QuoteConnection[] Response;
		
		public GetAllInstalledQuoteConnectionsResponse()
		{
		}

		/// <summary>
		/// The array is kept as passed, so its order is the order the caller supplied.
		/// </summary>
		public GetAllInstalledQuoteConnectionsResponse(SoTimeZoneHeader timeZone, QuoteConnection[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Same body shape as the installed-connections reply; only the wrapper name differs.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName="GetAllAvailableQuoteConnectionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetAllAvailableQuoteConnectionsResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public QuoteConnection[] Response;
		
		public GetAllAvailableQuoteConnectionsResponse()
		{
		}

		public GetAllAvailableQuoteConnectionsResponse(SoTimeZoneHeader timeZone, QuoteConnection[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Carries QuoteConnection items like the two replies above. This contract adds no separate
	/// price list member to the body.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName="GetAllAvailableQuoteConnectionsWithPriceListsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetAllAvailableQuoteConnectionsWithPriceListsResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public QuoteConnection[] Response;
		
		public GetAllAvailableQuoteConnectionsWithPriceListsResponse()
		{
		}

		public GetAllAvailableQuoteConnectionsWithPriceListsResponse(SoTimeZoneHeader timeZone, QuoteConnection[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Returns one QuoteConnection rather than an array, like GetConnectionResponse and
	/// SaveConnectionResponse.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName="CreateConnectionFromConnectorNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class CreateConnectionFromConnectorNameResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public QuoteConnection Response;
		
		public CreateConnectionFromConnectorNameResponse()
		{
		}

		public CreateConnectionFromConnectorNameResponse(SoTimeZoneHeader timeZone, QuoteConnection response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Single-connection reply; its wrapper name is the only difference from the Save and Create
	/// replies.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName="GetConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetConnectionResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public QuoteConnection Response;
		
		public GetConnectionResponse()
		{
		}

		public GetConnectionResponse(SoTimeZoneHeader timeZone, QuoteConnection response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// The saved connection is returned in the body, so a caller can read the stored state back
	/// from the reply.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName="SaveConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class SaveConnectionResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public QuoteConnection Response;
		
		public SaveConnectionResponse()
		{
		}

		public SaveConnectionResponse(SoTimeZoneHeader timeZone, QuoteConnection response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// No body member; the empty wrapper confirms the delete reply only through its element name
	/// and base content.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName="DeleteConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class DeleteConnectionResponse : SoWcfResponse
	{
		
		public DeleteConnectionResponse()
		{
		}

		public DeleteConnectionResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}

	/// <summary>
	/// Same empty-body shape as DeleteConnectionResponse, distinguished only by wrapper name.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName="RestoreConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class RestoreConnectionResponse : SoWcfResponse
	{
		
		public RestoreConnectionResponse()
		{
		}

		public RestoreConnectionResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}

	/// <summary>
	/// Returns an array of connections; an empty array and null are both stored as given.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName="GetConnectionsForAssociateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetConnectionsForAssociateResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public QuoteConnection[] Response;
		
		public GetConnectionsForAssociateResponse()
		{
		}

		public GetConnectionsForAssociateResponse(SoTimeZoneHeader timeZone, QuoteConnection[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// First of three replies whose body is a PriceList array.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName="GetActivePriceListsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetActivePriceListsResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public PriceList[] Response;
		
		public GetActivePriceListsResponse()
		{
		}

		public GetActivePriceListsResponse(SoTimeZoneHeader timeZone, PriceList[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Same body type as GetActivePriceListsResponse; the wrapper name tells a caller which request
	/// it answers.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName="GetActivePriceListsByCurrencyIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetActivePriceListsByCurrencyIdResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public PriceList[] Response;
		
		public GetActivePriceListsByCurrencyIdResponse()
		{
		}

		public GetActivePriceListsByCurrencyIdResponse(SoTimeZoneHeader timeZone, PriceList[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Last PriceList array reply. Its constructor follows the same base-then-assign order as every
	/// other class here.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName="GetAllPriceListsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetAllPriceListsResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public PriceList[] Response;
		
		public GetAllPriceListsResponse()
		{
		}

		/// <summary>
		/// Passes the time zone on and keeps the array reference without checks.
		/// </summary>
		public GetAllPriceListsResponse(SoTimeZoneHeader timeZone, PriceList[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
