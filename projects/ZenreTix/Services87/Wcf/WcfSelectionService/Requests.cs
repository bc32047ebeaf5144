/*
 * Defines the request message contracts for the selection operations, one wrapped SOAP body per
 * operation with the WrapperName as its element name. Each class derives from
 * SoWcfAuthenticatedRequest. Its header constructor passes the credentials and time zone headers
 * to that base, and its full constructor also copies the body values into the public fields. Order
 * attributes fix the sequence of child elements, starting at 0 in every class. Most operations are
 * keyed by SelectionId, an int that stays 0 when not set, and no class validates ids, names or
 * filters.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfSelectionService
{
    /// <summary>
    /// The only request here without a SelectionId; it carries an Ids array and TargetTableNumber
    /// as two separate body elements, Ids first.
    /// </summary>
    [MessageContract(WrapperName = "CreateTemporarySelectionFromIds", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class CreateTemporarySelectionFromIdsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Keeps the caller's array reference; null, empty or repeated ids pass through unchanged
        /// because nothing here inspects the array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public int[] Ids;

        /// <summary>
        /// A plain int with no range check, 0 unless assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)] public int TargetTableNumber;

        /// <summary>
        /// Leaves Ids null and TargetTableNumber 0, and passes no headers to the base.
        /// </summary>
        public CreateTemporarySelectionFromIdsRequest()
        {
        }

        public CreateTemporarySelectionFromIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public CreateTemporarySelectionFromIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ids, int targetTableNumber)
            : base(soCredentials, timeZone)
        {
            Ids = ids;
            TargetTableNumber = targetTableNumber;
        }
    }

    /// <summary>
    /// Body holds four elements: the source SelectionId, the new Name, the target type and a copy
    /// flag, in that Order.
    /// </summary>
    [MessageContract(WrapperName = "CreateSelectionFromSelection", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class CreateSelectionFromSelectionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public int SelectionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)] public string Name;

        /// <summary>
        /// An enum field, so when it is never assigned it holds (SelectionType)0 and that value is
        /// sent.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)] public SelectionType TargetSelectionType;

        /// <summary>
        /// Defaults to false; the full constructor takes it last, matching Order 3.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)] public bool CopyMembers;

        public CreateSelectionFromSelectionRequest()
        {
        }

        public CreateSelectionFromSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Parameters follow the Order values one to one, so a reordered call with the same types
        /// will not compile except where two adjacent parameters share a type.
        /// </summary>
        public CreateSelectionFromSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, string name, SelectionType targetSelectionType, bool copyMembers)
            : base(soCredentials, timeZone)
        {
            SelectionId = selectionId;
            Name = name;
            TargetSelectionType = targetSelectionType;
            CopyMembers = copyMembers;
        }
    }

    /// <summary>
    /// Has the same first two elements as CreateSelectionFromSelection, SelectionId at Order 0 and
    /// Name at Order 1, but no target type or copy flag.
    /// </summary>
    [MessageContract(WrapperName = "CreateContactSelectionFromShadowSelection", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
	public class CreateContactSelectionFromShadowSelectionRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int SelectionId;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public string Name;

		/// <summary>
		/// Leaves SelectionId 0 and Name null, and passes no headers to the base.
		/// </summary>
		public CreateContactSelectionFromShadowSelectionRequest()
		{
		}

		public CreateContactSelectionFromShadowSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public CreateContactSelectionFromShadowSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, string name) : base(soCredentials, timeZone)
		{
			SelectionId = selectionId;
			Name = name;
		}
	}

    /// <summary>
    /// DeleteEntities and DeletePersons both carry nothing but a SelectionId, so their bodies
    /// differ only in the wrapper element name.
    /// </summary>
    [MessageContract(WrapperName = "DeleteEntities", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class DeleteEntitiesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public int SelectionId;

        public DeleteEntitiesRequest()
        {
        }

        public DeleteEntitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public DeleteEntitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId)
            : base(soCredentials, timeZone)
        {
            SelectionId = selectionId;
        }
    }

    /// <summary>
    /// Like the two delete requests, this sends a single SelectionId under its own wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetParentCombinedSelections", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GetParentCombinedSelectionsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public int SelectionId;

        public GetParentCombinedSelectionsRequest()
        {
        }

        public GetParentCombinedSelectionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetParentCombinedSelectionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId)
            : base(soCredentials, timeZone)
        {
            SelectionId = selectionId;
        }
    }

    /// <summary>
    /// This member variant and the shadow-member variant below have identical fields, SelectionId
    /// then Select, and differ only in WrapperName.
    /// </summary>
    [MessageContract(WrapperName = "GetSelectionMembersArchiveRows", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GetSelectionMembersArchiveRowsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public int SelectionId;

        /// <summary>
        /// Passed through as an unparsed string; null when built with the two-header constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)] public string Select;

        public GetSelectionMembersArchiveRowsRequest()
        {
        }

        public GetSelectionMembersArchiveRowsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetSelectionMembersArchiveRowsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, string select)
            : base(soCredentials, timeZone)
        {
            SelectionId = selectionId;
            Select = select;
        }
    }

    /// <summary>
    /// Same body shape as GetSelectionMembersArchiveRowsRequest; only the wrapper element name
    /// tells the two apart.
    /// </summary>
    [MessageContract(WrapperName = "GetSelectionShadowMembersArchiveRows", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GetSelectionShadowMembersArchiveRowsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public int SelectionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)] public string Select;

        public GetSelectionShadowMembersArchiveRowsRequest()
        {
        }

        public GetSelectionShadowMembersArchiveRowsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetSelectionShadowMembersArchiveRowsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, string select)
            : base(soCredentials, timeZone)
        {
            SelectionId = selectionId;
            Select = select;
        }
    }

    /// <summary>
    /// Sends only the SelectionId; if the field is left unset, 0 is sent.
    /// </summary>
    [MessageContract(WrapperName = "GetDynamicSelectionCriteria", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GetDynamicSelectionCriteriaRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public int SelectionId;

        public GetDynamicSelectionCriteriaRequest()
        {
        }

        public GetDynamicSelectionCriteriaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetDynamicSelectionCriteriaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId)
            : base(soCredentials, timeZone)
        {
            SelectionId = selectionId;
        }
    }

    /// <summary>
    /// This request sends criteria as an ArchiveRestrictionInfo array, SetDynamicSelectionCriteria2
    /// sends a Filter string instead, and SetDynamicSelectionCriteria3 sends both, each under its
    /// own wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "SetDynamicSelectionCriteria", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class SetDynamicSelectionCriteriaRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public int SelectionId;

        /// <summary>
        /// Stored by reference; null when built with the two-header constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)] public ArchiveRestrictionInfo[] Criteria;

        public SetDynamicSelectionCriteriaRequest()
        {
        }

        public SetDynamicSelectionCriteriaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SetDynamicSelectionCriteriaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, ArchiveRestrictionInfo[] criteria)
            : base(soCredentials, timeZone)
        {
            SelectionId = selectionId;
            Criteria = criteria;
        }
    }

    [MessageContract(WrapperName = "SetDynamicSelectionCriteria2", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class SetDynamicSelectionCriteria2Request : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public int SelectionId;

        /// <summary>
        /// Filter is held as an opaque string, and nothing here checks its syntax.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)] public string Filter;

        public SetDynamicSelectionCriteria2Request()
        {
        }

        public SetDynamicSelectionCriteria2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SetDynamicSelectionCriteria2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, string filter)
            : base(soCredentials, timeZone)
        {
            SelectionId = selectionId;
            Filter = filter;
        }
    }

    [MessageContract(WrapperName = "SetDynamicSelectionCriteria3", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class SetDynamicSelectionCriteria3Request : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public int SelectionId;

        /// <summary>
        /// Criteria keeps Order 1 as in SetDynamicSelectionCriteria, and Filter is added after it
        /// at Order 2, so the first two elements line up with that contract.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)] public ArchiveRestrictionInfo[] Criteria;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)] public string Filter;

        public SetDynamicSelectionCriteria3Request()
        {
        }

        public SetDynamicSelectionCriteria3Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Parameters follow the Order values: selectionId, criteria, filter; either reference
        /// argument may be null, since neither is checked.
        /// </summary>
        public SetDynamicSelectionCriteria3Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, ArchiveRestrictionInfo[] criteria, string filter)
            : base(soCredentials, timeZone)
        {
            SelectionId = selectionId;
            Criteria = criteria;
            Filter = filter;
        }
    }

    /// <summary>
    /// Carries only a SelectionId, with the same body shape as DeleteEntitiesRequest.
    /// </summary>
    [MessageContract(WrapperName = "DeletePersons", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class DeletePersonsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)] public int SelectionId;

        public DeletePersonsRequest()
        {
        }

        public DeletePersonsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the id as given; 0 or a negative value is not rejected here.
        /// </summary>
        public DeletePersonsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId)
            : base(soCredentials, timeZone)
        {
            SelectionId = selectionId;
        }
    }
}
