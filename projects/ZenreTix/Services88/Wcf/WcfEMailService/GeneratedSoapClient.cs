#pragma warning disable 1591

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    /// <summary>
    /// With IsWrapped set to true, the message body is one SyncEmailAccounts element in this
    /// namespace that holds the body members as children. Changing WrapperName or WrapperNamespace
    /// changes the XML the service receives.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SyncEmailAccounts", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SyncEmailAccountsRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// No Name is given, so the body element takes the field name SyncUserAccounts, and
        /// renaming the field renames the element. The constructor assigns the array reference, so
        /// later changes to the caller's array before sending show up in the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.SyncUserAccount[] SyncUserAccounts;
        
        /// <summary>
        /// Calls the base parameterless constructor implicitly, so both headers stay at whatever
        /// that constructor leaves and SyncUserAccounts stays null.
        /// </summary>
        public SyncEmailAccountsRequest() {
        }
        
        /// <summary>
        /// Sets only the headers through the base class; SyncUserAccounts stays null unless the
        /// caller assigns it before the request is sent.
        /// </summary>
        public SyncEmailAccountsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Headers go to the base constructor first; the account array is stored only after the
        /// base call returns.
        /// </summary>
        public SyncEmailAccountsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services88.SyncUserAccount[] syncUserAccounts) : base(soCredentials, timeZone) {
            this.SyncUserAccounts = syncUserAccounts;
        }
    }
}

namespace ZenreTix.Services88.Wcf.WcfSelectionService
{
    /// <summary>
    /// Declares no body members of its own, so this class contributes only the wrapper name that
    /// selects the operation, plus the headers held by the base type.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultMailMergeSettings", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultMailMergeSettingsRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Leaves the headers to the base parameterless constructor; with no body fields, nothing
        /// else needs setting.
        /// </summary>
        public CreateDefaultMailMergeSettingsRequest() {
        }
        
