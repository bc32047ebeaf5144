/*
 * Declares the wrapped WCF message contracts that carry replies from the list service's sort,
 * move, user-group visibility, user-group list item and heading operations. Every class derives
 * from SoWcfResponse and hands the time zone header to it through its second constructor. The
 * replies take two shapes: acknowledgements with no body member of their own, and replies that
 * hold one SelectableMDOListItem array named Response as their single body member. WrapperName and
 * WrapperNamespace fix the XML element that encloses the body, so renaming a class leaves the wire
 * format as it is, while editing those strings changes what clients must expect.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using ZenreTix.Services85;
using ZenreTix.Services85.Wcf;

namespace ZenreTix.Services85.Wcf.WcfListService
{
	#region Message Types

	#region Responses

	/// <summary>
	/// Acknowledgement-only reply: it declares no body member, so the wrapper element carries
	/// nothing beyond what SoWcfResponse itself contributes.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "SortListItemsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SortListItemsResponse : SoWcfResponse
	{
		/// <summary>
		/// Parameterless constructor builds an instance without going through the time zone
		/// constructor.
		/// </summary>
		public SortListItemsResponse() { }
		public SortListItemsResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}

	/// <summary>
	/// Reply for moving a list item, with the same acknowledgement-only shape as
	/// SortListItemsResponse.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "MoveListItemResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class MoveListItemResponse : SoWcfResponse
	{
		public MoveListItemResponse() { }
		public MoveListItemResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}

	/// <summary>
	/// Reply that returns list items together with their user-group visibility.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "GetVisibleForUserGroupsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetVisibleForUserGroupsResponse : SoWcfResponse
	{
		/// <summary>
		/// With no Name given, the body element takes the field name Response; Order = 0 places it
		/// first inside the wrapper, and here it is the only body member.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public SelectableMDOListItem[] Response;

		/// <summary>
		/// The field is left at its default of null, so code reading a reply built this way must
		/// allow for a missing array.
		/// </summary>
		public GetVisibleForUserGroupsResponse() { }
		/// <summary>
		/// The time zone goes to the base before the array is stored; the array reference is kept
		/// as passed, not copied, so changes the caller makes to it later are visible in this
		/// message.
		/// </summary>
		public GetVisibleForUserGroupsResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// Same body as GetVisibleForUserGroupsResponse; only the wrapper name differs, matching the
	/// variant that picks the list by name.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "GetVisibleForUserGroupsFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetVisibleForUserGroupsFromListNameResponse : SoWcfResponse
	{
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public SelectableMDOListItem[] Response;

		public GetVisibleForUserGroupsFromListNameResponse() { }
		public GetVisibleForUserGroupsFromListNameResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// Setting visibility still returns an item array, so the caller gets the items back in the
	/// same shape the Get replies use.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "SetVisibleForUserGroupsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SetVisibleForUserGroupsResponse : SoWcfResponse
	{
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public SelectableMDOListItem[] Response;

		public SetVisibleForUserGroupsResponse() { }
		public SetVisibleForUserGroupsResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// Name-based variant of SetVisibleForUserGroupsResponse, with an identical body layout.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "SetVisibleForUserGroupsFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SetVisibleForUserGroupsFromListNameResponse : SoWcfResponse
	{
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public SelectableMDOListItem[] Response;

		public SetVisibleForUserGroupsFromListNameResponse() { }
		public SetVisibleForUserGroupsFromListNameResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// Unlike the plural SetVisibleForUserGroupsResponse, this singular form returns no items and
	/// only confirms the call through the base response.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "SetVisibleForUserGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SetVisibleForUserGroupResponse : SoWcfResponse
	{
		public SetVisibleForUserGroupResponse() { }
		public SetVisibleForUserGroupResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}

	/// <summary>
	/// Returns the list items tied to one user group, using the same single-array body as the
	/// visibility replies.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "GetListItemsForUserGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetListItemsForUserGroupResponse : SoWcfResponse
	{
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public SelectableMDOListItem[] Response;

		public GetListItemsForUserGroupResponse() { }
		public GetListItemsForUserGroupResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// Name-based variant of GetListItemsForUserGroupResponse; its body is laid out the same way.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "GetListItemsForUserGroupFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetListItemsForUserGroupFromListNameResponse : SoWcfResponse
	{
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public SelectableMDOListItem[] Response;

		public GetListItemsForUserGroupFromListNameResponse() { }
		public GetListItemsForUserGroupFromListNameResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// Saving the items for a user group returns no array, so callers must fetch the list again if
	/// they need the stored state.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "SetListItemsForUserGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SetListItemsForUserGroupResponse : SoWcfResponse
	{
		public SetListItemsForUserGroupResponse() { }
		public SetListItemsForUserGroupResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}

	/// <summary>
	/// Name-based counterpart of SetListItemsForUserGroupResponse, also with no body member.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "SetListItemsForUserGroupFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SetListItemsForUserGroupFromListNameResponse : SoWcfResponse
	{
		public SetListItemsForUserGroupFromListNameResponse() { }
		public SetListItemsForUserGroupFromListNameResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}

	/// <summary>
	/// Heading replies reuse SelectableMDOListItem as their element type, so headings and list
	/// items share one XML shape on the wire.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "GetHeadingsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetHeadingsResponse : SoWcfResponse
	{
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public SelectableMDOListItem[] Response;

		public GetHeadingsResponse() { }
		public GetHeadingsResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// Carries the headings for one list item when the list is picked by name.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "GetHeadingsForListItemFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetHeadingsForListItemFromListNameResponse : SoWcfResponse
	{
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public SelectableMDOListItem[] Response;

		public GetHeadingsForListItemFromListNameResponse() { }
		public GetHeadingsForListItemFromListNameResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}
	
	/// <summary>
	/// The save operation returns an item array as well, so the caller gets the saved headings back
	/// in the same form the Get replies use.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "SaveHeadingsForListItemFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveHeadingsForListItemFromListDefinitionResponse : SoWcfResponse
	{
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public SelectableMDOListItem[] Response;

		public SaveHeadingsForListItemFromListDefinitionResponse() { }
		public SaveHeadingsForListItemFromListDefinitionResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// Name-based variant of SaveHeadingsForListItemFromListDefinitionResponse; only the wrapper
	/// element name tells the two apart.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "SaveHeadingsForListItemFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveHeadingsForListItemFromListNameResponse : SoWcfResponse
	{
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public SelectableMDOListItem[] Response;

		public SaveHeadingsForListItemFromListNameResponse() { }
		public SaveHeadingsForListItemFromListNameResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// Reverse lookup of the heading replies: it returns the list items filed under a heading, with
	/// the same single-array body as the other item replies.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "GetListItemsForHeadingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetListItemsForHeadingResponse : SoWcfResponse
	{
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public SelectableMDOListItem[] Response;

		public GetListItemsForHeadingResponse() { }
		public GetListItemsForHeadingResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	#endregion

	#endregion
}
