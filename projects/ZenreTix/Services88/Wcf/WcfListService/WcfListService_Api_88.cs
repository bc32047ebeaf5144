/*
 * Declares the WCF message contracts for a list service's operations, and each class is the
 * request body of one operation. Every class derives from SoWcfAuthenticatedRequest and passes the
 * credentials and time zone headers to its base constructor. It adds one to four body members that
 * are serialized inside a wrapper element named after the operation, in a single namespace. Each
 * class has three constructors: an empty one, one that takes only the two headers, and one that
 * also fills every body member. Several operations come in pairs, where one form identifies the
 * list definition by integer id and the other by a string name.
 */
namespace ZenreTix.Services88.Wcf.WcfListService
{
	using System.ServiceModel;
	using System.ServiceModel.Channels;
	using ZenreTix.Services88;

	/// <summary>
	/// IsWrapped = true puts the body members inside one element whose local name is WrapperName
	/// and whose namespace is WrapperNamespace, so a client and this contract must agree on both
	/// strings exactly.
	/// </summary>
	[MessageContract(WrapperName = "GetLinkList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetLinkListRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// No Name is given, so the field name becomes the XML element name, and renaming the field
		/// changes the wire format. Order 0 places it first in the wrapper.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int[] LinkIds;

		/// <summary>
		/// An empty public constructor lets an instance be created before the body members are read
		/// in. Headers and fields then keep their defaults until assigned.
		/// </summary>
		public GetLinkListRequest()
		{
		}

		/// <summary>
		/// Sets only the headers through the base class. LinkIds stays null unless it is assigned
		/// afterwards.
		/// </summary>
		public GetLinkListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public GetLinkListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] linkIds)
			: base(soCredentials, timeZone)
		{
			// Arrays are reference types, so the request holds the caller's array itself, and
			// changes the caller makes before sending are carried in the message.
			this.LinkIds = linkIds;
		}
	}

	[MessageContract(WrapperName = "GetListEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetListEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Being an int, this member is never null. A request built without it carries 0.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ListEntityId;

		public GetListEntityRequest()
		{
		}

		public GetListEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public GetListEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int listEntityId)
			: base(soCredentials, timeZone)
		{
			this.ListEntityId = listEntityId;
		}
	}

	[MessageContract(WrapperName = "GetListDefinitions", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetListDefinitionsRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// A request built through the header-only constructor sends false here, the default for
		/// bool.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public bool IncludeDeleted;

		public GetListDefinitionsRequest()
		{
		}

		public GetListDefinitionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public GetListDefinitionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted)
			: base(soCredentials, timeZone)
		{
			this.IncludeDeleted = includeDeleted;
		}
	}

	[MessageContract(WrapperName = "GetListEntityByName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetListEntityByNameRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Remains null unless set through the three-argument constructor or by direct assignment.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string Name;

		public GetListEntityByNameRequest()
		{
		}

		public GetListEntityByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public GetListEntityByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name)
			: base(soCredentials, timeZone)
		{
			this.Name = name;
		}
	}

	/// <summary>
	/// Carries two body members, so their Order values decide the sequence: the name string at 0,
	/// then the entity at 1.
	/// </summary>
	[MessageContract(WrapperName = "SaveListEntityByName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SaveListEntityByNameRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string Name;

		/// <summary>
		/// The field shares its name with its type ListEntity, which C# allows. The element name on
		/// the wire is taken from the field name.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public ListEntity ListEntity;

		public SaveListEntityByNameRequest()
		{
		}

		public SaveListEntityByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public SaveListEntityByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, ListEntity listEntity)
			: base(soCredentials, timeZone)
		{
			this.Name = name;
			this.ListEntity = listEntity;
		}
	}

	/// <summary>
	/// Has the same single string body member as GetListEntityByNameRequest and differs only in
	/// wrapper name, so the wrapper element alone tells the two operations apart.
	/// </summary>
	[MessageContract(WrapperName = "DeleteListEntityByName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class DeleteListEntityByNameRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string Name;

		public DeleteListEntityByNameRequest()
		{
		}

		public DeleteListEntityByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public DeleteListEntityByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name)
			: base(soCredentials, timeZone)
		{
			this.Name = name;
		}
	}

	[MessageContract(WrapperName = "SaveListItemEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SaveListItemEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The only body member is the whole item entity. Building the request through the
		/// header-only constructor leaves it null.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public ListItemEntity ListItemEntity;

		public SaveListItemEntityRequest()
		{
		}

		public SaveListItemEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public SaveListItemEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ListItemEntity listItemEntity)
			: base(soCredentials, timeZone)
		{
			this.ListItemEntity = listItemEntity;
		}
	}

	[MessageContract(WrapperName = "SortListItems", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SortListItemsRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Identifies the list definition by integer id and is serialized before CultureName.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int UdListDefinitionId;

		/// <summary>
		/// A plain string passed through unchanged. This class does not check or parse it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public string CultureName;

		public SortListItemsRequest()
		{
		}

		public SortListItemsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public SortListItemsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int udListDefinitionId, string cultureName)
			: base(soCredentials, timeZone)
		{
			// Both values are stored as given, with no validation of the id or the culture string.
			this.UdListDefinitionId = udListDefinitionId;
			this.CultureName = cultureName;
		}
	}

	[MessageContract(WrapperName = "MoveListItem", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class MoveListItemRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int UdListDefinitionId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int ListItemId;

		/// <summary>
		/// An integer passed through as it is. This class places no range on it, and any
		/// interpretation happens outside this contract.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public int Direction;

		public MoveListItemRequest()
		{
		}

		public MoveListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Arguments map one to one, in the same order as the body members' Order values 0, 1 and
		/// 2.
		/// </summary>
		public MoveListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int udListDefinitionId, int listItemId, int direction)
			: base(soCredentials, timeZone)
		{
			this.UdListDefinitionId = udListDefinitionId;
			this.ListItemId = listItemId;
			this.Direction = direction;
		}
	}

	/// <summary>
	/// Identifies the list by id plus an item id. GetVisibleForUserGroupsFromListNameRequest
	/// carries the same item id but names the list by string instead.
	/// </summary>
	[MessageContract(WrapperName = "GetVisibleForUserGroups", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetVisibleForUserGroupsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int UdListDefinitionId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int ListItemId;

		public GetVisibleForUserGroupsRequest()
		{
		}

		public GetVisibleForUserGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public GetVisibleForUserGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int udListDefinitionId, int listItemId)
			: base(soCredentials, timeZone)
		{
			this.UdListDefinitionId = udListDefinitionId;
			this.ListItemId = listItemId;
		}
	}

	[MessageContract(WrapperName = "GetVisibleForUserGroupsFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetVisibleForUserGroupsFromListNameRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Takes the place of the integer UdListDefinitionId used by the by-id variant. The rest of
		/// the body matches that variant in name and order.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string UdListDefinitionName;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int ListItemId;

		public GetVisibleForUserGroupsFromListNameRequest()
		{
		}

		public GetVisibleForUserGroupsFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public GetVisibleForUserGroupsFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string udListDefinitionName, int listItemId)
			: base(soCredentials, timeZone)
		{
			this.UdListDefinitionName = udListDefinitionName;
			this.ListItemId = listItemId;
		}
	}

	[MessageContract(WrapperName = "SetVisibleForUserGroups", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SetVisibleForUserGroupsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int UdListDefinitionId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int ListItemId;

		/// <summary>
		/// An array of SelectableMDOListItem objects, serialized as the third element after the two
		/// integer ids.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public SelectableMDOListItem[] UserGroups;

		public SetVisibleForUserGroupsRequest()
		{
		}

		public SetVisibleForUserGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public SetVisibleForUserGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int udListDefinitionId, int listItemId, SelectableMDOListItem[] userGroups)
			: base(soCredentials, timeZone)
		{
			this.UdListDefinitionId = udListDefinitionId;
			this.ListItemId = listItemId;
			// Stores the array reference without copying it or checking it for null.
			this.UserGroups = userGroups;
		}
	}

	[MessageContract(WrapperName = "SetVisibleForUserGroupsFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SetVisibleForUserGroupsFromListNameRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The by-name counterpart of SetVisibleForUserGroupsRequest, using the same member order
		/// with a string at position 0 in place of an int.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string UdListDefinitionName;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int ListItemId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public SelectableMDOListItem[] UserGroups;

		public SetVisibleForUserGroupsFromListNameRequest()
		{
		}

		public SetVisibleForUserGroupsFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public SetVisibleForUserGroupsFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string udListDefinitionName, int listItemId, SelectableMDOListItem[] userGroups)
			: base(soCredentials, timeZone)
		{
			this.UdListDefinitionName = udListDefinitionName;
			this.ListItemId = listItemId;
			this.UserGroups = userGroups;
		}
	}

	[MessageContract(WrapperName = "SetVisibleForUserGroup", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SetVisibleForUserGroupRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int UdListDefinitionId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int ListItemId;

		/// <summary>
		/// Declared as an int array, so the request can carry several group ids in one message
		/// despite the singular field name.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public int[] UserGroupId;

		/// <summary>
		/// A bool placed last at Order 3. It defaults to false when the request is built without
		/// it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
		public bool Enable;

		public SetVisibleForUserGroupRequest()
		{
		}

		public SetVisibleForUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Fills all four body members in Order sequence: definition id, item id, group id array,
		/// then the flag.
		/// </summary>
		public SetVisibleForUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int udListDefinitionId, int listItemId, int[] userGroupId, bool enable)
			: base(soCredentials, timeZone)
		{
			this.UdListDefinitionId = udListDefinitionId;
			this.ListItemId = listItemId;
			this.UserGroupId = userGroupId;
			this.Enable = enable;
		}
	}

	[MessageContract(WrapperName = "GetListItemsForUserGroup", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetListItemsForUserGroupRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// This request and GetListItemsForUserGroupFromListNameRequest both end with GroupId at
		/// Order 1. Only the type of the list identifier at Order 0 differs.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int UdListDefinitionId;

		/// <summary>
		/// Spelled GroupId here, while the SetListItems requests use UsergroupId. Each spelling is
		/// that member's own element name, so the two must not be merged.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int GroupId;

		public GetListItemsForUserGroupRequest()
		{
		}

		public GetListItemsForUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public GetListItemsForUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int udListDefinitionId, int groupId)
			: base(soCredentials, timeZone)
		{
			this.UdListDefinitionId = udListDefinitionId;
			this.GroupId = groupId;
		}
	}

	[MessageContract(WrapperName = "GetListItemsForUserGroupFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetListItemsForUserGroupFromListNameRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string UdListDefinitionName;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int GroupId;

		public GetListItemsForUserGroupFromListNameRequest()
		{
		}

		public GetListItemsForUserGroupFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public GetListItemsForUserGroupFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string udListDefinitionName, int groupId)
			: base(soCredentials, timeZone)
		{
			// Neither the name nor the group id is checked here. An empty or null name is sent as
			// given.
			this.UdListDefinitionName = udListDefinitionName;
			this.GroupId = groupId;
		}
	}

	[MessageContract(WrapperName = "SetListItemsForUserGroup", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SetListItemsForUserGroupRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int UdListDefinitionId;

		/// <summary>
		/// The lower-case g in UsergroupId is part of the serialized element name, because no
		/// explicit Name is set on the attribute.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int UsergroupId;

		/// <summary>
		/// A list of item ids paired with the single group above. This reverses the shape of
		/// SetVisibleForUserGroupRequest, which has one item and many groups.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public int[] ListItemIds;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
		public bool Enable;

		public SetListItemsForUserGroupRequest()
		{
		}

		public SetListItemsForUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public SetListItemsForUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int udListDefinitionId, int usergroupId, int[] listItemIds, bool enable)
			: base(soCredentials, timeZone)
		{
			this.UdListDefinitionId = udListDefinitionId;
			this.UsergroupId = usergroupId;
			// Keeps the caller's array reference. A null array is stored as null.
			this.ListItemIds = listItemIds;
			this.Enable = enable;
		}
	}

	[MessageContract(WrapperName = "SetListItemsForUserGroupFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SetListItemsForUserGroupFromListNameRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string UdListDefinitionName;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int UsergroupId;

		/// <summary>
		/// Named ListItemsID here but ListItemIds in SetListItemsForUserGroupRequest. Each field
		/// name is the element name its own contract expects, so the spelling is part of the wire
		/// contract.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public int[] ListItemsID;

		/// <summary>
		/// A bool with a false default, serialized last at Order 3 in the same position as in the
		/// by-id variant.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
		public bool Enable;

		public SetListItemsForUserGroupFromListNameRequest()
		{
		}

		public SetListItemsForUserGroupFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Argument order matches the Order values 0 to 3, so a caller switching from the by-id
		/// variant only changes the first argument from an id to a name.
		/// </summary>
		public SetListItemsForUserGroupFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string udListDefinitionName, int usergroupId, int[] listItemsID, bool enable)
			: base(soCredentials, timeZone)
		{
			this.UdListDefinitionName = udListDefinitionName;
			this.UsergroupId = usergroupId;
			this.ListItemsID = listItemsID;
			this.Enable = enable;
		}
	}
}