        /// <summary>
        /// The only constructor that supplies data, since the operation takes no arguments beyond
        /// the authenticated headers.
        /// </summary>
        public CreateDefaultMailMergeSettingsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
    }

    /// <summary>
    /// Same shape as the mail-merge settings request: no body members, and the wrapper element name
    /// alone tells the two operations apart.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultMailMergeTask", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultMailMergeTaskRequest : SoWcfAuthenticatedRequest {
        
        public CreateDefaultMailMergeTaskRequest() {
        }
        
        public CreateDefaultMailMergeTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
    }

    /// <summary>
    /// Another request with no arguments, differing from the two above only in WrapperName.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSelectionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultSelectionEntityRequest : SoWcfAuthenticatedRequest {
        
        public CreateDefaultSelectionEntityRequest() {
        }
        
        public CreateDefaultSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
    }

    /// <summary>
    /// Carries one SelectionEntity object as its single body member; the object is sent by
    /// reference as assigned, not copied here.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSelectionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveSelectionEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order 0 is the only body position, so the element name SelectionEntity is what matters
        /// on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.SelectionEntity SelectionEntity;
        
        public SaveSelectionEntityRequest() {
        }
        
        public SaveSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Passes the headers to the base class, then stores the entity reference unchanged,
        /// including null.
        /// </summary>
        public SaveSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services88.SelectionEntity selectionEntity) : base(soCredentials, timeZone) {
            this.SelectionEntity = selectionEntity;
        }
    }

    /// <summary>
    /// Identifies the entity to delete by integer id alone.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSelectionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteSelectionEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// SelectionEntityId is a value type and is never null. If it is never assigned it stays 0,
        /// and 0 is written to the message. For example, new DeleteSelectionEntityRequest(creds,
        /// tz) sends SelectionEntityId 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SelectionEntityId;
        
        public DeleteSelectionEntityRequest() {
        }
        
        public DeleteSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The only overload that sets the id; the other two leave it at 0.
        /// </summary>
        public DeleteSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionEntityId) : base(soCredentials, timeZone) {
            this.SelectionEntityId = selectionEntityId;
        }
    }

    /// <summary>
    /// Same body layout as the delete request, one integer id at Order 0; only the wrapper name
    /// picks the operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetSelectionEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Defaults to 0 when built with the parameterless or headers-only constructor, as in the
        /// delete request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SelectionEntityId;
        
        public GetSelectionEntityRequest() {
        }
        
        public GetSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
        
        public GetSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionEntityId) : base(soCredentials, timeZone) {
            this.SelectionEntityId = selectionEntityId;
        }
    }

    /// <summary>
    /// Sends a table name as a string rather than an id.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateSelectionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateSelectionEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The string is sent as given. The constructor applies no check for null, empty or unknown
        /// table names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string TargetTableName;
        
        public CreateSelectionEntityRequest() {
        }
        
        public CreateSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores targetTableName after the base constructor has taken the headers.
        /// </summary>
        public CreateSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string targetTableName) : base(soCredentials, timeZone) {
            this.TargetTableName = targetTableName;
        }
    }

    /// <summary>
    /// The only request here with four body members, written in the order SelectionId, Name,
    /// TargetSelectionType, CopyMembers.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateContactSelectionFromSelection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateContactSelectionFromSelectionRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The Order values, not the order of field declarations, fix the element sequence, so
        /// changing one of these numbers reorders the XML.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SelectionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string Name;
        
        /// <summary>
        /// TargetSelectionType is an enum from the Services88 namespace and is serialized as that
        /// enum.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public ZenreTix.Services88.SelectionType TargetSelectionType;
        
        /// <summary>
        /// CopyMembers defaults to false when the field is not set through the full constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public bool CopyMembers;
        
        public CreateContactSelectionFromSelectionRequest() {
        }
        
        public CreateContactSelectionFromSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Parameters map one to one onto fields, and their order follows the Order values 0 to 3.
        /// Swapping name and selectionId would not compile because their types differ.
        /// </summary>
        public CreateContactSelectionFromSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, string name, ZenreTix.Services88.SelectionType targetSelectionType, bool copyMembers) : base(soCredentials, timeZone) {
            this.SelectionId = selectionId;
            this.Name = name;
            this.TargetSelectionType = targetSelectionType;
            this.CopyMembers = copyMembers;
        }
    }

    /// <summary>
    /// Carries a list of ContactPersonId values instead of a selection id.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTemporaryContactSelectionFromContactPersonIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateTemporaryContactSelectionFromContactPersonIdsRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// An array of structured ids, each of type ContactPersonId, as opposed to the plain int
        /// array used by RemoveContactSelectionMembersFromIdsRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.ContactPersonId[] ContactPersonIds;
        
        public CreateTemporaryContactSelectionFromContactPersonIdsRequest() {
        }
        
        public CreateTemporaryContactSelectionFromContactPersonIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Keeps the caller's array reference as is; an empty array and a null array are both
        /// passed through unchanged.
        /// </summary>
        public CreateTemporaryContactSelectionFromContactPersonIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services88.ContactPersonId[] contactPersonIds) : base(soCredentials, timeZone) {
            this.ContactPersonIds = contactPersonIds;
        }
    }
    
    /// <summary>
    /// Same shape as the request for contact person ids, but its single body member is an integer
    /// project id.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTemporaryContactSelectionFromProjectMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateTemporaryContactSelectionFromProjectMembersRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ProjectId;
        
        public CreateTemporaryContactSelectionFromProjectMembersRequest() {
        }
        
        public CreateTemporaryContactSelectionFromProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Only this overload sets ProjectId; the other two leave it at 0.
        /// </summary>
        public CreateTemporaryContactSelectionFromProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : base(soCredentials, timeZone) {
            this.ProjectId = projectId;
        }
    }

    /// <summary>
    /// Two integer ids, with FromSelectionId written before ToSelectionId.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyContactSelectionMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CopyContactSelectionMembersRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order 0 makes FromSelectionId the first body element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int FromSelectionId;
        
        /// <summary>
        /// Order 1 makes ToSelectionId the second element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int ToSelectionId;

        public CopyContactSelectionMembersRequest() {
        }

        public CopyContactSelectionMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Both parameters are int, so swapping fromSelectionId and toSelectionId still compiles
        /// but reverses the direction of the copy sent to the service.
        /// </summary>
        public CopyContactSelectionMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int fromSelectionId, int toSelectionId) : base(soCredentials, timeZone) {
            this.FromSelectionId = fromSelectionId;
            this.ToSelectionId = toSelectionId;
        }
    }

    /// <summary>
    /// Asks for statistics on one selection by id; it has the same body layout as
    /// GetSelectionEntityRequest except for the field name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRecipientStatistics", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetRecipientStatisticsRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SelectionId;
        
        public GetRecipientStatisticsRequest() {
        }
        
        public GetRecipientStatisticsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Sets SelectionId after the base call; with the other overloads it stays 0.
        /// </summary>
        public GetRecipientStatisticsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId) : base(soCredentials, timeZone) {
            this.SelectionId = selectionId;
        }
    }

    /// <summary>
    /// Same body as CreateTemporaryContactSelectionFromProjectMembersRequest, one ProjectId at
    /// Order 0, under a different wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRecipientStatisticsFromProjectMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetRecipientStatisticsFromProjectMembersRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ProjectId;
        
        public GetRecipientStatisticsFromProjectMembersRequest() {
        }
        
        public GetRecipientStatisticsFromProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
        
        public GetRecipientStatisticsFromProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : base(soCredentials, timeZone) {
            this.ProjectId = projectId;
        }
    }

    /// <summary>
    /// Same body as CreateTemporaryContactSelectionFromContactPersonIdsRequest; only WrapperName
    /// separates the two operations.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRecipientStatisticsFromContactPersonIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetRecipientStatisticsFromContactPersonIdsRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.ContactPersonId[] ContactPersonIds;
        
        public GetRecipientStatisticsFromContactPersonIdsRequest() {
        }
        
        public GetRecipientStatisticsFromContactPersonIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the array reference unchanged.
        /// </summary>
        public GetRecipientStatisticsFromContactPersonIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services88.ContactPersonId[] contactPersonIds) : base(soCredentials, timeZone) {
            this.ContactPersonIds = contactPersonIds;
        }
    }

    /// <summary>
    /// A selection id at Order 0 followed by the ContactPersonId array at Order 1.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddContactSelectionMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class AddContactSelectionMembersRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SelectionId;
        
        /// <summary>
        /// The array is second on the wire because of Order 1, even though both fields could be set
        /// in any order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public ZenreTix.Services88.ContactPersonId[] ContactPersonIds;
        
        public AddContactSelectionMembersRequest() {
        }
        
        public AddContactSelectionMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Parameter order matches body order: selection id first, then the person ids.
        /// </summary>
        public AddContactSelectionMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, ZenreTix.Services88.ContactPersonId[] contactPersonIds) : base(soCredentials, timeZone) {
            this.SelectionId = selectionId;
            this.ContactPersonIds = contactPersonIds;
        }
    }

    /// <summary>
    /// Identical fields and Order values to AddContactSelectionMembersRequest, so the wrapper name
    /// alone decides whether members are added or removed.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveContactSelectionMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class RemoveContactSelectionMembersRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SelectionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public ZenreTix.Services88.ContactPersonId[] ContactPersonIds;
        
        public RemoveContactSelectionMembersRequest() {
        }
        
        public RemoveContactSelectionMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Same assignments as the add request's full constructor.
        /// </summary>
        public RemoveContactSelectionMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, ZenreTix.Services88.ContactPersonId[] contactPersonIds) : base(soCredentials, timeZone) {
            this.SelectionId = selectionId;
            this.ContactPersonIds = contactPersonIds;
        }
    }

    /// <summary>
    /// Removes members by plain integer ids in SelectionMembersIds rather than by ContactPersonId
    /// objects.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveContactSelectionMembersFromIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class RemoveContactSelectionMembersFromIdsRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SelectionId;

        /// <summary>
        /// The element name is taken from the field, SelectionMembersIds, so renaming the field
        /// changes the wire element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int[] SelectionMembersIds;
        
        public RemoveContactSelectionMembersFromIdsRequest() {
        }
        
        public RemoveContactSelectionMembersFromIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores selectionId and the int array reference as given.
        /// </summary>
        public RemoveContactSelectionMembersFromIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, int[] selectionMembersIds) : base(soCredentials, timeZone) {
            this.SelectionId = selectionId;
            this.SelectionMembersIds = selectionMembersIds;
        }
    }

    /// <summary>
    /// Adds members using a string StorageKey rather than a list of ids.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddContactSelectionMembersFromSearch", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class AddContactSelectionMembersFromSearchRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int SelectionId;
        
        /// <summary>
        /// StorageKey is sent as given, with no check here for null or empty values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string StorageKey;
        
        public AddContactSelectionMembersFromSearchRequest() {
        }
        
        public AddContactSelectionMembersFromSearchRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Sets the selection id first, then the storage key, matching their Order values 0 and 1.
        /// </summary>
        public AddContactSelectionMembersFromSearchRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, string storageKey) : base(soCredentials, timeZone) {
            this.SelectionId = selectionId;
            this.StorageKey = storageKey;
        }
    }
}

#pragma warning restore 1591
