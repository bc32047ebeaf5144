/*
 * Defines wrapped WCF message contracts whose wrapper names cover several selection operations:
 * copying members, creating selections from ids or from other selections, deleting through a
 * selection, reading archive rows, getting and setting dynamic criteria, and find and
 * typical-search requests. Every class derives from SoWcfAuthenticatedRequest and passes its
 * credentials and time zone headers to that base. Each class has three constructors: an empty one,
 * one that takes only the headers, and one that also fills every body member. Body members are
 * public fields, serialized inside the WrapperName element in the namespace and Order their
 * attributes give.
 */
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfSelectionService

{
	/// <summary>
	/// Because IsWrapped is true, WCF places FromSelectionId and ToSelectionId inside one
	/// CopySelectionMembers element in the given namespace, not as separate top-level body parts.
	/// </summary>
	[MessageContract(WrapperName = "CopySelectionMembers", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class CopySelectionMembersRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Order 0 puts this element first in the wrapper and Order 1 puts ToSelectionId second, so
		/// changing either Order value changes the element sequence on the wire.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=0)]
		public int FromSelectionId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=1)]
		public int ToSelectionId;

		/// <summary>
		/// Leaves both ids at their default of 0; callers can set the public fields directly
		/// afterwards.
		/// </summary>
		public CopySelectionMembersRequest()
		{
		}

		/// <summary>
		/// Supplies only the headers, so FromSelectionId and ToSelectionId stay 0 until they are
		/// assigned.
		/// </summary>
		public CopySelectionMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Fills the headers and both ids; for example, (creds, tz, 5, 9) yields FromSelectionId 5
		/// and ToSelectionId 9.
		/// </summary>
		public CopySelectionMembersRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
				int fromSelectionId,
				int toSelectionId
			) : base(soCredentials, timeZone)
		{
			this.FromSelectionId = fromSelectionId;
			this.ToSelectionId = toSelectionId;
		}
	}

	/// <summary>
	/// Wraps Ids and TargetTableNumber in a CreateTemporarySelectionFromIds element, with the array
	/// first.
	/// </summary>
	[MessageContract(WrapperName = "CreateTemporarySelectionFromIds", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class CreateTemporarySelectionFromIdsRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Ids stays null under the empty and header-only constructors, and nothing here replaces
		/// null with an empty array.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=0)]
		public int[] Ids;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=1)]
		public int TargetTableNumber;

		public CreateTemporarySelectionFromIdsRequest()
		{
		}

		public CreateTemporarySelectionFromIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Takes the ids before the table number, which matches their Order values of 0 and 1.
		/// </summary>
		public CreateTemporarySelectionFromIdsRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
				int[] ids,
				int targetTableNumber
			) : base(soCredentials, timeZone)
		{
			// Stores the caller's array reference, not a copy, so later changes to its elements
			// alter what this request carries.
			this.Ids = ids;
			this.TargetTableNumber = targetTableNumber;
		}
	}

	/// <summary>
	/// Carries four body members in Order 0 to 3: source selection id, name, target selection type
	/// and the copy-members flag.
	/// </summary>
	[MessageContract(WrapperName = "CreateSelectionFromSelection", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class CreateSelectionFromSelectionRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=0)]
		public int SelectionId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=1)]
		public string Name;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=2)]
		public SelectionType TargetSelectionType;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=3)]
		public bool CopyMembers;

		/// <summary>
		/// With this constructor, Name is null, SelectionId is 0 and CopyMembers is false until
		/// they are set.
		/// </summary>
		public CreateSelectionFromSelectionRequest()
		{
		}

		public CreateSelectionFromSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Assigns all four body members; for example, (creds, tz, 12, "Copy", t, true) yields
		/// SelectionId 12, Name "Copy", TargetSelectionType t and CopyMembers true.
		/// </summary>
		public CreateSelectionFromSelectionRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
				int selectionId,
				string name,
				SelectionType targetSelectionType,
				bool copyMembers
			) : base(soCredentials, timeZone)
		{
			this.SelectionId = selectionId;
			this.Name = name;
			this.TargetSelectionType = targetSelectionType;
			this.CopyMembers = copyMembers;
		}
	}

	/// <summary>
	/// Has the same first two members as CreateSelectionFromSelectionRequest, SelectionId and Name
	/// at Order 0 and 1, but no type or copy flag.
	/// </summary>
	[MessageContract(WrapperName = "CreateContactSelectionFromShadowSelection", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class CreateContactSelectionFromShadowSelectionRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=0)]
		public int SelectionId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=1)]
		public string Name;

		public CreateContactSelectionFromShadowSelectionRequest()
		{
		}

		public CreateContactSelectionFromShadowSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public CreateContactSelectionFromShadowSelectionRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
				int selectionId,
				string name
			) : base(soCredentials, timeZone)
		{
			this.SelectionId = selectionId;
			this.Name = name;
		}
	}

	/// <summary>
	/// Carries a single body member, so the DeleteEntities wrapper holds only SelectionId.
	/// </summary>
	[MessageContract(WrapperName = "DeleteEntities", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class DeleteEntitiesRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=0)]
		public int SelectionId;

		public DeleteEntitiesRequest()
		{
		}

		public DeleteEntitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// The only constructor that sets SelectionId; the other two leave it at 0.
		/// </summary>
		public DeleteEntitiesRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
				int selectionId
			) : base(soCredentials, timeZone)
		{
			this.SelectionId = selectionId;
		}
	}

	/// <summary>
	/// Has the same body as DeleteEntitiesRequest; only the wrapper name
	/// GetParentCombinedSelections tells the two messages apart on the wire.
	/// </summary>
	[MessageContract(WrapperName = "GetParentCombinedSelections", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetParentCombinedSelectionsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=0)]
		public int SelectionId;

		public GetParentCombinedSelectionsRequest()
		{
		}

		public GetParentCombinedSelectionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public GetParentCombinedSelectionsRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
				int selectionId
			) : base(soCredentials, timeZone)
		{
			this.SelectionId = selectionId;
		}
	}

	/// <summary>
	/// Pairs SelectionId with a Select string; this class and
	/// GetSelectionShadowMembersArchiveRowsRequest differ only in WrapperName.
	/// </summary>
	[MessageContract(WrapperName = "GetSelectionMembersArchiveRows", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetSelectionMembersArchiveRowsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=0)]
		public int SelectionId;

		/// <summary>
		/// Assigned as given; nothing here parses or validates the string, so null or empty values
		/// pass through.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=1)]
		public string Select;

		public GetSelectionMembersArchiveRowsRequest()
		{
		}

		public GetSelectionMembersArchiveRowsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public GetSelectionMembersArchiveRowsRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
				int selectionId,
				string select
			) : base(soCredentials, timeZone)
		{
			this.SelectionId = selectionId;
			this.Select = select;
		}
	}

	[MessageContract(WrapperName = "GetSelectionShadowMembersArchiveRows", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetSelectionShadowMembersArchiveRowsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=0)]
		public int SelectionId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=1)]
		public string Select;

		public GetSelectionShadowMembersArchiveRowsRequest()
		{
		}

		public GetSelectionShadowMembersArchiveRowsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public GetSelectionShadowMembersArchiveRowsRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
				int selectionId,
				string select
			) : base(soCredentials, timeZone)
		{
			this.SelectionId = selectionId;
			this.Select = select;
		}
	}

	/// <summary>
	/// Single-field request; the GetDynamicSelectionCriteria wrapper is what distinguishes it from
	/// the other requests whose only member is SelectionId.
	/// </summary>
	[MessageContract(WrapperName = "GetDynamicSelectionCriteria", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetDynamicSelectionCriteriaRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=0)]
		public int SelectionId;

		public GetDynamicSelectionCriteriaRequest()
		{
		}

		public GetDynamicSelectionCriteriaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public GetDynamicSelectionCriteriaRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
				int selectionId
			) : base(soCredentials, timeZone)
		{
			this.SelectionId = selectionId;
		}
	}

	/// <summary>
	/// First of three criteria setters: this one sends an ArchiveRestrictionInfo array, the 2
	/// variant sends a Filter string, and the 3 variant sends both.
	/// </summary>
	[MessageContract(WrapperName = "SetDynamicSelectionCriteria", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SetDynamicSelectionCriteriaRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=0)]
		public int SelectionId;

		/// <summary>
		/// The full constructor stores the caller's array reference here without copying or
		/// checking it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=1)]
		public ArchiveRestrictionInfo[] Criteria;

		public SetDynamicSelectionCriteriaRequest()
		{
		}

		public SetDynamicSelectionCriteriaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public SetDynamicSelectionCriteriaRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
				int selectionId,
				ArchiveRestrictionInfo[] criteria
			) : base(soCredentials, timeZone)
		{
			this.SelectionId = selectionId;
			this.Criteria = criteria;
		}
	}

	/// <summary>
	/// Sends Filter at Order 1, where SetDynamicSelectionCriteriaRequest has its Criteria array.
	/// </summary>
	[MessageContract(WrapperName = "SetDynamicSelectionCriteria2", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SetDynamicSelectionCriteria2Request : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=0)]
		public int SelectionId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=1)]
		public string Filter;

		public SetDynamicSelectionCriteria2Request()
		{
		}

		public SetDynamicSelectionCriteria2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Assigns SelectionId and Filter exactly as passed, including a null filter.
		/// </summary>
		public SetDynamicSelectionCriteria2Request(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
				int selectionId,
				string filter
			) : base(soCredentials, timeZone)
		{
			this.SelectionId = selectionId;
			this.Filter = filter;
		}
	}

	/// <summary>
	/// Combines both forms: Criteria at Order 1 and Filter at Order 2, so the array element comes
	/// before the string in the wrapper.
	/// </summary>
	[MessageContract(WrapperName = "SetDynamicSelectionCriteria3", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SetDynamicSelectionCriteria3Request : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=0)]
		public int SelectionId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=1)]
		public ArchiveRestrictionInfo[] Criteria;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=2)]
		public string Filter;

		public SetDynamicSelectionCriteria3Request()
		{
		}

		public SetDynamicSelectionCriteria3Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Either criteria or filter may be null here, because the constructor assigns both without
		/// checks.
		/// </summary>
		public SetDynamicSelectionCriteria3Request(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
				int selectionId,
				ArchiveRestrictionInfo[] criteria,
				string filter
			) : base(soCredentials, timeZone)
		{
			this.SelectionId = selectionId;
			this.Criteria = criteria;
			this.Filter = filter;
		}
	}

	/// <summary>
	/// Same single-member body as DeleteEntitiesRequest, told apart only by the DeletePersons
	/// wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "DeletePersons", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class DeletePersonsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=0)]
		public int SelectionId;

		public DeletePersonsRequest()
		{
		}

		public DeletePersonsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public DeletePersonsRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
				int selectionId
			) : base(soCredentials, timeZone)
		{
			this.SelectionId = selectionId;
		}
	}

	/// <summary>
	/// Group counterpart of GetDynamicSelectionCriteriaRequest, with the same SelectionId-only
	/// body.
	/// </summary>
	[MessageContract(WrapperName = "GetDynamicSelectionCriteriaGroups", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetDynamicSelectionCriteriaGroupsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=0)]
		public int SelectionId;

		public GetDynamicSelectionCriteriaGroupsRequest()
		{
		}

		public GetDynamicSelectionCriteriaGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public GetDynamicSelectionCriteriaGroupsRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
				int selectionId
			) : base(soCredentials, timeZone)
		{
			this.SelectionId = selectionId;
		}
	}

	/// <summary>
	/// Unlike SetDynamicSelectionCriteriaRequest, Criteria here is an ArchiveRestrictionGroup array
	/// under the SetDynamicSelectionCriteriaGroups wrapper.
	/// </summary>
	[MessageContract(WrapperName = "SetDynamicSelectionCriteriaGroups", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SetDynamicSelectionCriteriaGroupsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=0)]
		public int SelectionId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=1)]
		public ArchiveRestrictionGroup[] Criteria;

		public SetDynamicSelectionCriteriaGroupsRequest()
		{
		}

		public SetDynamicSelectionCriteriaGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Stores the groups array by reference, so the caller and the request share the same
		/// elements.
		/// </summary>
		public SetDynamicSelectionCriteriaGroupsRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
				int selectionId,
				ArchiveRestrictionGroup[] criteria
			) : base(soCredentials, timeZone)
		{
			this.SelectionId = selectionId;
			this.Criteria = criteria;
		}
	}

	/// <summary>
	/// Body is EntityName then TypicalSearchId; this is the only request in this file whose first
	/// body member is a string.
	/// </summary>
	[MessageContract(WrapperName = "GetSelectionForFind", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetSelectionForFindRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=0)]
		public string EntityName;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=1)]
		public int TypicalSearchId;

		public GetSelectionForFindRequest()
		{
		}

		public GetSelectionForFindRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Takes the arguments in body order; for example, (creds, tz, "person", 3) yields
		/// EntityName "person" and TypicalSearchId 3.
		/// </summary>
		public GetSelectionForFindRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
				string entityName,
				int typicalSearchId
			) : base(soCredentials, timeZone)
		{
			this.EntityName = entityName;
			this.TypicalSearchId = typicalSearchId;
		}
	}

	/// <summary>
	/// Carries one TypicalSearches value as its entire body.
	/// </summary>
	[MessageContract(WrapperName = "UpdateTypicalSearch", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class UpdateTypicalSearchRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",Order=0)]
		public TypicalSearches Searches;

		public UpdateTypicalSearchRequest()
		{
		}

		public UpdateTypicalSearchRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public UpdateTypicalSearchRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
				TypicalSearches searches
			) : base(soCredentials, timeZone)
		{
			// Assigns the searches value as passed, with no null check.
			this.Searches = searches;
		}
	}

}
