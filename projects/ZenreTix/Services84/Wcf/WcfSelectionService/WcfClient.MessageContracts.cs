/*
 * Declares wrapped WCF request messages for selection operations. They share one wrapper namespace
 * and derive from a common authenticated base. Each class has an empty constructor, one that
 * forwards credential and time zone values to the base, and one that also sets every body field.
 * WCF writes the body fields inside an element named by WrapperName, in ascending Order, and names
 * each element after its field. Field names, Order values and namespaces therefore form the wire
 * contract with the service, and editing any of them changes the XML it gets.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSelectionService
{
	/// <summary>
	/// With IsWrapped true, SelectionId and StorageKey are written as children of a
	/// RemoveSelectionMembersFromSearch element, not directly in the body.
	/// </summary>
	[MessageContract(WrapperName = "RemoveSelectionMembersFromSearch", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class RemoveSelectionMembersFromSearchRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Order 0 puts this element first. Swapping the Order values of the two fields would swap
		/// their positions in the XML.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int SelectionId;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public string StorageKey;

		public RemoveSelectionMembersFromSearchRequest() { }
		/// <summary>
		/// Body fields keep their defaults here, SelectionId 0 and StorageKey null, until the
		/// caller assigns them.
		/// </summary>
		public RemoveSelectionMembersFromSearchRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
		public RemoveSelectionMembersFromSearchRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, string storageKey) : base(soCredentials, timeZone)
		{
			this.SelectionId = selectionId;
			this.StorageKey = storageKey;
		}
	}

	[MessageContract(WrapperName = "CopySelectionMembers", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CopySelectionMembersRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The two ids differ only in element name and Order. Passing them to the four-argument
		/// constructor in the wrong order sends them swapped, and nothing here raises an error.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int FromSelectionId;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public int ToSelectionId;

		public CopySelectionMembersRequest() { }
		public CopySelectionMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
		/// <summary>
		/// The arguments match the field order. For example, (creds, tz, 5, 9) yields
		/// FromSelectionId 5 at Order 0 and ToSelectionId 9 at Order 1.
		/// </summary>
		public CopySelectionMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int fromSelectionId, int toSelectionId) : base(soCredentials, timeZone)
		{
			this.FromSelectionId = fromSelectionId;
			this.ToSelectionId = toSelectionId;
		}
	}

	[MessageContract(WrapperName = "CreateTemporarySelectionFromIds", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateTemporarySelectionFromIdsRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The constructor stores the array reference without copying it. Changing its elements
		/// before the call is sent changes what is serialized, and a null array is stored as null.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int[] Ids;
		/// <summary>
		/// Order 1 places this element after the Ids element.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public int TargetTableNumber;

		public CreateTemporarySelectionFromIdsRequest() { }
		public CreateTemporarySelectionFromIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
		public CreateTemporarySelectionFromIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ids, int targetTableNumber) : base(soCredentials, timeZone)
		{
			this.Ids = ids;
			this.TargetTableNumber = targetTableNumber;
		}
	}

	[MessageContract(WrapperName = "CreateSelectionFromSelection", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateSelectionFromSelectionRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The four body members are written in Order 0 to 3: SelectionId, Name,
		/// TargetSelectionType, CopyMembers.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int SelectionId;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public string Name;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
		public SelectionType TargetSelectionType;
		/// <summary>
		/// A bool defaults to false, so the two-header constructor yields a request with
		/// CopyMembers false unless the caller sets it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3)]
		public bool CopyMembers;

		public CreateSelectionFromSelectionRequest() { }
		public CreateSelectionFromSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
		/// <summary>
		/// Sets all four body members. The parameters run in the same sequence as the Order values.
		/// </summary>
		public CreateSelectionFromSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, string name, SelectionType targetSelectionType, bool copyMembers) : base(soCredentials, timeZone)
		{
			this.SelectionId = selectionId;
			this.Name = name;
			this.TargetSelectionType = targetSelectionType;
			this.CopyMembers = copyMembers;
		}
	}

	/// <summary>
	/// Has the same two body members as the first two of CreateSelectionFromSelectionRequest, but
	/// no type or copy flag. The wrapper name alone tells the service which operation is meant.
	/// </summary>
	[MessageContract(WrapperName = "CreateContactSelectionFromShadowSelection", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateContactSelectionFromShadowSelectionRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int SelectionId;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public string Name;

		public CreateContactSelectionFromShadowSelectionRequest() { }
		public CreateContactSelectionFromShadowSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
		public CreateContactSelectionFromShadowSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, string name) : base(soCredentials, timeZone)
		{
			this.SelectionId = selectionId;
			this.Name = name;
		}
	}

	/// <summary>
	/// SelectionId is the only body member. With the two-header constructor, the message goes out
	/// with SelectionId 0 unless the field is set afterwards.
	/// </summary>
	[MessageContract(WrapperName = "DeleteEntities", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class DeleteEntitiesRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int SelectionId;

		public DeleteEntitiesRequest() { }
		public DeleteEntitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
		public DeleteEntitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId) : base(soCredentials, timeZone)
		{
			this.SelectionId = selectionId;
		}
	}

	/// <summary>
	/// Has the same body shape as DeleteEntitiesRequest and GetDynamicSelectionCriteriaRequest: a
	/// single SelectionId at Order 0. Only WrapperName sets them apart on the wire.
	/// </summary>
	[MessageContract(WrapperName = "GetParentCombinedSelections", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetParentCombinedSelectionsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int SelectionId;

		public GetParentCombinedSelectionsRequest() { }
		public GetParentCombinedSelectionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
		public GetParentCombinedSelectionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId) : base(soCredentials, timeZone)
		{
			this.SelectionId = selectionId;
		}
	}

	/// <summary>
	/// Has the same body shape as GetSelectionShadowMembersArchiveRowsRequest. Only the wrapper
	/// name chooses between the two operations.
	/// </summary>
	[MessageContract(WrapperName = "GetSelectionMembersArchiveRows", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetSelectionMembersArchiveRowsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int SelectionId;
		/// <summary>
		/// Passed through as a plain string. Nothing here checks, parses or trims it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public string Select;

		public GetSelectionMembersArchiveRowsRequest() { }
		public GetSelectionMembersArchiveRowsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
		public GetSelectionMembersArchiveRowsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, string select) : base(soCredentials, timeZone)
		{
			this.SelectionId = selectionId;
			this.Select = select;
		}
	}

	/// <summary>
	/// Differs from GetSelectionMembersArchiveRowsRequest only in WrapperName. Copying one to make
	/// the other means changing that name, or the wrong operation is called.
	/// </summary>
	[MessageContract(WrapperName = "GetSelectionShadowMembersArchiveRows", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetSelectionShadowMembersArchiveRowsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int SelectionId;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public string Select;

		public GetSelectionShadowMembersArchiveRowsRequest() { }
		public GetSelectionShadowMembersArchiveRowsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
		public GetSelectionShadowMembersArchiveRowsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, string select) : base(soCredentials, timeZone)
		{
			this.SelectionId = selectionId;
			this.Select = select;
		}
	}

	/// <summary>
	/// Takes only SelectionId. SetDynamicSelectionCriteria and its numbered variants below are the
	/// requests that carry criteria.
	/// </summary>
	[MessageContract(WrapperName = "GetDynamicSelectionCriteria", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetDynamicSelectionCriteriaRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int SelectionId;

		public GetDynamicSelectionCriteriaRequest() { }
		public GetDynamicSelectionCriteriaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
		public GetDynamicSelectionCriteriaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId) : base(soCredentials, timeZone)
		{
			this.SelectionId = selectionId;
		}
	}

	/// <summary>
	/// The three SetDynamicSelectionCriteria requests differ in body. This one sends a criteria
	/// array, the 2 variant a filter string, and the 3 variant both. Each has its own wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "SetDynamicSelectionCriteria", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SetDynamicSelectionCriteriaRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int SelectionId;
		/// <summary>
		/// Stored by reference like Ids above. The elements are ArchiveRestrictionInfo objects,
		/// which are serialized as they stand when the call is sent.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public ArchiveRestrictionInfo[] Criteria;

		public SetDynamicSelectionCriteriaRequest() { }
		public SetDynamicSelectionCriteriaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
		public SetDynamicSelectionCriteriaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, ArchiveRestrictionInfo[] criteria) : base(soCredentials, timeZone)
		{
			this.SelectionId = selectionId;
			this.Criteria = criteria;
		}
	}

	[MessageContract(WrapperName = "SetDynamicSelectionCriteria2", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SetDynamicSelectionCriteria2Request : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int SelectionId;
		/// <summary>
		/// Order 1 here, where the 3 variant puts Filter at Order 2 behind Criteria.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public string Filter;

		public SetDynamicSelectionCriteria2Request() { }
		public SetDynamicSelectionCriteria2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
		/// <summary>
		/// Sets SelectionId and Filter. A null filter is stored as null.
		/// </summary>
		public SetDynamicSelectionCriteria2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, string filter) : base(soCredentials, timeZone)
		{
			this.SelectionId = selectionId;
			this.Filter = filter;
		}
	}

	[MessageContract(WrapperName = "SetDynamicSelectionCriteria3", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SetDynamicSelectionCriteria3Request : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int SelectionId;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public ArchiveRestrictionInfo[] Criteria;
		/// <summary>
		/// Comes after Criteria at Order 2, so one message can carry both the array and the string.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
		public string Filter;

		public SetDynamicSelectionCriteria3Request() { }
		public SetDynamicSelectionCriteria3Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
		/// <summary>
		/// Assigns all three body members in Order sequence. Either criteria or filter may be
		/// passed as null, since nothing here rejects it.
		/// </summary>
		public SetDynamicSelectionCriteria3Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, ArchiveRestrictionInfo[] criteria, string filter) : base(soCredentials, timeZone)
		{
			this.SelectionId = selectionId;
			this.Criteria = criteria;
			this.Filter = filter;
		}
	}
}
