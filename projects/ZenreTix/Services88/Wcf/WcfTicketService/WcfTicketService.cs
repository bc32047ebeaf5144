/*
 * Declares wrapped WCF message contracts for ticket, ticket message and attachment operations, and
 * every class derives from SoWcfAuthenticatedRequest. Each constructor forwards the credentials
 * and time-zone headers to the base, and body fields sit inside an element named by WrapperName in
 * one shared namespace, ordered by their Order values. The bodies vary: some requests carry no
 * body, some carry a whole entity object, some an integer id or an id array, one an id plus raw
 * bytes, and one an id with a read status and a flag. Each class has a parameterless constructor,
 * a headers-only constructor, and, where a body exists, a full constructor that assigns every
 * field.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

// Version 10.0.0.0 //

namespace ZenreTix.Services88.Wcf.WcfTicketService
{
    /// <summary>
    /// This contract declares no body members, so the wrapped message holds only an empty
    /// CreateDefaultAttachmentEntity element plus whatever headers the base carries.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultAttachmentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultAttachmentEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Lets the serializer instantiate the request when reading a message; with no body fields
        /// there is nothing further to fill in.
        /// </summary>
        public CreateDefaultAttachmentEntityRequest()
        {
        }

        /// <summary>
        /// The only way to attach headers here, since there are no body fields to set afterwards.
        /// </summary>
        public CreateDefaultAttachmentEntityRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :

                base(soCredentials,
                        timeZone)
        {
        }
    }

    /// <summary>
    /// Carries one complete AttachmentEntity object as the single body member at Order 0.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveAttachmentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveAttachmentEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Left null by the first two constructors, so it must be assigned before sending for the
        /// body to contain an entity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.AttachmentEntity AttachmentEntity;

        public SaveAttachmentEntityRequest()
        {
        }

        public SaveAttachmentEntityRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :

                base(soCredentials,
                        timeZone)
        {
        }
        /// <summary>
        /// The entity is stored by reference, so changes made to that object before the message is
        /// serialized are included in it.
        /// </summary>
        public SaveAttachmentEntityRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
            ZenreTix.Services88.AttachmentEntity attachmentEntity) :

                base(soCredentials,
                        timeZone)
        {
            this.AttachmentEntity = attachmentEntity;
        }
    }

    /// <summary>
    /// Like the attachment variant, this has no body members and serializes to an empty
    /// CreateDefaultTicketEntity wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultTicketEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultTicketEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultTicketEntityRequest()
        {
        }

        /// <summary>
        /// Passes the two headers straight to the base and sets nothing else.
        /// </summary>
        public CreateDefaultTicketEntityRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :

                base(soCredentials,
                        timeZone)
        {
        }
    }

    /// <summary>
    /// Sends a full TicketEntity; the entity's own serialized shape comes from its type, not from
    /// this contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveTicketEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveTicketEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Stays null after the parameterless or headers-only constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.TicketEntity TicketEntity;

        public SaveTicketEntityRequest()
        {
        }

        public SaveTicketEntityRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :

                base(soCredentials,
                        timeZone)
        {
        }
        public SaveTicketEntityRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
            ZenreTix.Services88.TicketEntity ticketEntity) :

                base(soCredentials,
                        timeZone)
        {
            // Assigns the caller's object without copying or checking it for null.
            this.TicketEntity = ticketEntity;
        }
    }

    /// <summary>
    /// The third request here with an empty body, differing from the other two only in its wrapper
    /// name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultTicketMessageEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultTicketMessageEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultTicketMessageEntityRequest()
        {
        }

        public CreateDefaultTicketMessageEntityRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :

                base(soCredentials,
                        timeZone)
        {
        }
    }

    /// <summary>
    /// Carries a TicketMessageEntity in the same single-member layout as the ticket and attachment
    /// save requests.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveTicketMessageEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveTicketMessageEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to null until it is assigned by the full constructor or directly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.TicketMessageEntity TicketMessageEntity;

        public SaveTicketMessageEntityRequest()
        {
        }

        public SaveTicketMessageEntityRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :

                base(soCredentials,
                        timeZone)
        {
        }
        public SaveTicketMessageEntityRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
            ZenreTix.Services88.TicketMessageEntity ticketMessageEntity) :

                base(soCredentials,
                        timeZone)
        {
            // The reference is kept as given, so a null argument yields a message whose body
            // member is absent or nil.
            this.TicketMessageEntity = ticketMessageEntity;
        }
    }

    /// <summary>
    /// Identifies the target by an integer AttachmentEntityId alone.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAttachmentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAttachmentEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// As a value type this defaults to 0 when the full constructor is not used, so a forgotten
        /// assignment sends 0 rather than failing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int AttachmentEntityId;

        public GetAttachmentEntityRequest()
        {
        }

        public GetAttachmentEntityRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :

                base(soCredentials,
                        timeZone)
        {
        }
        public GetAttachmentEntityRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
            int attachmentEntityId) :

                base(soCredentials,
                        timeZone)
        {
            // Sets the id as given; no range check is made, so negative values are passed through
            // unchanged.
            this.AttachmentEntityId = attachmentEntityId;
        }
    }

    /// <summary>
    /// The only request here with binary content: an integer id at Order 0 followed by the bytes at
    /// Order 1.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "UploadAttachment", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class UploadAttachmentRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int AttachmentId;

        /// <summary>
        /// Holds the entire payload in memory as one array, and it is serialized inline in the
        /// message body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public byte[] Content;

        public UploadAttachmentRequest()
        {
        }

        public UploadAttachmentRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :

                base(soCredentials,
                        timeZone)
        {
        }
        public UploadAttachmentRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
            int attachmentId,
            byte[] content) :

                base(soCredentials,
                        timeZone)
        {
            this.AttachmentId = attachmentId;
            // The array reference is stored without copying, so the caller should not change it
            // until the message has been sent.
            this.Content = content;
        }
    }

    /// <summary>
    /// Names the attachment by AttachmentId, the same field name used by the upload request, not by
    /// the AttachmentEntityId used for entity lookup.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAttachmentStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAttachmentStreamRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 if only the header constructors are used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int AttachmentId;

        public GetAttachmentStreamRequest()
        {
        }

        public GetAttachmentStreamRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :

                base(soCredentials,
                        timeZone)
        {
        }
        public GetAttachmentStreamRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
            int attachmentId) :

                base(soCredentials,
                        timeZone)
        {
            // Stores the id unchanged.
            this.AttachmentId = attachmentId;
        }
    }

    /// <summary>
    /// Asks for one ticket by integer TicketId; compare GetTickets, which takes an array.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetTicket", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetTicketRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Zero when unset, because int fields are never null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int TicketId;

        public GetTicketRequest()
        {
        }

        public GetTicketRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :

                base(soCredentials,
                        timeZone)
        {
        }
        public GetTicketRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
            int ticketId) :

                base(soCredentials,
                        timeZone)
        {
            // Assigns the caller's value directly.
            this.TicketId = ticketId;
        }
    }

    /// <summary>
    /// The batch form: a single body member holding an array of ticket ids.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetTickets", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetTicketsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An array of ints serialized as one element in Order 0; it may be null, empty or contain
        /// duplicates, and nothing here filters them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int[] TicketIds;

        public GetTicketsRequest()
        {
        }

        public GetTicketsRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :

                base(soCredentials,
                        timeZone)
        {
        }
        public GetTicketsRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
            int[] ticketIds) :

                base(soCredentials,
                        timeZone)
        {
            // Stores the caller's array by reference.
            this.TicketIds = ticketIds;
        }
    }

    /// <summary>
    /// Looks up by TicketEntityId, the same body shape as the delete, notify, attachment-list and
    /// read-status requests.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetTicketEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetTicketEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 when the headers-only constructor is used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int TicketEntityId;

        public GetTicketEntityRequest()
        {
        }

        public GetTicketEntityRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :

                base(soCredentials,
                        timeZone)
        {
        }
        public GetTicketEntityRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
            int ticketEntityId) :

                base(soCredentials,
                        timeZone)
        {
            // No validation; the value is sent as given.
            this.TicketEntityId = ticketEntityId;
        }
    }

    /// <summary>
    /// Only the wrapper name, DeleteTicketEntity, distinguishes this message from GetTicketEntity,
    /// since the body layout is identical.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteTicketEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteTicketEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An unassigned field sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int TicketEntityId;

        public DeleteTicketEntityRequest()
        {
        }

        public DeleteTicketEntityRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :

                base(soCredentials,
                        timeZone)
        {
        }
        public DeleteTicketEntityRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
            int ticketEntityId) :

                base(soCredentials,
                        timeZone)
        {
            // Stores the id directly.
            this.TicketEntityId = ticketEntityId;
        }
    }

    /// <summary>
    /// Carries just a TicketEntityId at Order 0 inside a NotifyNewTicket wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "NotifyNewTicket", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class NotifyNewTicketRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int TicketEntityId;

        public NotifyNewTicketRequest()
        {
        }

        public NotifyNewTicketRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :

                base(soCredentials,
                        timeZone)
        {
        }
        public NotifyNewTicketRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
            int ticketEntityId) :

                base(soCredentials,
                        timeZone)
        {
            // Assigns the id without checks.
            this.TicketEntityId = ticketEntityId;
        }
    }

    /// <summary>
    /// Has the same body as NotifyNewTicket, a TicketEntityId, and differs only by its wrapper
    /// name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "NotifyNewTicketMessage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class NotifyNewTicketMessageRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The field is named TicketEntityId even in this message variant, so callers set it the
        /// same way.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int TicketEntityId;

        public NotifyNewTicketMessageRequest()
        {
        }

        public NotifyNewTicketMessageRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :

                base(soCredentials,
                        timeZone)
        {
        }
        public NotifyNewTicketMessageRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
            int ticketEntityId) :

                base(soCredentials,
                        timeZone)
        {
            // Copies the int value into the field.
            this.TicketEntityId = ticketEntityId;
        }
    }

    /// <summary>
    /// Keyed by TicketEntityId, unlike the single-attachment requests, which use attachment ids.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetTicketAttachments", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetTicketAttachmentsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Zero when not assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int TicketEntityId;

        public GetTicketAttachmentsRequest()
        {
        }

        public GetTicketAttachmentsRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :

                base(soCredentials,
                        timeZone)
        {
        }
        public GetTicketAttachmentsRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
            int ticketEntityId) :

                base(soCredentials,
                        timeZone)
        {
            // Assigns the id as given.
            this.TicketEntityId = ticketEntityId;
        }
    }

    /// <summary>
    /// The only ticket request with three body members: the id, a read status and a boolean flag,
    /// in that order.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetTicketReadByOwner", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetTicketReadByOwnerRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int TicketEntityId;

        /// <summary>
        /// The enum field defaults to its zero value when not set, which is what gets sent if a
        /// caller forgets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public ZenreTix.Services88.TicketReadStatus ReadStatus;

        /// <summary>
        /// A plain bool that is false unless set, so the default message always carries false here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public bool CheckEscalating;

        public SetTicketReadByOwnerRequest()
        {
        }

        public SetTicketReadByOwnerRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :

                base(soCredentials,
                        timeZone)
        {
        }
        /// <summary>
        /// Every body member is supplied here, which avoids the defaults that the headers-only
        /// constructor leaves behind.
        /// </summary>
        public SetTicketReadByOwnerRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
            int ticketEntityId,
            ZenreTix.Services88.TicketReadStatus readStatus,
            bool checkEscalating) :

                base(soCredentials,
                        timeZone)
        {
            // Assigned in the same sequence as the Order values, although the Order attributes
            // alone decide the wire sequence.
            this.TicketEntityId = ticketEntityId;
            this.ReadStatus = readStatus;
            this.CheckEscalating = checkEscalating;
        }
    }

    /// <summary>
    /// Pairs a whole TicketEntity with a boolean, so the body holds an entity element followed by a
    /// flag.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveTicketEntityWithNotify", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveTicketEntityWithNotifyRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Named NewEntity rather than TicketEntity, so the body element name differs from
        /// SaveTicketEntity even though the type is the same.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.TicketEntity NewEntity;

        /// <summary>
        /// False by default; a caller must set it explicitly to send true.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public bool Notify;

        public SaveTicketEntityWithNotifyRequest()
        {
        }

        public SaveTicketEntityWithNotifyRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :

                base(soCredentials,
                        timeZone)
        {
        }
        public SaveTicketEntityWithNotifyRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
            ZenreTix.Services88.TicketEntity newEntity,
            bool notify) :

                base(soCredentials,
                        timeZone)
        {
            // The entity is stored by reference and the flag by value.
            this.NewEntity = newEntity;
            this.Notify = notify;
        }
    }
}
