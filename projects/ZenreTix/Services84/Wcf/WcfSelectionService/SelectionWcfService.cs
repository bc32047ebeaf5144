/*
 * Defines the WCF message contracts for the selection operations. Each request sends the caller's
 * credentials and time-zone headers through its base constructor, and its own public fields become
 * SOAP body elements. Every class is wrapped, so its fields appear inside one element named by
 * WrapperName in the shared Services84 namespace, in the sequence set by each member's Order. A
 * request has a parameterless constructor and a header-only constructor. Requests with fields also
 * have a constructor that fills them. The wire shape comes from WrapperName and the attributes,
 * not the class names, so a class can be renamed without changing the message, but changing a
 * WrapperName cannot.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using System.Web.Services.Protocols;

namespace ZenreTix.Services84.Wcf.WcfSelectionService
{
    #region Messages

    #region CreateDefaultMailMergeSettings types

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultMailMergeSettings", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class CreateDefaultMailMergeSettingsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Passes nothing to the base constructor. This request has no body fields, so its wrapper
        /// element is always empty and only the headers distinguish one call from another.
        /// </summary>
        public CreateDefaultMailMergeSettingsRequest() {}

        /// <summary>
        /// Forwards both headers to the base constructor and adds nothing else, because the
        /// CreateDefaultMailMergeSettings body has no members.
        /// </summary>
        public CreateDefaultMailMergeSettingsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }
    }
    #endregion

    #region CreateDefaultMailMergeTask types

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultMailMergeTask", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class CreateDefaultMailMergeTaskRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Parameterless form of a request whose body is always an empty CreateDefaultMailMergeTask
        /// wrapper.
        /// </summary>
        public CreateDefaultMailMergeTaskRequest() {}

        /// <summary>
        /// Only forwards the headers; there are no body fields to set.
        /// </summary>
        public CreateDefaultMailMergeTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }
    }
    #endregion

    #region CreateDefaultSelectionEntity types

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultSelectionEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class CreateDefaultSelectionEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Like the other field-less requests, this produces an empty CreateDefaultSelectionEntity
        /// wrapper.
        /// </summary>
        public CreateDefaultSelectionEntityRequest() {}

        /// <summary>
        /// Forwards both headers to the base constructor; nothing else is needed because the body
        /// is empty.
        /// </summary>
        public CreateDefaultSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }
    }
    #endregion

    #region SaveSelectionEntity types

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveSelectionEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class SaveSelectionEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member, at Order 0 inside the SaveSelectionEntity wrapper. It holds the
        /// entity to be saved and stays null unless it is assigned or passed to the three-argument
        /// constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SelectionEntity SelectionEntity;

        public SaveSelectionEntityRequest() {}

        /// <summary>
        /// Leaves SelectionEntity null, so the entity must be assigned before the request is sent.
        /// </summary>
        public SaveSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets the headers through the base constructor, then stores the entity argument exactly
        /// as given, with no null check.
        /// </summary>
        public SaveSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SelectionEntity selectionEntity) 
            : base(soCredentials, timeZone)
        {
            this.SelectionEntity = selectionEntity;
        }
    }
    #endregion

    #region DeleteSelectionEntity types

    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteSelectionEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class DeleteSelectionEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Identifier of the entity to delete. As an int it defaults to 0, so a request built with
        /// the header-only constructor names id 0 unless the field is set afterwards.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int SelectionEntityId;

        public DeleteSelectionEntityRequest() {}

        public DeleteSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the id unchanged; zero or negative ids are not rejected here and are sent as
        /// given.
        /// </summary>
        public DeleteSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionEntityId) 
            : base(soCredentials, timeZone)
        {
            this.SelectionEntityId = selectionEntityId;
        }
    }
    #endregion

    #region GetSelectionEntity types

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetSelectionEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetSelectionEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Identifier of the entity to fetch. It defaults to 0 when left unset, as in the Delete
        /// request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int SelectionEntityId;

        public GetSelectionEntityRequest() {}

        public GetSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Copies the id into the body field after the base constructor has handled the headers; no
        /// range check is made.
        /// </summary>
        public GetSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionEntityId) 
            : base(soCredentials, timeZone)
        {
            this.SelectionEntityId = selectionEntityId;
        }
    }
    #endregion

    #region CreateContactSelectionFromSelectionRequest types

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateContactSelectionFromSelection", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class CreateContactSelectionFromSelectionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Source selection id, the first of four body members. The wrapper lists them by Order 0
        /// to 3: SelectionId, Name, TargetSelectionType, CopyMembers. Changing an Order value
        /// changes the element sequence that both sides read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int SelectionId;

        /// <summary>
        /// Name for the new selection. It stays null when the request is built without the
        /// six-argument constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public string Name;

        /// <summary>
        /// Type of the selection to create. When unset it holds the enum's zero value, whichever
        /// member that is.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public SelectionType TargetSelectionType;

        /// <summary>
        /// Whether members are copied; false unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3)]
        public bool CopyMembers;

        public CreateContactSelectionFromSelectionRequest() {}

        public CreateContactSelectionFromSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Fills all four body fields in their wire order. For example, arguments (7, "Copy", t,
        /// true) give a wrapper whose elements carry 7, "Copy", t and true in that sequence.
        /// </summary>
        public CreateContactSelectionFromSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, string name, SelectionType targetSelectionType, bool copyMembers) 
            : base(soCredentials, timeZone)
        {
            this.SelectionId = selectionId;
            this.Name = name;
            this.TargetSelectionType = targetSelectionType;
            this.CopyMembers = copyMembers;
        }
    }
    #endregion

    #region CreateTemporaryContactSelectionFromContactPersonIdsRequest types

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateTemporaryContactSelectionFromContactPersonIds", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class CreateTemporaryContactSelectionFromContactPersonIdsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Contact/person id pairs for the temporary selection. The array stays null unless it is
        /// set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ContactPersonId[] ContactPersonIds;

        public CreateTemporaryContactSelectionFromContactPersonIdsRequest() {}

        public CreateTemporaryContactSelectionFromContactPersonIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public CreateTemporaryContactSelectionFromContactPersonIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ContactPersonId[] contactPersonIds) 
            : base(soCredentials, timeZone)
        {
            // Stores the array reference itself, so changes the caller makes to that array before
            // sending appear in the request.
            this.ContactPersonIds = contactPersonIds;
        }
    }
    #endregion

    #region CreateTemporaryContactSelectionFromProjectMembersRequest types

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateTemporaryContactSelectionFromProjectMembers", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class CreateTemporaryContactSelectionFromProjectMembersRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Project whose members feed the temporary selection; it defaults to 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ProjectId;

        public CreateTemporaryContactSelectionFromProjectMembersRequest() {}

        public CreateTemporaryContactSelectionFromProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the project id unchanged after the base constructor has handled the headers.
        /// </summary>
        public CreateTemporaryContactSelectionFromProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) 
            : base(soCredentials, timeZone)
        {
            this.ProjectId = projectId;
        }
    }
    #endregion

    #region CopyContactSelectionMembersRequest types

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CopyContactSelectionMembers", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class CopyContactSelectionMembersRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Source selection, at Order 0, so it precedes ToSelectionId in the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int FromSelectionId;

        /// <summary>
        /// Target selection, at Order 1. Both ids are int, so nothing in the types stops the two
        /// being swapped.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int ToSelectionId;

        public CopyContactSelectionMembersRequest() {}

        public CopyContactSelectionMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The arguments go in source-then-target order. Passing (5, 9) sets FromSelectionId = 5
        /// and ToSelectionId = 9; reversing them silently reverses the copy direction.
        /// </summary>
        public CopyContactSelectionMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int fromSelectionId, int toSelectionId) 
            : base(soCredentials, timeZone)
        {
            this.FromSelectionId = fromSelectionId;
            this.ToSelectionId = toSelectionId;
        }
    }
    #endregion

    #region GetRecipientStatisticsRequest types

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetRecipientStatistics", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetRecipientStatisticsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Selection whose recipients are counted; it defaults to 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int SelectionId;

        public GetRecipientStatisticsRequest() {}

        public GetRecipientStatisticsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the selection id as given, with no validation.
        /// </summary>
        public GetRecipientStatisticsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId) 
            : base(soCredentials, timeZone)
        {
            this.SelectionId = selectionId;
        }
    }
    #endregion

    #region GetRecipientStatisticsFromProjectMembersRequest types

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetRecipientStatisticsFromProjectMembers", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetRecipientStatisticsFromProjectMembersRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Project whose members are counted. This variant identifies recipients by project rather
        /// than by selection.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ProjectId;

        public GetRecipientStatisticsFromProjectMembersRequest() {}

        public GetRecipientStatisticsFromProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the project id unchanged after the base constructor has handled the headers.
        /// </summary>
        public GetRecipientStatisticsFromProjectMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) 
            : base(soCredentials, timeZone)
        {
            this.ProjectId = projectId;
        }
    }
    #endregion

    #region GetRecipientStatisticsFromContactPersonIdsRequest types

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetRecipientStatisticsFromContactPersonIds", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetRecipientStatisticsFromContactPersonIdsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Contact/person pairs to compute statistics for; the array stays null unless it is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ContactPersonId[] ContactPersonIds;

        public GetRecipientStatisticsFromContactPersonIdsRequest() {}

        public GetRecipientStatisticsFromContactPersonIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Keeps the caller's array reference rather than building a new array.
        /// </summary>
        public GetRecipientStatisticsFromContactPersonIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ContactPersonId[] contactPersonIds) 
            : base(soCredentials, timeZone)
        {
            this.ContactPersonIds = contactPersonIds;
        }
    }
    #endregion

    #region AddContactSelectionMembersRequest types

    [System.ServiceModel.MessageContractAttribute(WrapperName = "AddContactSelectionMembers", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class AddContactSelectionMembersRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Selection that receives the new members, at Order 0 before the id array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int SelectionId;

        /// <summary>
        /// Pairs to add, at Order 1. The field is null when not set; duplicates are not filtered
        /// here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public ContactPersonId[] ContactPersonIds;

        public AddContactSelectionMembersRequest() {}

        public AddContactSelectionMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets the target selection and the pairs in wire order; the array reference is stored as
        /// given.
        /// </summary>
        public AddContactSelectionMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, ContactPersonId[] contactPersonIds) 
            : base(soCredentials, timeZone)
        {
            this.SelectionId = selectionId;
            this.ContactPersonIds = contactPersonIds;
        }
    }
    #endregion

    #region RemoveContactSelectionMembersRequest types

    [System.ServiceModel.MessageContractAttribute(WrapperName = "RemoveContactSelectionMembers", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class RemoveContactSelectionMembersRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Selection to remove members from, at Order 0, matching the layout of the Add request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int SelectionId;

        /// <summary>
        /// Pairs to remove, at Order 1. The field is null unless it is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public ContactPersonId[] ContactPersonIds;

        public RemoveContactSelectionMembersRequest() {}

        public RemoveContactSelectionMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Mirrors the Add request's constructor: it stores the selection id and the array
        /// reference in the same order and makes no checks.
        /// </summary>
        public RemoveContactSelectionMembersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, ContactPersonId[] contactPersonIds) 
            : base(soCredentials, timeZone)
        {
            this.SelectionId = selectionId;
            this.ContactPersonIds = contactPersonIds;
        }
    }
    #endregion
    #endregion
}
