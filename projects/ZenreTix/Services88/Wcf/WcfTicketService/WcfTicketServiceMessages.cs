/*
 * Defines the SOAP request shapes for ticket message operations: processing a ticket when read,
 * fetching and deleting messages, converting HTML to text, sanitizing mail content, reading and
 * adding attachments, sending by mail or SMS, flagging a message as important, and saving with a
 * notify flag. Every class is a WCF message contract wrapped in an element named after its
 * operation. Every body member shares that wrapper's namespace. Credentials and time zone go to
 * the shared authenticated base class through each constructor that takes headers. The remaining
 * constructor arguments become body members, and each member's Order fixes its position inside the
 * wrapper.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfTicketService
{
    //
    // Request classes
    //
    [MessageContract(WrapperName = "ProcessTicketWhenRead", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ProcessTicketWhenReadRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Leaves TicketEntityId at 0 and passes no headers to the base class.
        /// </summary>
        public ProcessTicketWhenReadRequest() { }

        public ProcessTicketWhenReadRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public ProcessTicketWhenReadRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketEntityId) : base(soCredentials, timeZone)
        {
            TicketEntityId = ticketEntityId;
        }

        /// <summary>
        /// Order 0 in the operation's namespace places this as the only element inside the
        /// ProcessTicketWhenRead wrapper.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public int TicketEntityId;
    }

    /// <summary>
    /// GetTicketMessage and GetTicketMessageEntity use different wrapper names and differently
    /// named fields. Their XML bodies therefore differ in both the wrapper element and the child
    /// element name, even though both carry a single int.
    /// </summary>
    [MessageContract(WrapperName = "GetTicketMessage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetTicketMessageRequest : SoWcfAuthenticatedRequest
    {
        public GetTicketMessageRequest() { }

        public GetTicketMessageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public GetTicketMessageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketMessageId) : base(soCredentials, timeZone)
        {
            TicketMessageId = ticketMessageId;
        }

        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public int TicketMessageId;
    }

    [MessageContract(WrapperName = "GetTicketMessageEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetTicketMessageEntityRequest : SoWcfAuthenticatedRequest
    {
        public GetTicketMessageEntityRequest() { }

        public GetTicketMessageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public GetTicketMessageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketMessageEntityId) : base(soCredentials, timeZone)
        {
            TicketMessageEntityId = ticketMessageEntityId;
        }

        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public int TicketMessageEntityId;
    }

    /// <summary>
    /// This request carries the same single id member, with the same name, as the entity fetch
    /// request. Only the wrapper name, DeleteTicketMessageEntity, tells the two bodies apart.
    /// </summary>
    [MessageContract(WrapperName = "DeleteTicketMessageEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteTicketMessageEntityRequest : SoWcfAuthenticatedRequest
    {
        public DeleteTicketMessageEntityRequest() { }

        public DeleteTicketMessageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public DeleteTicketMessageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketMessageEntityId) : base(soCredentials, timeZone)
        {
            TicketMessageEntityId = ticketMessageEntityId;
        }

        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public int TicketMessageEntityId;
    }

    /// <summary>
    /// SanitizeMailContent sends one string and SanitizeMailContents sends an array. The two
    /// wrapper names differ by a single letter, so a mistyped WrapperName produces the other
    /// operation's element name.
    /// </summary>
    [MessageContract(WrapperName = "SanitizeMailContent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SanitizeMailContentRequest : SoWcfAuthenticatedRequest
    {
        public SanitizeMailContentRequest() { }

        public SanitizeMailContentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public SanitizeMailContentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string content) : base(soCredentials, timeZone)
        {
            Content = content;
        }

        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public string Content;
    }

    [MessageContract(WrapperName = "SanitizeMailContents", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SanitizeMailContentsRequest : SoWcfAuthenticatedRequest
    {
        public SanitizeMailContentsRequest() { }

        public SanitizeMailContentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// The array reference is stored as given, not copied. Any change the caller makes to the
        /// array before sending is what gets serialized.
        /// </summary>
        public SanitizeMailContentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] contents) : base(soCredentials, timeZone)
        {
            Contents = contents;
        }

        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public string[] Contents;
    }

    /// <summary>
    /// Html2Text has the same body as SanitizeMailContent: one string named Content at Order 0.
    /// Only the wrapper element tells them apart.
    /// </summary>
    [MessageContract(WrapperName = "Html2Text", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class Html2TextRequest : SoWcfAuthenticatedRequest
    {
        public Html2TextRequest() { }

        public Html2TextRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public Html2TextRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string content) : base(soCredentials, timeZone)
        {
            Content = content;
        }

        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public string Content;
    }

    [MessageContract(WrapperName = "GetAttachmentInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAttachmentInfoRequest : SoWcfAuthenticatedRequest
    {
        public GetAttachmentInfoRequest() { }

        public GetAttachmentInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public GetAttachmentInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketMessageEntityId) : base(soCredentials, timeZone)
        {
            TicketMessageEntityId = ticketMessageEntityId;
        }

        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public int TicketMessageEntityId;
    }

    [MessageContract(WrapperName = "AddAttachments", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AddAttachmentsRequest : SoWcfAuthenticatedRequest
    {
        public AddAttachmentsRequest() { }

        public AddAttachmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// The entity id and the attachment id list take Order 0 and 1, and that is the order in
        /// which they appear inside the AddAttachments wrapper.
        /// </summary>
        public AddAttachmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketMessageEntityId, int[] attachmentIds) : base(soCredentials, timeZone)
        {
            TicketMessageEntityId = ticketMessageEntityId;
            AttachmentIds = attachmentIds;
        }

        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public int TicketMessageEntityId;

        /// <summary>
        /// An empty array and a null array are different inputs, and the constructor passes either
        /// one through unchanged.
        /// </summary>
        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public int[] AttachmentIds;
    }

    [MessageContract(WrapperName = "SendTicketMessage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SendTicketMessageRequest : SoWcfAuthenticatedRequest
    {
        public SendTicketMessageRequest() { }

        public SendTicketMessageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// All seven body values come from this one constructor. Each is assigned to the member
        /// whose Order matches its position in the parameter list, from TicketMessageEntityId at 0
        /// to GdprSource at 6.
        /// </summary>
        public SendTicketMessageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketMessageEntityId, string[] to, string[] cc, string[] bcc, string subject, int replyTemplateId, string gdprSource) : base(soCredentials, timeZone)
        {
            TicketMessageEntityId = ticketMessageEntityId;
            To = to;
            Cc = cc;
            Bcc = bcc;
            Subject = subject;
            ReplyTemplateId = replyTemplateId;
            GdprSource = gdprSource;
        }

        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public int TicketMessageEntityId;

        /// <summary>
        /// To, Cc and Bcc are separate string arrays, each at its own Order. Inserting a new member
        /// between them means renumbering the later Order values on both the client and the service
        /// so the element positions keep matching.
        /// </summary>
        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public string[] To;

        [MessageBodyMember(Order = 2, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public string[] Cc;

        [MessageBodyMember(Order = 3, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public string[] Bcc;

        [MessageBodyMember(Order = 4, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public string Subject;

        /// <summary>
        /// This is an int, so when the shorter constructors are used it is sent as 0 rather than
        /// being left out.
        /// </summary>
        [MessageBodyMember(Order = 5, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public int ReplyTemplateId;

        [MessageBodyMember(Order = 6, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public string GdprSource;
    }

    [MessageContract(WrapperName = "SendTicketMessageSms", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SendTicketMessageSmsRequest : SoWcfAuthenticatedRequest
    {
        public SendTicketMessageSmsRequest() { }

        public SendTicketMessageSmsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// The parameter order differs from SendTicketMessageRequest: the reply template id comes
        /// second and the string array third. This matches this class's own Order values 1 and 2.
        /// </summary>
        public SendTicketMessageSmsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketMessageEntityId, int replyTemplateId, string[] sms) : base(soCredentials, timeZone)
        {
            TicketMessageEntityId = ticketMessageEntityId;
            ReplyTemplateId = replyTemplateId;
            Sms = sms;
        }

        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public int TicketMessageEntityId;

        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public int ReplyTemplateId;

        /// <summary>
        /// This is a string array, so any number of values, including none, can be sent in one
        /// request.
        /// </summary>
        [MessageBodyMember(Order = 2, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public string[] Sms;
    }

    [MessageContract(WrapperName = "SetTicketMessageImportant", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetTicketMessageImportantRequest : SoWcfAuthenticatedRequest
    {
        public SetTicketMessageImportantRequest() { }

        public SetTicketMessageImportantRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// This constructor requires both the message id and the flag. Because the flag is a bool,
        /// false is a real value that gets serialized, not an absent one.
        /// </summary>
        public SetTicketMessageImportantRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketMessageId, bool important) : base(soCredentials, timeZone)
        {
            TicketMessageId = ticketMessageId;
            Important = important;
        }

        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public int TicketMessageId;

        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public bool Important;
    }

    /// <summary>
    /// Pairs a full ticket message entity with a notify flag in one wrapped body, with the entity
    /// first at Order 0 and the flag second at Order 1.
    /// </summary>
    [MessageContract(WrapperName = "SaveTicketMessageEntityWithNotify", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveTicketMessageEntityWithNotifyRequest : SoWcfAuthenticatedRequest
    {
        public SaveTicketMessageEntityWithNotifyRequest() { }

        public SaveTicketMessageEntityWithNotifyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public SaveTicketMessageEntityWithNotifyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, TicketMessageEntity newEntity, bool notify) : base(soCredentials, timeZone)
        {
            NewEntity = newEntity;
            Notify = notify;
        }

        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public TicketMessageEntity NewEntity;

        /// <summary>
        /// Defaults to false when the request is built through the shorter constructors.
        /// </summary>
        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
        public bool Notify;
    }
}
