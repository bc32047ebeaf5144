using System.IO;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Declares the agent's display name and description for tickets.
    /// </summary>
    [Reflection.Agent("Ticket Agent",
                       "Interface for the Ticket Agent. Agent used for Ticket functions")]
    public interface ITicketAgent : IAgent
    {
        /// <summary>
        /// Creates a default AttachmentEntity object
        /// </summary>
        /// <returns>The default object</returns>
        AttachmentEntity CreateDefaultAttachmentEntity();

        /// <summary>
        /// Saves a AttachmentEntity object
        /// </summary>
        /// <param name="attachmentEntity">The object to save</param>
        /// <returns>The new saved object</returns>
        AttachmentEntity SaveAttachmentEntity(AttachmentEntity attachmentEntity);

        /// <summary>
        /// Creates a default TicketEntity object
        /// </summary>
        /// <returns>The default object</returns>
        TicketEntity CreateDefaultTicketEntity();

        /// <summary>
        /// Saves a TicketEntity object, this will not send an email to the tickets associated with the
        /// queue. If you want to create a ticket we recommend you use SaveTicketEntityWithNotify
        /// </summary>
        /// <param name="ticketEntity">The object to save</param>
        /// <returns>The new saved object</returns>
        TicketEntity SaveTicketEntity(TicketEntity ticketEntity);

        /// <summary>
        /// Creates a default TicketMessageEntity object
        /// </summary>
        /// <returns>The default object</returns>
        TicketMessageEntity CreateDefaultTicketMessageEntity();

        /// <summary>
        /// Saves a TicketMessageEntity object, this will not send an email to the answerer. If you want to create a message
        /// we recommend you use SaveTicketMessageEntityWithNotify
        /// </summary>
        /// <param name="ticketMessageEntity">The object to save</param>
        /// <returns>The new saved object</returns>
        TicketMessageEntity SaveTicketMessageEntity(TicketMessageEntity ticketMessageEntity);

        /// <summary>
        /// Reads an attachment entity by id.
        /// </summary>
        AttachmentEntity GetAttachmentEntity(int attachmentEntityId);

        /// <summary>
        /// Content comes as a Stream.
        /// </summary>
        void UploadAttachment(int attachmentId, Stream content);

        /// <summary>
        /// Returns a Stream the caller reads.
        /// </summary>
        Stream GetAttachmentStream(int attachmentId);

        /// <summary>
        /// Single ticket by id.
        /// </summary>
        Ticket GetTicket(int ticketId);

        /// <summary>
        /// Batch form of GetTicket.
        /// </summary>
        Ticket[] GetTickets(int[] ticketIds);

        /// <summary>
        /// Full entity form by id.
        /// </summary>
        TicketEntity GetTicketEntity(int ticketEntityId);

        /// <summary>
        /// Deletes by ticket entity id.
        /// </summary>
        void DeleteTicketEntity(int ticketEntityId);

        /// <summary>
        /// Sends the new-ticket notice on its own, after a save without notify.
        /// </summary>
        void NotifyNewTicket(int ticketEntityId);

        /// <summary>
        /// Takes a ticket entity id.
        /// </summary>
        void NotifyNewTicketMessage(int ticketEntityId);

        /// <summary>
        /// All attachments of one ticket.
        /// </summary>
        AttachmentEntity[] GetTicketAttachments(int ticketEntityId);

        /// <summary>
        /// checkEscalating is passed along with the read status.
        /// </summary>
        TicketEntity SetTicketReadByOwner(int ticketEntityId, ZenreTix.Data.TicketReadStatus readStatus, bool checkEscalating);

        /// <summary>
        /// The notify flag decides whether recipients are notified.
        /// </summary>
        TicketEntity SaveTicketEntityWithNotify(TicketEntity newEntity, bool notify);

        /// <summary>
        /// Returns the entity after read handling.
        /// </summary>
        TicketEntity ProcessTicketWhenRead(int ticketEntityId);

        /// <summary>
        /// Single message by id.
        /// </summary>
        TicketMessage GetTicketMessage(int ticketMessageId);

        /// <summary>
        /// Full message entity by id.
        /// </summary>
        TicketMessageEntity GetTicketMessageEntity(int ticketMessageEntityId);

        /// <summary>
        /// Deletes by message entity id.
        /// </summary>
        void DeleteTicketMessageEntity(int ticketMessageEntityId);

        /// <summary>
        /// Returns the sanitized content as a new string.
        /// </summary>
        string SanitizeMailContent(string content);

        /// <summary>
        /// Batch form of SanitizeMailContent.
        /// </summary>
        string[] SanitizeMailContents(string[] contents);

        /// <summary>
        /// Converts HTML content to plain text.
        /// </summary>
        string Html2Text(string content);

        /// <summary>
        /// Gets the attachment information for a ticket message. The <see cref="AttachmentEntity.RelatedContent" />
        /// is either <see cref="RelatedContent.Mail" /> or <see cref="RelatedContent.Ticket" /> depending on the
        /// relation type of the attachment.
        /// </summary>
        /// <param name="ticketMessageEntityId">Identity of the ticket message</param>
        /// <returns>The attachment entiites of the ticket message</returns>
        AttachmentEntity[] GetAttachmentInfo(int ticketMessageEntityId);

        /// <summary>
        /// Links existing attachment ids to the message.
        /// </summary>
        void AddAttachments(int ticketMessageEntityId, int[] attachmentIds);

        /// <summary>
        /// Sends a ticket message. Note that the content can be both rich html, but can also be plain text.
        /// Recommendation is to use rich text, and in cases where you want to send plain text convert the text to
        /// rich html, by surrounding it with: "<HTML><HEAD></HEAD><BODY><FONT face=Tahoma" size=2>" <your text here> "</FONT></BODY></HTML>"
        /// </summary>
        /// <param name="ticketMessageEntityId">The identity of the ticket message entity</param>
        /// <param name="to">One or more to recipients. Recipients can be specified as an email address
        /// or as a name followed by an email address</param>
        /// <param name="cc">As with the to, but this time we cc the recipients.</param>
        /// <param name="bcc">As with the to, but this time we bcc the recipients.</param>
        /// <param name="subject">The subject of the mail message</param>
        /// <param name="replyTemplateId">Identity of the template the mail is generated from</param>
        /// <param name="gdprSource">GDPR Source that is connected to the mail activity</param>
        void SendTicketMessage(int ticketMessageEntityId, string[] to, string[] cc, string[] bcc, string subject, int replyTemplateId, string gdprSource);

        /// <summary>
        /// The sms array lists recipients; the template id is passed as for mail.
        /// </summary>
        void SendTicketMessageSms(int ticketMessageEntityId, int replyTemplateId, string[] sms);

        /// <summary>
        /// Sets the important flag directly.
        /// </summary>
        void SetTicketMessageImportant(int ticketMessageId, bool important);

        /// <summary>
        /// Save a TicketMessageEntity object. Will notify selectec if requested
        /// </summary>
        /// <param name="newEntity">Entity to save</param>
        /// <param name="notify">True to notify receipients</param>
        /// <returns>Saved entity</returns>
        TicketMessageEntity SaveTicketMessageEntityWithNotify(TicketMessageEntity newEntity, bool notify);
    }
}
