/*
 * Request message contracts that WCF serializes as wrapped SOAP bodies, one class per operation,
 * each deriving from SoWcfAuthenticatedRequest. A caller builds an instance through one of three
 * constructor shapes: empty, credentials and time zone only, or credentials, time zone and every
 * body value. The two header arguments go straight to the base constructor, and the body fields
 * are set on the instance. WCF then writes the fields marked as body members, in ascending Order,
 * as children of a wrapper element. No state is shared between the classes, and nothing requires
 * the calls to happen in a particular order.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfSelectionService
{
    /// <summary>
    /// With IsWrapped true, the body fields become children of one element named by WrapperName in
    /// WrapperNamespace, so changing either string changes the XML the other side must match.
    /// </summary>
    [MessageContract(WrapperName = "StartMailMerge", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class StartMailMergeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// By default the field name becomes the element name, so renaming Settings renames it on
        /// the wire; Order 0 makes it the first and only child of the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public MailMergeSettings Settings;

        /// <summary>
        /// The parameterless constructor leaves Settings null, and it stays null unless the caller
        /// assigns it before sending.
        /// </summary>
        public StartMailMergeRequest() : base() { }
        /// <summary>
        /// Only the headers are passed to the base, and the body is left for the caller to fill in
        /// afterwards.
        /// </summary>
        public StartMailMergeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// The headers go to the base constructor first, and then the settings reference is stored
        /// as given, without a copy.
        /// </summary>
        public StartMailMergeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, MailMergeSettings settings) : base(soCredentials, timeZone) { Settings = settings; }
    }


    /// <summary>
    /// The wrapper element name decides which operation body the peer sees, so it must stay in step
    /// with the peer's contract.
    /// </summary>
    [MessageContract(WrapperName = "SetDuplicateRulesStatus", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetDuplicateRulesStatusRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The constructor stores the array reference, not a copy, so any change the caller makes
        /// to the array before sending is what gets serialized.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public DuplicateRule[] Rules;

        /// <summary>
        /// Rules stays null here until the caller sets it.
        /// </summary>
        public SetDuplicateRulesStatusRequest() : base() { }
        public SetDuplicateRulesStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public SetDuplicateRulesStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DuplicateRule[] rules) : base(soCredentials, timeZone) { Rules = rules; }
    }


    /// <summary>
    /// The body carries a single string member inside the wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetDuplicates", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDuplicatesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Name is null unless a constructor argument or the caller sets it, and an empty string is
        /// passed along unchanged.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public string Name;

        public GetDuplicatesRequest() : base() { }
        public GetDuplicatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public GetDuplicatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name) : base(soCredentials, timeZone) { Name = name; }
    }

    /// <summary>
    /// This class declares no body member, so the wrapper element is empty and only what the base
    /// class carries goes with the request.
    /// </summary>
    [MessageContract(WrapperName = "GetDuplicateRules", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDuplicateRulesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Nothing needs filling in after construction, because there are no body fields.
        /// </summary>
        public GetDuplicateRulesRequest() : base() { }
        /// <summary>
        /// This is the usual way to build the request, since the headers are all it holds.
        /// </summary>
        public GetDuplicateRulesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }

    /// <summary>
    /// The wrapper carries a single DuplicateEntry child.
    /// </summary>
    [MessageContract(WrapperName = "CreateNewEntry", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateNewEntryRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The field name Duplicate is the element name, and the reference is stored exactly as the
        /// caller passed it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public DuplicateEntry Duplicate;

        public CreateNewEntryRequest() : base() { }
        public CreateNewEntryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// This constructor is split over lines but works like the other three-argument forms:
        /// headers to the base, then the body field.
        /// </summary>
        public CreateNewEntryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DuplicateEntry duplicate) :
            base(soCredentials, timeZone)
        { Duplicate = duplicate; }
    }

    /// <summary>
    /// The only body member is an integer selection id.
    /// </summary>
    [MessageContract(WrapperName = "DeleteContacts", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteContactsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Because int is a value type, a request built by the first two constructors and never
        /// filled in sends SelectionId 0 rather than omitting it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int SelectionId;

        public DeleteContactsRequest() : base() { }
        public DeleteContactsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public DeleteContactsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId) : base(soCredentials, timeZone) { SelectionId = selectionId; }
    }

    /// <summary>
    /// The two body members are serialized in Order, the selection id first and then the id array.
    /// </summary>
    [MessageContract(WrapperName = "AddSelectionMembers", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class AddSelectionMembersRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int SelectionId;

        /// <summary>
        /// Order 1 puts Ids after SelectionId; a call with selectionId 7 and ids {1, 2} yields the
        /// SelectionId element and then the Ids element, in that sequence.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 1)]
        public int[] Ids;

        public AddSelectionMembersRequest() : base() { }
        public AddSelectionMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// The parameters follow the wire order, and the ids array is stored by reference.
        /// </summary>
        public AddSelectionMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, int[] ids) : base(soCredentials, timeZone) { SelectionId = selectionId; Ids = ids; }
    }

    /// <summary>
    /// This request shares its shape with RemoveSelectionMembersByIdRequest but names its array
    /// field differently, so the two produce different element names.
    /// </summary>
    [MessageContract(WrapperName = "RemoveSelectionMembers", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class RemoveSelectionMembersRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int SelectionId;

        /// <summary>
        /// SelectionMemberIds is the element name on the wire, and renaming it to match the sibling
        /// class would break the contract.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 1)]
        public int[] SelectionMemberIds;

        public RemoveSelectionMembersRequest() : base() { }
        public RemoveSelectionMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Arguments are assigned in the same order as the body members.
        /// </summary>
        public RemoveSelectionMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, int[] selectionMemberIds) : base(soCredentials, timeZone) { SelectionId = selectionId; SelectionMemberIds = selectionMemberIds; }
    }

    /// <summary>
    /// The wrapper name here is the only thing besides the array field name that tells this body
    /// apart from RemoveSelectionMembers.
    /// </summary>
    [MessageContract(WrapperName = "RemoveSelectionMembersById", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class RemoveSelectionMembersByIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int SelectionId;

        /// <summary>
        /// This field reuses the name Ids, as in AddSelectionMembersRequest, and is serialized
        /// after SelectionId.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 1)]
        public int[] Ids;

        public RemoveSelectionMembersByIdRequest() : base() { }
        public RemoveSelectionMembersByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public RemoveSelectionMembersByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, int[] ids) : base(soCredentials, timeZone) { SelectionId = selectionId; Ids = ids; }
    }

    /// <summary>
    /// The body pairs a selection id with a string key, and the key is sent exactly as the caller
    /// passes it.
    /// </summary>
    [MessageContract(WrapperName = "AddSelectionMembersFromSearch", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class AddSelectionMembersFromSearchRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int SelectionId;

        /// <summary>
        /// StorageKey is null if unset, and Order 1 places it after SelectionId.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 1)]
        public string StorageKey;

        public AddSelectionMembersFromSearchRequest() : base() { }
        public AddSelectionMembersFromSearchRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public AddSelectionMembersFromSearchRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, string storageKey) : base(soCredentials, timeZone) { SelectionId = selectionId; StorageKey = storageKey; }
    }

    /// <summary>
    /// Apart from the wrapper name, this body has the same members and order as
    /// AddSelectionMembersFromSearchRequest.
    /// </summary>
    [MessageContract(WrapperName = "RemoveSelectionMembersFromSearch", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class RemoveSelectionMembersFromSearchRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int SelectionId;

        /// <summary>
        /// The key is sent unchanged, and nothing here checks whether it is empty or null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 1)]
        public string StorageKey;

        public RemoveSelectionMembersFromSearchRequest() : base() { }
        public RemoveSelectionMembersFromSearchRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public RemoveSelectionMembersFromSearchRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, string storageKey) : base(soCredentials, timeZone) { SelectionId = selectionId; StorageKey = storageKey; }
    }

    /// <summary>
    /// Both body members are plain integers, serialized source first and then destination.
    /// </summary>
    [MessageContract(WrapperName = "CopySelectionMembers", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CopySelectionMembersRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int FromSelectionId;

        /// <summary>
        /// A request built without values sends 0 for both ids, because they are value types.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 1)]
        public int ToSelectionId;

        public CopySelectionMembersRequest() : base() { }
        public CopySelectionMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// The argument order matches Order 0 and Order 1, so swapping the two arguments swaps the
        /// source and destination on the wire.
        /// </summary>
        public CopySelectionMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int fromSelectionId, int toSelectionId) : base(soCredentials, timeZone) { FromSelectionId = fromSelectionId; ToSelectionId = toSelectionId; }
    }

    /// <summary>
    /// The body carries an id array followed by a table number.
    /// </summary>
    [MessageContract(WrapperName = "CreateTemporarySelectionFromIds", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateTemporarySelectionFromIdsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int[] Ids;

        /// <summary>
        /// TargetTableNumber comes after Ids and defaults to 0 when it is never assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 1)]
        public int TargetTableNumber;

        public CreateTemporarySelectionFromIdsRequest() : base() { }
        public CreateTemporarySelectionFromIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// The ids array is stored by reference, and the table number is copied as an int.
        /// </summary>
        public CreateTemporarySelectionFromIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ids, int targetTableNumber) : base(soCredentials, timeZone) { Ids = ids; TargetTableNumber = targetTableNumber; }
    }

    /// <summary>
    /// This is the largest body in the file, with four members written in Order 0 through 3.
    /// </summary>
    [MessageContract(WrapperName = "CreateSelectionFromSelection", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateSelectionFromSelectionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int SelectionId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 1)]
        public string Name;

        /// <summary>
        /// The enum value is written third, and if it is left unset it holds the default value of
        /// SelectionType.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 2)]
        public SelectionType TargetSelectionType;

        /// <summary>
        /// CopyMembers is a bool written last, and it defaults to false unless it is set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 3)]
        public bool CopyMembers;
        
        public CreateSelectionFromSelectionRequest() : base() { }
        public CreateSelectionFromSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// The parameters follow the wire order of the members, from selectionId through
        /// copyMembers.
        /// </summary>
        public CreateSelectionFromSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, string name, SelectionType targetSelectionType, bool copyMembers) : base(soCredentials, timeZone) { SelectionId = selectionId; Name = name; TargetSelectionType = targetSelectionType; CopyMembers = copyMembers; }
    }

    /// <summary>
    /// The body carries a selection id and then a name, in that order.
    /// </summary>
    [MessageContract(WrapperName = "CreateContactSelectionFromShadowSelection", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateContactSelectionFromShadowSelectionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int SelectionId;

        /// <summary>
        /// Name follows SelectionId and is null when no constructor argument supplied it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 1)]
        public string Name;
        
        public CreateContactSelectionFromShadowSelectionRequest() : base() { }
        public CreateContactSelectionFromShadowSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public CreateContactSelectionFromShadowSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, string name) : base(soCredentials, timeZone) { SelectionId = selectionId; Name = name; }
    }

    /// <summary>
    /// The wrapper carries only an integer selection id.
    /// </summary>
    [MessageContract(WrapperName = "DeleteEntities", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteEntitiesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int SelectionId;

        /// <summary>
        /// SelectionId stays 0 until it is assigned, and that value is sent if the caller forgets
        /// to set it.
        /// </summary>
        public DeleteEntitiesRequest() : base() { }
        public DeleteEntitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public DeleteEntitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId) : base(soCredentials, timeZone) { SelectionId = selectionId; }
    }

    /// <summary>
    /// The wrapper holds a single selection id, under its own wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetParentCombinedSelections", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetParentCombinedSelectionsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int SelectionId;
        
        public GetParentCombinedSelectionsRequest() : base() { }
        public GetParentCombinedSelectionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public GetParentCombinedSelectionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId) : base(soCredentials, timeZone) { SelectionId = selectionId; }
    }

    /// <summary>
    /// The body pairs a selection id with a Select string, which is passed on without any parsing
    /// here.
    /// </summary>
    [MessageContract(WrapperName = "GetSelectionMembersArchiveRows", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetSelectionMembersArchiveRowsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int SelectionId;
        
        /// <summary>
        /// Select is written after SelectionId, and a null value means the field was never set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 1)]
        public string Select;

        public GetSelectionMembersArchiveRowsRequest() : base() { }
        public GetSelectionMembersArchiveRowsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public GetSelectionMembersArchiveRowsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, string select) : base(soCredentials, timeZone) { SelectionId = selectionId; Select = select; }
    }

    /// <summary>
    /// This body has the same member layout as GetSelectionMembersArchiveRowsRequest, so the two
    /// are distinguished on the wire only by the wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetSelectionShadowMembersArchiveRows", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetSelectionShadowMembersArchiveRowsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int SelectionId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 1)]
        public string Select;

        public GetSelectionShadowMembersArchiveRowsRequest() : base() { }
        public GetSelectionShadowMembersArchiveRowsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public GetSelectionShadowMembersArchiveRowsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, string select) : base(soCredentials, timeZone) { SelectionId = selectionId; Select = select; }
    }

    /// <summary>
    /// The body carries a single selection id, under this operation's wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetDynamicSelectionCriteria", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDynamicSelectionCriteriaRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int SelectionId;
        
        /// <summary>
        /// As in the other classes, the parameterless form leaves every body field at its default
        /// value, here 0.
        /// </summary>
        public GetDynamicSelectionCriteriaRequest() : base() { }
        public GetDynamicSelectionCriteriaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public GetDynamicSelectionCriteriaRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId) : base(soCredentials, timeZone) { SelectionId = selectionId; }
    }


}
