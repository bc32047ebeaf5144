/*
 * Declares the request message contracts for the selection operations. Each class is a wrapped
 * SOAP body named by its WrapperName in the shared namespace, with fields emitted in Order
 * sequence. Each derives from SoWcfAuthenticatedRequest, so that base's members travel with it.
 * Most requests start with SelectionId at Order 0. Nothing here validates fields, so null arrays,
 * empty strings and zero ids pass through unchanged.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services87;

namespace ZenreTix.Services87.Wcf.WcfSelectionService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddRemoveContactSelectionMemberInterests", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class AddRemoveContactSelectionMemberInterestsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The four interest arrays follow at Orders 1 to 4 in the fixed sequence add company,
        /// remove company, add contact, remove contact. All are int[], so only their element names
        /// keep the add and remove lists apart. Nothing here stops the same id from appearing in
        /// both an add and a remove array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SelectionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int[] AddCompanyInterests;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public int[] RemoveCompanyInterests;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int[] AddContactInterests;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public int[] RemoveContactInterests;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSelectionMembersFromSearch", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class AddSelectionMembersFromSearchRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SelectionId and StorageKey form the whole body, and the same pair in the same order
        /// recurs in RemoveSelectionMembersFromSearchRequest, so only the wrapper name separates
        /// the two operations.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SelectionId;

        /// <summary>
        /// StorageKey is an opaque string at this layer, and nothing here checks it for null or
        /// emptiness.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string StorageKey;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSelectionMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class AddSelectionMembersRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Ids is a bare int[] paired with SelectionId, the same body as
        /// RemoveSelectionMembersByIdRequest, and duplicates or empty arrays are not filtered here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SelectionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int[] Ids;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CopySelectionMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CopySelectionMembersRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// FromSelectionId is sent at Order 0 and ToSelectionId at Order 1. Both are int, so
        /// passing them in reverse goes unnoticed by the type system, and equal ids are not
        /// rejected here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int FromSelectionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int ToSelectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewEntry", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateNewEntryRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Unlike its neighbours, this request has no SelectionId; its only body field is a
        /// DuplicateEntry object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public DuplicateEntry Duplicate;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTemporaryContactSelectionFromSelectionMemberIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateTemporaryContactSelectionFromSelectionMemberIdsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SelectionMemberIds at Order 1 is an int[] with no check for null, empty or repeated
        /// values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SelectionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int[] SelectionMemberIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteContacts", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteContactsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SelectionId is the only body field, so the request names one selection and nothing
        /// narrower.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SelectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="EditContactSelectionMemberDetails", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class EditContactSelectionMemberDetailsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SelectionId;

        /// <summary>
        /// The field has the same name as its type, SelectionMemberEditValues, so the body element
        /// takes that name as well.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public SelectionMemberEditValues SelectionMemberEditValues;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ExportSelectionMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ExportSelectionMembersRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SelectionId;

        /// <summary>
        /// TemplateName is a plain string, and UseContacts is a non-nullable bool that is sent as
        /// false when a client leaves it unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string TemplateName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public bool UseContacts;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ExportSelectionMembersWithOrderBy", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ExportSelectionMembersWithOrderByRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This body matches ExportSelectionMembersRequest for Orders 0 to 2 and appends OrderBy at
        /// Order 3. Appending rather than inserting keeps the first three elements in the same
        /// positions in both messages.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SelectionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string TemplateName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public bool UseContacts;

        /// <summary>
        /// OrderBy is sent as a free-form string, and no format or allowed values are checked here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public string OrderBy;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateFollowUps", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GenerateFollowUpsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Five fields go out in Orders 0 to 4: SelectionId, AppointmentEntity, AssociateId, then
        /// the two bools SaveOnContactOwner and UniqueContact.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SelectionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public AppointmentEntity AppointmentEntity;

        /// <summary>
        /// AssociateId is an int with no null form, so a client that leaves it unset sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public int AssociateId;

        /// <summary>
        /// SaveOnContactOwner and UniqueContact are adjacent bools that are easy to swap at a call
        /// site; their Order values 3 and 4 fix their places on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public bool SaveOnContactOwner;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public bool UniqueContact;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDuplicateRules", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDuplicateRulesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDuplicates", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetDuplicatesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Name is the whole body here, while GetDuplicateRulesRequest above has no body fields of
        /// its own, so its wrapper element declares nothing in this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Name;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveSelectionMembersById", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RemoveSelectionMembersByIdRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SelectionId;

        /// <summary>
        /// This has the same int[] Ids shape as AddSelectionMembersRequest, whereas
        /// RemoveSelectionMembersRequest names its array SelectionMemberIds instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int[] Ids;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveSelectionMembersFromSearch", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RemoveSelectionMembersFromSearchRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SelectionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string StorageKey;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveSelectionMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RemoveSelectionMembersRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int SelectionId;

        /// <summary>
        /// RemoveSelectionMembersRequest takes SelectionMemberIds while
        /// RemoveSelectionMembersByIdRequest takes Ids. Both are int[] under SelectionId, and the
        /// element name changes along with the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int[] SelectionMemberIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDuplicateRulesStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SetDuplicateRulesStatusRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Rules is a DuplicateRule array sent whole, and an empty or null array is not rejected
        /// here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public DuplicateRule[] Rules;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="StartMailMerge", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class StartMailMergeRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Settings is a single MailMergeSettings object and the only body field, with no
        /// SelectionId alongside it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public MailMergeSettings Settings;
    }
}
