/*
 * Defines the SOAP response messages for the list service's heading, list-item and rank
 * operations. Each class is a wrapped message contract that derives from SoWcfResponse and hands
 * the time zone header it is built with to that base constructor. The Get and Save
 * heading/list-item responses carry one body element, an array of SelectableMDOListItem. The Set
 * responses add no body element of their own. The two GetAll responses carry an array of
 * ListItemEntity instead.
 */
using System.ServiceModel;


namespace ZenreTix.Services88.Wcf.WcfListService
{
	#region Generic

	/// <summary>
	/// With IsWrapped set, every body member is written inside one element named by WrapperName in
	/// WrapperNamespace, so renaming either changes the XML that clients parse.
	/// </summary>
	[MessageContract(WrapperName = "GetHeadingsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetHeadingsResponse : SoWcfResponse
	{
		/// <summary>
		/// Order 0 places this element first inside the wrapper; it is the only body member the
		/// class declares, and its namespace qualifies the element name.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public SelectableMDOListItem[] Response;

		/// <summary>
		/// Builds an empty message with no time zone argument and Response left null until
		/// assigned.
		/// </summary>
		public GetHeadingsResponse() { }

		/// <summary>
		/// The base constructor receives the time zone header first, then the array is stored by
		/// reference, so later changes to the caller's array show up in the message; null is stored
		/// as given.
		/// </summary>
		public GetHeadingsResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}
	/// <summary>
	/// Same shape as GetHeadingsResponse; only the wrapper element name differs, which is what ties
	/// it to its own operation.
	/// </summary>
	[MessageContract(WrapperName = "GetHeadingsForListItemFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetHeadingsForListItemFromListNameResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public SelectableMDOListItem[] Response;

		public GetHeadingsForListItemFromListNameResponse() { }

		public GetHeadingsForListItemFromListNameResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
			: base(timeZone)
		{
			// Stores the caller's array as passed, without copying or validation.
			Response = response;
		}
	}
	/// <summary>
	/// A save operation replies with an array of selectable items rather than an empty body, using
	/// the same single-member layout.
	/// </summary>
	[MessageContract(WrapperName = "SaveHeadingsForListItemFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SaveHeadingsForListItemFromListDefinitionResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public SelectableMDOListItem[] Response;

		public SaveHeadingsForListItemFromListDefinitionResponse() { }

		public SaveHeadingsForListItemFromListDefinitionResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
			: base(timeZone)
		{
			// Whatever the caller passes, including an empty array, is what gets serialized.
			Response = response;
		}
	}

	[MessageContract(WrapperName = "SaveHeadingsForListItemFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SaveHeadingsForListItemFromListNameResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public SelectableMDOListItem[] Response;

		public SaveHeadingsForListItemFromListNameResponse() { }

		public SaveHeadingsForListItemFromListNameResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}
	/// <summary>
	/// Carries the list items for a heading in the same array form as the heading responses.
	/// </summary>
	[MessageContract(WrapperName = "GetListItemsForHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetListItemsForHeadingResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public SelectableMDOListItem[] Response;

		public GetListItemsForHeadingResponse() { }

		public GetListItemsForHeadingResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// Identical layout to GetListItemsForHeadingResponse under a different wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "GetListItemsForHeadingFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetListItemsForHeadingFromListNameResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public SelectableMDOListItem[] Response;

		public GetListItemsForHeadingFromListNameResponse() { }

		public GetListItemsForHeadingFromListNameResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}
	/// <summary>
	/// Declares no MessageBodyMember, so its wrapper element holds only what the SoWcfResponse base
	/// contributes.
	/// </summary>
	[MessageContract(WrapperName = "SetListItemsForHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SetListItemsForHeadingResponse : SoWcfResponse
	{
		public SetListItemsForHeadingResponse() { }

		/// <summary>
		/// Only forwards the time zone header; there is no result data to store.
		/// </summary>
		public SetListItemsForHeadingResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}
	[MessageContract(WrapperName = "SetListItemsForHeadingFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SetListItemsForHeadingFromListNameResponse : SoWcfResponse
	{
		public SetListItemsForHeadingFromListNameResponse() { }

		public SetListItemsForHeadingFromListNameResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}
	/// <summary>
	/// Another body-less reply that differs from its neighbours only in the wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "SetHeadingsForListItemResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SetHeadingsForListItemResponse : SoWcfResponse
	{
		public SetHeadingsForListItemResponse() { }

		public SetHeadingsForListItemResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}
	/// <summary>
	/// The rank responses that follow all share this body-less form, one per kind of record being
	/// ranked.
	/// </summary>
	[MessageContract(WrapperName = "SetRankOnHeadingsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SetRankOnHeadingsResponse : SoWcfResponse
	{
		public SetRankOnHeadingsResponse() { }

		public SetRankOnHeadingsResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}
	[MessageContract(WrapperName = "SetRankOnSaleActivityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SetRankOnSaleActivityResponse : SoWcfResponse
	{
		public SetRankOnSaleActivityResponse() { }

		public SetRankOnSaleActivityResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}
	/// <summary>
	/// Constructed like the other rank responses, with the header alone.
	/// </summary>
	[MessageContract(WrapperName = "SetRankOnSaleDocumentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SetRankOnSaleDocumentResponse : SoWcfResponse
	{
		public SetRankOnSaleDocumentResponse() { }

		public SetRankOnSaleDocumentResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}
	[MessageContract(WrapperName = "SetRankOnProjectActivityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SetRankOnProjectActivityResponse : SoWcfResponse
	{
		public SetRankOnProjectActivityResponse() { }

		public SetRankOnProjectActivityResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}
	[MessageContract(WrapperName = "SetRankOnProjectDocumentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SetRankOnProjectDocumentResponse : SoWcfResponse
	{
		public SetRankOnProjectDocumentResponse() { }

		public SetRankOnProjectDocumentResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}
	/// <summary>
	/// Uses ListItemEntity elements instead of SelectableMDOListItem, so clients read a different
	/// item type here than in the heading responses.
	/// </summary>
	[MessageContract(WrapperName = "GetAllFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetAllFromListDefinitionResponse : SoWcfResponse
	{
		/// <summary>
		/// The element takes the same namespace and first position as the body members above, but
		/// holds ListItemEntity entries.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public ListItemEntity[] Response;

		public GetAllFromListDefinitionResponse() { }

		public GetAllFromListDefinitionResponse(SoTimeZoneHeader timeZone, ListItemEntity[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// Mirrors GetAllFromListDefinitionResponse, differing only in the wrapper element name.
	/// </summary>
	[MessageContract(WrapperName = "GetAllFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetAllFromListNameResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public ListItemEntity[] Response;

		public GetAllFromListNameResponse() { }

		public GetAllFromListNameResponse(SoTimeZoneHeader timeZone, ListItemEntity[] response)
			: base(timeZone)
		{
			// Keeps the given array reference unchanged; a null argument yields a null Response.
			Response = response;
		}
	}
	#endregion
}
