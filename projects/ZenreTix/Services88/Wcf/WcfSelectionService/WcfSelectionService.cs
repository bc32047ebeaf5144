/*
 * Declares the WCF reply message contracts for the selection service, one class per operation,
 * each named after the wrapper element it produces. Every class derives from SoWcfResponse and has
 * two constructors: an empty one, and one that hands a SoTimeZoneHeader to the base and, where the
 * class has a body member, stores the single Response value. Replies that return data put it in
 * one Response field at Order 0 in the service namespace. The five replies for entity deletion and
 * for plain member add, copy and remove carry no body member at all. Only the three CreateDefault
 * replies mark Response as nullable for XmlSerializer.
 */
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

// ReSharper disable InconsistentNaming
namespace ZenreTix.Services88.Wcf.WcfSelectionService
{
    /// <summary>
    /// The wrapper element takes this WrapperName and namespace. Because IsWrapped is set, every
    /// body member is written inside that element rather than directly in the SOAP body.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultMailMergeSettingsResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultMailMergeSettingsResponse : SoWcfResponse
    {
        /// <summary>
        /// When the message is serialized with XmlSerializer, IsNullable makes a null Response go
        /// out as an element marked xsi:nil instead of being left out, so the element is present
        /// either way.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public MailMergeSettings Response;


        /// <summary>
        /// Leaves Response null and passes no time-zone header to the base; code that needs the
        /// header must use the other constructor.
        /// </summary>
        public CreateDefaultMailMergeSettingsResponse()
        {
        }

        /// <summary>
        /// Hands timeZone to the base constructor and stores response as given. Neither argument is
        /// checked here, so a null response becomes a nil body element.
        /// </summary>
        public CreateDefaultMailMergeSettingsResponse(SoTimeZoneHeader timeZone, MailMergeSettings response) : base
            (timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same layout as the mail merge settings reply, with a nullable MailMergeTask as its only body
    /// member.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultMailMergeTaskResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultMailMergeTaskResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public MailMergeTask Response;


        public CreateDefaultMailMergeTaskResponse()
        {
        }

        public CreateDefaultMailMergeTaskResponse(SoTimeZoneHeader timeZone, MailMergeTask response) : base
            (timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Also marks its SelectionEntity nullable, unlike the Save, Get and Create selection replies
    /// further down.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultSelectionEntityResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultSelectionEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public SelectionEntity Response;


        public CreateDefaultSelectionEntityResponse()
        {
        }

        public CreateDefaultSelectionEntityResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base
            (timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Here Response has no XmlElement attribute, so under XmlSerializer a null entity is omitted
    /// from the body rather than sent as a nil element.
    /// </summary>
    [MessageContract(WrapperName = "SaveSelectionEntityResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveSelectionEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public SelectionEntity Response;


        public SaveSelectionEntityResponse()
        {
        }

        public SaveSelectionEntityResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Carries no body member, so this delete reply is an empty wrapper element apart from anything
    /// the base contributes.
    /// </summary>
    [MessageContract(WrapperName = "DeleteSelectionEntityResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteSelectionEntityResponse : SoWcfResponse
    {
        public DeleteSelectionEntityResponse()
        {
        }

        public DeleteSelectionEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Returns the entity in Response; as with the other selection replies that lack IsNullable, a
    /// null value is omitted rather than marked nil.
    /// </summary>
    [MessageContract(WrapperName = "GetSelectionEntityResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSelectionEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public SelectionEntity Response;


        public GetSelectionEntityResponse()
        {
        }

        public GetSelectionEntityResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same body as the Save and Get replies; only the wrapper name tells a client which operation
    /// answered.
    /// </summary>
    [MessageContract(WrapperName = "CreateSelectionEntityResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateSelectionEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public SelectionEntity Response;


        public CreateSelectionEntityResponse()
        {
        }

        public CreateSelectionEntityResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Returns the new contact selection as a SelectionEntity, with the same non-nullable body
    /// member as the other entity replies.
    /// </summary>
    [MessageContract(WrapperName = "CreateContactSelectionFromSelectionResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateContactSelectionFromSelectionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public SelectionEntity Response;


        public CreateContactSelectionFromSelectionResponse()
        {
        }

        public CreateContactSelectionFromSelectionResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : base
            (timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The constructor signature is only wrapped across lines; it takes the same time zone and
    /// entity pair as the other selection replies.
    /// </summary>
    [MessageContract(WrapperName = "CreateTemporaryContactSelectionFromContactPersonIdsResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateTemporaryContactSelectionFromContactPersonIdsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public SelectionEntity Response;


        public CreateTemporaryContactSelectionFromContactPersonIdsResponse()
        {
        }

        public CreateTemporaryContactSelectionFromContactPersonIdsResponse(SoTimeZoneHeader timeZone,
                                                                           SelectionEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Mirrors the contact person id variant above and differs from it only in its wrapper element
    /// name.
    /// </summary>
    [MessageContract(WrapperName = "CreateTemporaryContactSelectionFromProjectMembersResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateTemporaryContactSelectionFromProjectMembersResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public SelectionEntity Response;


        public CreateTemporaryContactSelectionFromProjectMembersResponse()
        {
        }

        public CreateTemporaryContactSelectionFromProjectMembersResponse(SoTimeZoneHeader timeZone,
                                                                         SelectionEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Another reply with no body member: only the time zone reaches the base constructor.
    /// </summary>
    [MessageContract(WrapperName = "CopyContactSelectionMembersResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CopyContactSelectionMembersResponse : SoWcfResponse
    {
        public CopyContactSelectionMembersResponse()
        {
        }

        public CopyContactSelectionMembersResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Holds a RecipientStatistics value in Response; the three statistics replies differ only in
    /// their wrapper names.
    /// </summary>
    [MessageContract(WrapperName = "GetRecipientStatisticsResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetRecipientStatisticsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public RecipientStatistics Response;


        public GetRecipientStatisticsResponse()
        {
        }

        public GetRecipientStatisticsResponse(SoTimeZoneHeader timeZone, RecipientStatistics response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same body as the plain statistics reply; a null RecipientStatistics is omitted because no
    /// IsNullable is set.
    /// </summary>
    [MessageContract(WrapperName = "GetRecipientStatisticsFromProjectMembersResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetRecipientStatisticsFromProjectMembersResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public RecipientStatistics Response;


        public GetRecipientStatisticsFromProjectMembersResponse()
        {
        }

        public GetRecipientStatisticsFromProjectMembersResponse(SoTimeZoneHeader timeZone, RecipientStatistics response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Unlike the two statistics replies above it, this class has no blank line after its field,
    /// but its contract is identical apart from the wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetRecipientStatisticsFromContactPersonIdsResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetRecipientStatisticsFromContactPersonIdsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public RecipientStatistics Response;

        public GetRecipientStatisticsFromContactPersonIdsResponse()
        {
        }

        public GetRecipientStatisticsFromContactPersonIdsResponse(SoTimeZoneHeader timeZone, RecipientStatistics response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The plain add reply has no body member, while the search-based add further down returns an
    /// int.
    /// </summary>
    [MessageContract(WrapperName = "AddContactSelectionMembersResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AddContactSelectionMembersResponse : SoWcfResponse
    {
        public AddContactSelectionMembersResponse()
        {
        }

        public AddContactSelectionMembersResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Bodiless like the add and copy replies; nothing about the removed members is returned.
    /// </summary>
    [MessageContract(WrapperName = "RemoveContactSelectionMembersResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RemoveContactSelectionMembersResponse : SoWcfResponse
    {
        public RemoveContactSelectionMembersResponse()
        {
        }

        public RemoveContactSelectionMembersResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// The attribute is split over two lines but sets the same wrapped layout and namespace as
    /// every other reply.
    /// </summary>
    [MessageContract(WrapperName = "RemoveContactSelectionMembersFromIdsResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class RemoveContactSelectionMembersFromIdsResponse : SoWcfResponse
    {
        public RemoveContactSelectionMembersFromIdsResponse()
        {
        }

        public RemoveContactSelectionMembersFromIdsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// The only reply in this group whose Response is a value type rather than an object.
    /// </summary>
    [MessageContract(WrapperName = "AddContactSelectionMembersFromSearchResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AddContactSelectionMembersFromSearchResponse : SoWcfResponse
    {
        /// <summary>
        /// Being an int, Response can never be null, so no nil handling applies and the element is
        /// always written.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int Response;


        /// <summary>
        /// Leaves Response at 0, so a reply built this way cannot be told apart from one that
        /// explicitly carries 0.
        /// </summary>
        public AddContactSelectionMembersFromSearchResponse()
        {
        }

        /// <summary>
        /// Stores the int exactly as given; this constructor applies no range check, so negative
        /// values pass through unchanged.
        /// </summary>
        public AddContactSelectionMembersFromSearchResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            Response = response;
        }
    }
}
