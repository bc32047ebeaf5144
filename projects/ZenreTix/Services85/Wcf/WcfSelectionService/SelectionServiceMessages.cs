/*
 * Declares the wrapped WCF message contracts for the selection service's operations. Each class
 * becomes one SOAP body whose wrapper element carries its WrapperName, and each public field
 * becomes a child element named after the field and placed by its Order value. Every request
 * derives from SoWcfAuthenticatedRequest, and CreateTemporaryContactSelectionRequest adds nothing
 * to it, so its body is an empty wrapper. Renaming a field or changing its Order or namespace
 * changes the wire format, so clients built against these contracts must change in step. The
 * System import lets the Boolean fields be written unqualified.
 */
using System;

namespace ZenreTix.Services85.Wcf.WcfSelectionService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddContactSelectionMembersFromSearch", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class AddContactSelectionMembersFromSearchRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 puts SelectionId first inside the wrapper, ahead of StorageKey.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SelectionId;

        /// <summary>
        /// This body has the same shape as RemoveContactSelectionMembersFromSearchRequest: an int
        /// selection id followed by a string key. The two operations are told apart only by their
        /// wrapper names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string StorageKey;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddContactSelectionMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class AddContactSelectionMembersRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The target selection goes first and the member list second.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SelectionId;

        /// <summary>
        /// This body has the same shape as RemoveContactSelectionMembersRequest, so adding and
        /// removing by contact person id send identical bodies under different wrappers.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public ContactPersonId[] ContactPersonIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddRemoveContactSelectionMemberInterests", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class AddRemoveContactSelectionMemberInterestsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The selection id comes first, and the four interest arrays follow at Orders 1 to 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SelectionId;

        /// <summary>
        /// The company add and remove lists take Orders 1 and 2, and the contact lists take 3 and
        /// 4. All four are plain int arrays, so a client that swaps two of them gets no type error.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int[] AddCompanyInterests;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public int[] RemoveCompanyInterests;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public int[] AddContactInterests;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public int[] RemoveContactInterests;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyContactSelectionMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CopyContactSelectionMembersRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The source selection is serialized first and the destination second.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int FromSelectionId;

        /// <summary>
        /// Both ids are ints, so passing them in the wrong order still compiles and still
        /// serializes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int ToSelectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTemporaryContactSelectionFromProjectMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CreateTemporaryContactSelectionFromProjectMembersRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ProjectId is the only body member. GetRecipientStatisticsFromProjectMembersRequest has
        /// the same body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTemporaryContactSelectionFromSelectionMemberIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CreateTemporaryContactSelectionFromSelectionMemberIdsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SelectionId is the first element, and the member id list follows it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SelectionId;

        /// <summary>
        /// The element name comes from the field name, SelectionMemberIds.
        /// RemoveContactSelectionMembersFromIdsRequest spells its equivalent field
        /// SelectionMembersIds, so the two wire names differ.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int[] SelectionMemberIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTemporaryContactSelection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CreateTemporaryContactSelectionRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="EditContactSelectionMemberDetails", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class EditContactSelectionMemberDetailsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The selection id goes first, and the edit values follow as the second element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SelectionId;

        /// <summary>
        /// The field shares its type's name, so the element is also called
        /// SelectionMemberEditValues.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public SelectionMemberEditValues SelectionMemberEditValues;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ExportSelectionMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class ExportSelectionMembersRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This contract and ExportSelectionMembersWithOrderByRequest share their first three
        /// members at the same Orders.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SelectionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string TemplateName;

        /// <summary>
        /// Boolean here is System.Boolean, made available unqualified by the file's System import.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public Boolean UseContacts;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ExportSelectionMembersWithOrderBy", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class ExportSelectionMembersWithOrderByRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This contract repeats ExportSelectionMembersRequest's SelectionId, TemplateName and
        /// UseContacts at Orders 0 to 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SelectionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string TemplateName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public Boolean UseContacts;

        /// <summary>
        /// OrderBy is added last at Order 3, so the three shared members keep their positions.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string OrderBy;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateFollowUps", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GenerateFollowUpsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The selection comes first, and the appointment data, associate id and two flags follow
        /// at Orders 1 to 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SelectionId;

        /// <summary>
        /// The field shares its type's name, so the element is named AppointmentEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public AppointmentEntity AppointmentEntity;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public int AssociateId;

        /// <summary>
        /// SaveOnContactOwner and UniqueContact are independent Boolean elements at Orders 3 and 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public Boolean SaveOnContactOwner;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public Boolean UniqueContact;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRecipientStatisticsFromContactPersonIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetRecipientStatisticsFromContactPersonIdsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Statistics are requested here from an explicit ContactPersonId array, not from a stored
        /// selection.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ContactPersonId[] ContactPersonIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRecipientStatisticsFromProjectMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetRecipientStatisticsFromProjectMembersRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ProjectId is the only body member, the same body as
        /// CreateTemporaryContactSelectionFromProjectMembersRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ProjectId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRecipientStatistics", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetRecipientStatisticsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// SelectionId is the only body member, so this wrapper holds a single element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SelectionId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveContactSelectionMembersFromIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class RemoveContactSelectionMembersFromIdsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SelectionId;

        /// <summary>
        /// This field is spelled SelectionMembersIds, and that spelling becomes the element name
        /// clients must send.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int[] SelectionMembersIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveContactSelectionMembersFromSearch", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class RemoveContactSelectionMembersFromSearchRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the same shape as the add-from-search request: the selection id first, then the
        /// string key.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SelectionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string StorageKey;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveContactSelectionMembers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class RemoveContactSelectionMembersRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The selection id goes first, and the contact person ids to remove go second.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SelectionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public ContactPersonId[] ContactPersonIds;
    }
}
