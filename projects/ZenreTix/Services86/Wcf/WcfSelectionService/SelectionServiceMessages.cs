
/*
 * Declares the wrapped message contracts that WCF uses to put selection-service operations on the
 * wire, with one class per request or response. Every class has IsWrapped set. Its body members
 * are therefore serialized as child elements of one wrapper element, named by WrapperName in the
 * shared service namespace, and the Order values fix the sequence of those children. Requests
 * derive from SoWcfAuthenticatedRequest and responses from SoWcfResponse, so whatever those bases
 * contribute travels alongside the fields declared here. The classes are partial and hold only
 * public fields with no logic: the caller fills the fields before sending, and the receiver reads
 * them after deserialization.
 */
namespace ZenreTix.Services86.Wcf.WcfSelectionService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddContactSelectionMembersFromSearch", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddContactSelectionMembersFromSearchRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Serialized first inside the AddContactSelectionMembersFromSearch wrapper. As an int, an
        /// unassigned field still holds 0, and that 0 is what gets sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;

        /// <summary>
        /// Second body element. Being a string, it is null unless set, and nothing in these classes
        /// interprets its contents. AddSelectionMembersFromSearchRequest has the same two-member
        /// shape, so only the wrapper name tells the two messages apart on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string StorageKey;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddContactSelectionMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddContactSelectionMembersRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Orders 0 and 1 give the AddContactSelectionMembers wrapper the sequence SelectionId,
        /// then ContactPersonIds. Swapping the Order values would change that sequence for every
        /// client built against this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;

        /// <summary>
        /// Each entry is a structured ContactPersonId element rather than a plain int. The array is
        /// null until assigned, and an empty array is a different value from null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public ContactPersonId[] ContactPersonIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddRemoveContactSelectionMemberInterests", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddRemoveContactSelectionMemberInterestsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// First of five body members. The full sequence inside the
        /// AddRemoveContactSelectionMemberInterests wrapper is SelectionId (0), AddCompanyInterests
        /// (1), RemoveCompanyInterests (2), AddContactInterests (3), RemoveContactInterests (4).
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;

        /// <summary>
        /// Company-side additions and removals travel in arrays separate from the contact-side
        /// ones. Nothing here stops one id from appearing in both an add array and a remove array,
        /// so any such overlap reaches the service exactly as sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int[] AddCompanyInterests;

        /// <summary>
        /// Order 2 places this between the company additions and the contact additions. Each of the
        /// four arrays can independently be null when the caller leaves it unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int[] RemoveCompanyInterests;

        /// <summary>
        /// Contact-side counterpart of AddCompanyInterests, serialized fourth.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int[] AddContactInterests;

        /// <summary>
        /// Last element in the wrapper. A new member appended to this contract needs an Order above
        /// 4 to land after it without reshuffling the existing sequence.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int[] RemoveContactInterests;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSelectionMembersFromSearch", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddSelectionMembersFromSearchRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same two-member layout as AddContactSelectionMembersFromSearchRequest, but under the
        /// AddSelectionMembersFromSearch wrapper name. That name is what distinguishes the two
        /// messages on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;

        /// <summary>
        /// Sent as a string, with null when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string StorageKey;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSelectionMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddSelectionMembersRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Serialized ahead of Ids inside the AddSelectionMembers wrapper, and 0 when left
        /// unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;

        /// <summary>
        /// Plain int ids, unlike the ContactPersonId array in AddContactSelectionMembersRequest.
        /// The class has no logic, so duplicates or an empty array are sent unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int[] Ids;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyContactSelectionMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CopyContactSelectionMembersRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Source and target are both plain ints in a fixed order, From at 0 and To at 1. Nothing
        /// here prevents passing the same id for both.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int FromSelectionId;

        /// <summary>
        /// Target id, serialized second. CopySelectionMembersRequest has the identical layout and
        /// differs only in its wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int ToSelectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CopySelectionMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CopySelectionMembersRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same From/To pair as the contact-selection copy request, under the CopySelectionMembers
        /// wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int FromSelectionId;

        /// <summary>
        /// Holds 0 if the caller never assigns it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int ToSelectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateContactSelectionFromSelection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateContactSelectionFromSelectionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Four members inside the CreateContactSelectionFromSelection wrapper, in this order:
        /// SelectionId, Name, TargetSelectionType, CopyMembers.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;

        /// <summary>
        /// Name for the created selection, null when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Name;

        /// <summary>
        /// This member is enum-typed, so the value goes on the wire as the enum member's name
        /// rather than its number. Renaming a SelectionType member would therefore change what this
        /// element carries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public SelectionType TargetSelectionType;

        /// <summary>
        /// A bool defaults to false, so a caller that never sets it sends false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public bool CopyMembers;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateContactSelectionFromShadowSelection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateContactSelectionFromShadowSelectionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only two members here, with no target type or copy flag, unlike the other
        /// create-from-selection requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;

        /// <summary>
        /// Serialized second, after SelectionId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Name;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewEntry", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateNewEntryRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member. The whole DuplicateEntry object is serialized as one element, and
        /// null is sent if the field is not assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public DuplicateEntry Duplicate;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateSelectionFromSelection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateSelectionFromSelectionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Mirrors CreateContactSelectionFromSelectionRequest field for field. The two differ only
        /// in the CreateSelectionFromSelection wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;

        /// <summary>
        /// Second element, null when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Name;

        /// <summary>
        /// Enum value, serialized by member name like its counterpart in the contact variant.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public SelectionType TargetSelectionType;

        /// <summary>
        /// False unless the caller sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public bool CopyMembers;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTemporaryContactSelectionFromContactPersonIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateTemporaryContactSelectionFromContactPersonIdsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the CreateTemporaryContactSelectionFromContactPersonIds wrapper.
        /// It uses the same ContactPersonId element type as the add and remove contact-member
        /// requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ContactPersonId[] ContactPersonIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTemporaryContactSelectionFromProjectMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateTemporaryContactSelectionFromProjectMembersRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single int project id, sent as 0 if unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTemporaryContactSelectionFromSelectionMemberIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateTemporaryContactSelectionFromSelectionMemberIdsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SelectionId comes at Order 0 and the member ids at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;

        /// <summary>
        /// The element name comes from the field as spelled, here SelectionMemberIds.
        /// RemoveContactSelectionMembersFromIdsRequest spells its similar field
        /// SelectionMembersIds, and each element name follows its own field, so the two are
        /// different elements on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int[] SelectionMemberIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTemporaryContactSelection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateTemporaryContactSelectionRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTemporarySelectionFromIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateTemporarySelectionFromIdsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Ids come first and TargetTableNumber second. CreateTemporaryContactSelectionRequest,
        /// just above, declares no body members, so its wrapper carries only what the base request
        /// adds.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] Ids;

        /// <summary>
        /// The int table number is sent as given, and no range is checked in this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int TargetTableNumber;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteContacts", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteContactsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Carries only a selection id. DeleteContacts, DeleteEntities and DeletePersons are told
        /// apart solely by their wrapper names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteEntities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteEntitiesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same single-int shape as the other two delete requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePersons", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeletePersonsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Of the three delete requests, only DeletePersons has a response contract declared here,
        /// and that response declares no body members of its own.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePersonsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeletePersonsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="EditContactSelectionMemberDetails", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class EditContactSelectionMemberDetailsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SelectionId comes before the edit values inside the EditContactSelectionMemberDetails
        /// wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;

        /// <summary>
        /// Field and type share the name SelectionMemberEditValues, so the element name, taken from
        /// the field, matches the type name. A null object is sent if unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public SelectionMemberEditValues SelectionMemberEditValues;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ExportSelectionMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ExportSelectionMembersRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ExportSelectionMembersWithOrderByRequest repeats these three members at Orders 0 to 2
        /// and appends OrderBy at 3, so the shared elements keep the same positions in both
        /// wrappers.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;

        /// <summary>
        /// Template name as a string, null if unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string TemplateName;

        /// <summary>
        /// Defaults to false when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public bool UseContacts;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ExportSelectionMembersWithOrderBy", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ExportSelectionMembersWithOrderByRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same first element as the plain export request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;

        /// <summary>
        /// Second element, as in ExportSelectionMembersRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string TemplateName;

        /// <summary>
        /// Third element, false unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public bool UseContacts;

        /// <summary>
        /// Appended last at Order 3. The string passes through with no parsing or validation in
        /// this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string OrderBy;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateFollowUps", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GenerateFollowUpsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Five members inside GenerateFollowUps, in this order: SelectionId, AppointmentEntity,
        /// AssociateId, SaveOnContactOwner, UniqueContact.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;

        /// <summary>
        /// Field and type share the name AppointmentEntity. A whole entity object is serialized, or
        /// null if unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public AppointmentEntity AppointmentEntity;

        /// <summary>
        /// Sent as 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int AssociateId;

        /// <summary>
        /// Both trailing bools default to false, so a caller that wants either behaviour must set
        /// it explicitly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public bool SaveOnContactOwner;

        /// <summary>
        /// Final element at Order 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public bool UniqueContact;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDuplicateRules", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDuplicateRulesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDuplicates", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDuplicatesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GetDuplicateRulesRequest, just above, has no body members. This request adds a single
        /// Name string, null when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Name;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDynamicSelectionCriteria", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDynamicSelectionCriteriaRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The request for GetDynamicSelectionCriteria sends only the selection id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDynamicSelectionCriteriaResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDynamicSelectionCriteriaResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The response element, named Response, holds an ArchiveRestrictionInfo array. The same
        /// field name and type recur in the three SetDynamicSelectionCriteria responses, so all
        /// four replies share one body shape.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveRestrictionInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetParentCombinedSelections", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetParentCombinedSelectionsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single selection id, 0 if unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRecipientStatisticsFromContactPersonIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetRecipientStatisticsFromContactPersonIdsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The three GetRecipientStatistics variants take, respectively, contact person ids, a
        /// project id or a selection id. This one reuses the ContactPersonId array type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ContactPersonId[] ContactPersonIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRecipientStatisticsFromProjectMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetRecipientStatisticsFromProjectMembersRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Project-based variant, carrying one int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRecipientStatistics", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetRecipientStatisticsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Selection-based variant, carrying one int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectionMembersArchiveRows", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSelectionMembersArchiveRowsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Paired with GetSelectionMembersArchiveRowsResponse, whose body is a single
        /// ArchiveListItem array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;

        /// <summary>
        /// A string named Select that passes through untouched; null when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Select;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectionMembersArchiveRowsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSelectionMembersArchiveRowsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Response array. It is null when the sender leaves it unassigned, and a reader must allow
        /// for that.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectionShadowMembersArchiveRows", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSelectionShadowMembersArchiveRowsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Mirrors GetSelectionMembersArchiveRowsRequest under the
        /// GetSelectionShadowMembersArchiveRows wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;

        /// <summary>
        /// Same Select string at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Select;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectionShadowMembersArchiveRowsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSelectionShadowMembersArchiveRowsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same ArchiveListItem array shape as the non-shadow response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveListItem[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveContactSelectionMembersFromIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RemoveContactSelectionMembersFromIdsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SelectionId comes before the member id array in the RemoveContactSelectionMembersFromIds
        /// wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;

        /// <summary>
        /// The element name is SelectionMembersIds, exactly as the field is spelled. Renaming the
        /// field changes the element name and breaks existing clients.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int[] SelectionMembersIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveContactSelectionMembersFromSearch", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RemoveContactSelectionMembersFromSearchRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same shape as the add-from-search requests, under the
        /// RemoveContactSelectionMembersFromSearch wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;

        /// <summary>
        /// The key travels as a string, null when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string StorageKey;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveContactSelectionMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RemoveContactSelectionMembersRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SelectionId first, then the ContactPersonId array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;

        /// <summary>
        /// Uses the same ContactPersonId element type as AddContactSelectionMembersRequest, so add
        /// and remove calls carry identical member shapes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public ContactPersonId[] ContactPersonIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveSelectionMembersById", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RemoveSelectionMembersByIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// RemoveSelectionMembersById and RemoveSelectionMembers both send an int and an int array.
        /// Their array elements are named Ids and SelectionMemberIds respectively.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;

        /// <summary>
        /// Plain ints, sent unchanged, including duplicates or an empty array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int[] Ids;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveSelectionMembersFromSearch", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RemoveSelectionMembersFromSearchRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Counterpart of AddSelectionMembersFromSearchRequest under the
        /// RemoveSelectionMembersFromSearch wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;

        /// <summary>
        /// String key at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string StorageKey;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveSelectionMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RemoveSelectionMembersRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Selection id at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;

        /// <summary>
        /// The element is named SelectionMemberIds here, not Ids as in
        /// RemoveSelectionMembersByIdRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int[] SelectionMemberIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDuplicateRulesStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetDuplicateRulesStatusRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only member is an array of DuplicateRule objects. Null and empty are distinct
        /// values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public DuplicateRule[] Rules;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDynamicSelectionCriteria2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetDynamicSelectionCriteria2Request : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Variant 2 pairs the selection id with a Filter string instead of a criteria array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;

        /// <summary>
        /// Filter text, passed through with no parsing in this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Filter;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDynamicSelectionCriteria2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetDynamicSelectionCriteria2Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same ArchiveRestrictionInfo array shape as the other criteria responses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveRestrictionInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDynamicSelectionCriteria3", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetDynamicSelectionCriteria3Request : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Variant 3 sends the selection id, the criteria array and the filter string, in that
        /// order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;

        /// <summary>
        /// Criteria array at Order 1, null when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public ArchiveRestrictionInfo[] Criteria;

        /// <summary>
        /// Filter string appended at Order 2, after the criteria.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string Filter;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDynamicSelectionCriteria3Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetDynamicSelectionCriteria3Response : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the same ArchiveRestrictionInfo array shape.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveRestrictionInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDynamicSelectionCriteria", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetDynamicSelectionCriteriaRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The base variant sends only the selection id and a criteria array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionId;

        /// <summary>
        /// The same ArchiveRestrictionInfo type serves as input here and as output in every
        /// criteria response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public ArchiveRestrictionInfo[] Criteria;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDynamicSelectionCriteriaResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetDynamicSelectionCriteriaResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Response array, named Response like the other criteria replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ArchiveRestrictionInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="StartMailMerge", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class StartMailMergeRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only member of the StartMailMerge wrapper. The whole MailMergeSettings object is
        /// serialized as one element, or null if unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public MailMergeSettings Settings;
    }
}
