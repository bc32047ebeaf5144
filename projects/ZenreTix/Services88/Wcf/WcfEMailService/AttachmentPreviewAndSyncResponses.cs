/*
 * Defines the reply message contracts for an e-mail WCF service. Each class is one operation's
 * reply, wrapped in an element named after that operation in one shared namespace, and carries at
 * most one body member, named Response. Every class derives from SoWcfResponse and has two
 * constructors: a parameterless one that leaves Response at its default, and one that passes a
 * time zone header to the base type and stores the result. WCF maps the fields through their
 * attributes. The service builds replies with the second constructor. Two classes declare no body
 * member, so their wrapper carries no payload of its own.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    /// <summary>
    /// IsWrapped places the body members inside an element named by WrapperName in
    /// WrapperNamespace. Clients built against this contract match replies on that name and
    /// namespace, so renaming either breaks them.
    /// </summary>
    [MessageContract(WrapperName = "GetEMailFromDocumentIdWithoutAttachmentStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetEMailFromDocumentIdWithoutAttachmentStreamResponse : SoWcfResponse
    {
        /// <summary>
        /// Order sets the member's position in the body. With a single member it is 0, and any
        /// member added with a higher Order would be written after this one.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailEntity Response;

        /// <summary>
        /// Creates an empty reply with Response null and no time zone header passed to the base
        /// type.
        /// </summary>
        public GetEMailFromDocumentIdWithoutAttachmentStreamResponse() : base()
        {
        }

        /// <summary>
        /// Service-side constructor: the header goes to the base type first, then the entity
        /// reference is stored as given, not copied.
        /// </summary>
        public GetEMailFromDocumentIdWithoutAttachmentStreamResponse(SoTimeZoneHeader timeZone, EMailEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same shape and payload type as the contract above. The two operations are told apart on the
    /// wire only by the wrapper element name.
    /// </summary>
    [MessageContract(WrapperName = "GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStreamResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailEntity Response;

        public GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStreamResponse() : base()
        {
        }

        public GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStreamResponse(SoTimeZoneHeader timeZone, EMailEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Returns a single attachment object rather than an e-mail entity.
    /// </summary>
    [MessageContract(WrapperName = "GetAttachmentFromIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAttachmentFromIdResponse : SoWcfResponse
    {
        /// <summary>
        /// Null if the reply was built without arguments or the service passed null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailAttachment Response;

        public GetAttachmentFromIdResponse() : base()
        {
        }

        public GetAttachmentFromIdResponse(SoTimeZoneHeader timeZone, EMailAttachment response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Preview reply keyed by an attachment id. It has the same shape as the plain attachment
    /// reply, and only the wrapper name differs.
    /// </summary>
    [MessageContract(WrapperName = "GetPreviewAttachmentFromIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPreviewAttachmentFromIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailAttachment Response;

        public GetPreviewAttachmentFromIdResponse() : base()
        {
        }

        public GetPreviewAttachmentFromIdResponse(SoTimeZoneHeader timeZone, EMailAttachment response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Differs from the preview reply above only in wrapper name. Both carry the same attachment
    /// type.
    /// </summary>
    [MessageContract(WrapperName = "GetUnsanitizedPreviewAttachmentFromIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUnsanitizedPreviewAttachmentFromIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailAttachment Response;

        public GetUnsanitizedPreviewAttachmentFromIdResponse() : base()
        {
        }

        public GetUnsanitizedPreviewAttachmentFromIdResponse(SoTimeZoneHeader timeZone, EMailAttachment response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Preview reply for a lookup by document id rather than by attachment id. The payload type is
    /// unchanged.
    /// </summary>
    [MessageContract(WrapperName = "GetPreviewAttachmentFromDocIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPreviewAttachmentFromDocIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailAttachment Response;

        public GetPreviewAttachmentFromDocIdResponse() : base()
        {
        }

        public GetPreviewAttachmentFromDocIdResponse(SoTimeZoneHeader timeZone, EMailAttachment response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Document-id counterpart of the unsanitized preview reply. It differs from the contract above
    /// only in wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetUnsanitizedPreviewAttachmentFromDocIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUnsanitizedPreviewAttachmentFromDocIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailAttachment Response;

        public GetUnsanitizedPreviewAttachmentFromDocIdResponse() : base()
        {
        }

        public GetUnsanitizedPreviewAttachmentFromDocIdResponse(SoTimeZoneHeader timeZone, EMailAttachment response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Carries a single boolean answer.
    /// </summary>
    [MessageContract(WrapperName = "TestAuthenticateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class TestAuthenticateResponse : SoWcfResponse
    {
        /// <summary>
        /// bool is a value type, so a reply built with the parameterless constructor reads as
        /// false, the same as a real false answer.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;

        public TestAuthenticateResponse() : base()
        {
        }

        public TestAuthenticateResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Declares no body member, so the wrapper element this contract defines holds no payload of
    /// its own.
    /// </summary>
    [MessageContract(WrapperName = "ToggleSubscriptionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ToggleSubscriptionResponse : SoWcfResponse
    {

        public ToggleSubscriptionResponse() : base()
        {
        }

        /// <summary>
        /// Only passes the time zone header on, because there is no result to store.
        /// </summary>
        public ToggleSubscriptionResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "HasNewMailResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class HasNewMailResponse : SoWcfResponse
    {
        /// <summary>
        /// Also a value type: an unset reply reads as false, and that cannot be told apart from "no
        /// new mail".
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;

        public HasNewMailResponse() : base()
        {
        }

        public HasNewMailResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Carries a plain int rather than an object, so the reply can never be null.
    /// </summary>
    [MessageContract(WrapperName = "LatestItemIdByFolderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class LatestItemIdByFolderResponse : SoWcfResponse
    {
        /// <summary>
        /// Defaults to 0 when the reply is created without arguments. A caller cannot tell that
        /// default from an id of 0 using this contract alone.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int Response;

        public LatestItemIdByFolderResponse() : base()
        {
        }

        public LatestItemIdByFolderResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "CreateInlineHtmlHeaderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateInlineHtmlHeaderResponse : SoWcfResponse
    {
        /// <summary>
        /// A string payload that may be null, either from the parameterless constructor or when the
        /// service passes null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        public CreateInlineHtmlHeaderResponse() : base()
        {
        }

        public CreateInlineHtmlHeaderResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Appointment data for an e-mail, returned as one object.
    /// </summary>
    [MessageContract(WrapperName = "GetEmailAppointmentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetEmailAppointmentResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailAppointment Response;

        public GetEmailAppointmentResponse() : base()
        {
        }

        public GetEmailAppointmentResponse(SoTimeZoneHeader timeZone, EMailAppointment response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetEmailAppointmentRecurrenceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetEmailAppointmentRecurrenceResponse : SoWcfResponse
    {
        /// <summary>
        /// Recurrence details kept in their own contract, separate from the appointment reply
        /// above.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public RecurrenceInfo Response;

        public GetEmailAppointmentRecurrenceResponse() : base()
        {
        }

        public GetEmailAppointmentRecurrenceResponse(SoTimeZoneHeader timeZone, RecurrenceInfo response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetParticipantInfoFromEmailAddressResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetParticipantInfoFromEmailAddressResponse : SoWcfResponse
    {
        /// <summary>
        /// Null when nothing was found or when the reply was built without arguments. This class
        /// does not tell those cases apart.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Person Response;

        public GetParticipantInfoFromEmailAddressResponse() : base()
        {
        }

        public GetParticipantInfoFromEmailAddressResponse(SoTimeZoneHeader timeZone, Person response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Despite the operation name, the payload is a byte array, not a stream.
    /// </summary>
    [MessageContract(WrapperName = "GetEmailDocumentAsMimeStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetEmailDocumentAsMimeStreamResponse : SoWcfResponse
    {
        /// <summary>
        /// The whole document is held in memory as one array. The constructor stores the caller's
        /// array reference, so later changes to it appear in the reply.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public byte[] Response;

        public GetEmailDocumentAsMimeStreamResponse() : base()
        {
        }

        public GetEmailDocumentAsMimeStreamResponse(SoTimeZoneHeader timeZone, byte[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetEMailSOInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetEMailSOInfoResponse : SoWcfResponse
    {
        /// <summary>
        /// Object payload that is null by default.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailSOInfo Response;

        public GetEMailSOInfoResponse() : base()
        {
        }

        public GetEMailSOInfoResponse(SoTimeZoneHeader timeZone, EMailSOInfo response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Returns a list of sync accounts in one message.
    /// </summary>
    [MessageContract(WrapperName = "GetReadySyncEmailAccountsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetReadySyncEmailAccountsResponse : SoWcfResponse
    {
        /// <summary>
        /// The array may be null or empty. The constructor keeps the caller's reference, so entries
        /// changed before sending are sent changed.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public SyncUserAccount[] Response;

        public GetReadySyncEmailAccountsResponse() : base()
        {
        }

        public GetReadySyncEmailAccountsResponse(SoTimeZoneHeader timeZone, SyncUserAccount[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Like the subscription toggle reply, this has no body member. The reply carries only the
    /// empty wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "SyncEmailAccountResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SyncEmailAccountResponse : SoWcfResponse
    {
        public SyncEmailAccountResponse() : base()
        {
        }

        /// <summary>
        /// Forwards the time zone header only, because there is no payload field to fill.
        /// </summary>
        public SyncEmailAccountResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
