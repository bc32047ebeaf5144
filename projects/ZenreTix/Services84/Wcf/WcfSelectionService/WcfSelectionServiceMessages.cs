/*
 * Defines the wrapped SOAP reply messages for the selection service's operations. Each class is a
 * message contract whose wrapper element is named after its operation plus "Response", all in the
 * shared Services84 namespace. A service method builds a reply with the two-argument constructor:
 * it passes the time zone header to the SoWcfResponse base and stores the result in the single
 * Response body member. The parameterless constructor leaves Response at its default, ready to be
 * filled when a reply is read back. The delete, copy and add replies declare no body member, so
 * their wrapper holds only what the base contributes.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfSelectionService
{
    // CreateDefaultMailMergeSettings
    [MessageContract(WrapperName = "CreateDefaultMailMergeSettingsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultMailMergeSettingsResponse : SoWcfResponse
    {
        /// <summary>
        /// With XmlSerializer formatting, IsNullable makes a null settings object go out as an
        /// element marked xsi:nil instead of being dropped, so a client still finds the Response
        /// element and can tell "no settings" apart from a missing part.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        [XmlElement(IsNullable = true)]
        public MailMergeSettings Response;

        /// <summary>
        /// Runs the base's parameterless constructor, so no time zone header is set, and Response
        /// stays null until it is assigned or filled from a message body.
        /// </summary>
        public CreateDefaultMailMergeSettingsResponse()
        {
        }

        /// <summary>
        /// The timeZone argument goes to SoWcfResponse before Response is set, so the header and
        /// the payload travel in the same reply.
        /// </summary>
        public CreateDefaultMailMergeSettingsResponse(SoTimeZoneHeader timeZone, MailMergeSettings response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    // CreateDefaultMailMergeTask
    [MessageContract(WrapperName = "CreateDefaultMailMergeTaskResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultMailMergeTaskResponse : SoWcfResponse
    {
        /// <summary>
        /// The task reply gets the same nil handling as the settings reply: a null MailMergeTask is
        /// still sent as an explicit nil element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        [XmlElement(IsNullable = true)]
        public MailMergeTask Response;

        /// <summary>
        /// Response starts as null here; nothing else in this class sets it.
        /// </summary>
        public CreateDefaultMailMergeTaskResponse()
        {
        }

        public CreateDefaultMailMergeTaskResponse(SoTimeZoneHeader timeZone, MailMergeTask response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    // CreateDefaultSelectionEntity
    [MessageContract(WrapperName = "CreateDefaultSelectionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultSelectionEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Nullable like the other CreateDefault replies: with XmlSerializer, a null entity is
        /// written as xsi:nil and not omitted.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        [XmlElement(IsNullable = true)]
        public SelectionEntity Response;

        public CreateDefaultSelectionEntityResponse()
        {
        }

        public CreateDefaultSelectionEntityResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    // SaveSelectionEntity
    [MessageContract(WrapperName = "SaveSelectionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveSelectionEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// This member has no XmlElement(IsNullable = true), so with XmlSerializer a null entity is
        /// left out of the body rather than sent as nil, unlike the CreateDefault replies above.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SelectionEntity Response;

        public SaveSelectionEntityResponse()
        {
        }

        /// <summary>
        /// The entity reference is stored as passed; nothing is copied or checked before it is
        /// sent.
        /// </summary>
        public SaveSelectionEntityResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    // DeleteSelectionEntity
    [MessageContract(WrapperName = "DeleteSelectionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteSelectionEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// This class declares no body member, so both constructors only set up the base and the
        /// reply wrapper is empty apart from what SoWcfResponse adds.
        /// </summary>
        public DeleteSelectionEntityResponse()
        {
        }

        public DeleteSelectionEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    // GetSelectionEntity
    [MessageContract(WrapperName = "GetSelectionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSelectionEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 fixes where this member sits among the body members inside the wrapper; it is
        /// the only one this class declares.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SelectionEntity Response;

        public GetSelectionEntityResponse()
        {
        }

        public GetSelectionEntityResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    // CreateContactSelectionFromSelection
    [MessageContract(WrapperName = "CreateContactSelectionFromSelectionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateContactSelectionFromSelectionResponse : SoWcfResponse
    {
        /// <summary>
        /// This entity comes back in the same shape as the Get and Save replies: a plain
        /// SelectionEntity member without a nullable marker.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SelectionEntity Response;

        public CreateContactSelectionFromSelectionResponse()
        {
        }

        public CreateContactSelectionFromSelectionResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    // CreateTemporaryContactSelectionFromContactPersonIds
    [MessageContract(WrapperName = "CreateTemporaryContactSelectionFromContactPersonIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateTemporaryContactSelectionFromContactPersonIdsResponse : SoWcfResponse
    {
        /// <summary>
        /// It has the same layout as the project-members variant below; only the wrapper element
        /// name sets the two replies apart on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SelectionEntity Response;

        public CreateTemporaryContactSelectionFromContactPersonIdsResponse()
        {
        }

        public CreateTemporaryContactSelectionFromContactPersonIdsResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    // CreateTemporaryContactSelectionFromProjectMembers
    [MessageContract(WrapperName = "CreateTemporaryContactSelectionFromProjectMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateTemporaryContactSelectionFromProjectMembersResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SelectionEntity Response;

        public CreateTemporaryContactSelectionFromProjectMembersResponse()
        {
        }

        public CreateTemporaryContactSelectionFromProjectMembersResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    // CopyContactSelectionMembers
    [MessageContract(WrapperName = "CopyContactSelectionMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CopyContactSelectionMembersResponse : SoWcfResponse
    {
        /// <summary>
        /// Like the delete reply, this one carries no payload member; the caller receives only the
        /// wrapper and the base's content.
        /// </summary>
        public CopyContactSelectionMembersResponse()
        {
        }

        public CopyContactSelectionMembersResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    // GetRecipientStatistics
    [MessageContract(WrapperName = "GetRecipientStatisticsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetRecipientStatisticsResponse : SoWcfResponse
    {
        /// <summary>
        /// The statistics result is a reference-type member without a nullable marker, so a null
        /// value would be left out of the body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public RecipientStatistics Response;

        public GetRecipientStatisticsResponse()
        {
        }

        public GetRecipientStatisticsResponse(SoTimeZoneHeader timeZone, RecipientStatistics response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    // GetRecipientStatisticsFromProjectMembers
    [MessageContract(WrapperName = "GetRecipientStatisticsFromProjectMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetRecipientStatisticsFromProjectMembersResponse : SoWcfResponse
    {
        /// <summary>
        /// This reply has the same body as GetRecipientStatistics; only the wrapper name differs,
        /// and it must match the operation it answers.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public RecipientStatistics Response;

        public GetRecipientStatisticsFromProjectMembersResponse()
        {
        }

        public GetRecipientStatisticsFromProjectMembersResponse(SoTimeZoneHeader timeZone, RecipientStatistics response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    // GetRecipientStatisticsFromContactPersonIds
    [MessageContract(WrapperName = "GetRecipientStatisticsFromContactPersonIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetRecipientStatisticsFromContactPersonIdsResponse : SoWcfResponse
    {
        /// <summary>
        /// The third statistics variant has the same body member and constructors as the other two.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public RecipientStatistics Response;

        public GetRecipientStatisticsFromContactPersonIdsResponse()
        {
        }

        public GetRecipientStatisticsFromContactPersonIdsResponse(SoTimeZoneHeader timeZone, RecipientStatistics response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    // AddContactSelectionMembers
    [MessageContract(WrapperName = "AddContactSelectionMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class AddContactSelectionMembersResponse : SoWcfResponse
    {
        /// <summary>
        /// This class has no body member, so its constructors only pass through to the base.
        /// </summary>
        public AddContactSelectionMembersResponse()
        {
        }

        public AddContactSelectionMembersResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
