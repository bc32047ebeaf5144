/*
 * Exposes ticket, ticket message and attachment operations in Services88 types by forwarding each
 * call to InnerAgent, which AgentBase supplies. Typed arguments go through a converter's
 * FromServices88 before the call, and typed results come back through the matching ToServices88,
 * so callers never handle the inner-side types. Ids, flags, strings, string and int arrays and
 * streams are handed over untouched. The class keeps no state of its own and has no checks or
 * exception handling, so rules and failures come from InnerAgent or the converters.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88
{
    /// <summary>
    /// The generic argument of AgentBase is written with its full namespace and names the interface
    /// whose methods are called on InnerAgent below.
    /// </summary>
    public class TicketAgent : AgentBase<ZenreTix.CRM.Services.ITicketAgent>, ITicketAgent, IAgent
    {
        /// <summary>
        /// Returns a converted default from the inner agent. The adapter keeps no copy of it;
        /// SaveAttachmentEntity is the matching method that sends an entity back.
        /// </summary>
        public AttachmentEntity CreateDefaultAttachmentEntity()
        {
            return AttachmentEntityConverter.ToServices88 (InnerAgent.CreateDefaultAttachmentEntity());
        }        
        /// <summary>
        /// The nesting fixes the order: FromServices88 runs first, then the inner save, then
        /// ToServices88 on what the save returns. An exception in any step ends the call and skips
        /// the later steps.
        /// </summary>
        public AttachmentEntity SaveAttachmentEntity(AttachmentEntity attachmentEntity)
        {
            return AttachmentEntityConverter.ToServices88 (InnerAgent.SaveAttachmentEntity(AttachmentEntityConverter.FromServices88(attachmentEntity)));
        }        
        public TicketEntity CreateDefaultTicketEntity()
        {
            return TicketEntityConverter.ToServices88 (InnerAgent.CreateDefaultTicketEntity());
        }        
        public TicketEntity SaveTicketEntity(TicketEntity ticketEntity)
        {
            return TicketEntityConverter.ToServices88 (InnerAgent.SaveTicketEntity(TicketEntityConverter.FromServices88(ticketEntity)));
        }        
        public TicketMessageEntity CreateDefaultTicketMessageEntity()
        {
            return TicketMessageEntityConverter.ToServices88 (InnerAgent.CreateDefaultTicketMessageEntity());
        }        
        public TicketMessageEntity SaveTicketMessageEntity(TicketMessageEntity ticketMessageEntity)
        {
            return TicketMessageEntityConverter.ToServices88 (InnerAgent.SaveTicketMessageEntity(TicketMessageEntityConverter.FromServices88(ticketMessageEntity)));
        }        
        public AttachmentEntity GetAttachmentEntity(int attachmentEntityId)
        {
            return AttachmentEntityConverter.ToServices88 (InnerAgent.GetAttachmentEntity(attachmentEntityId));
        }        
        /// <summary>
        /// The stream reference is passed straight through. This method does not read, rewind or
        /// dispose it itself, so its position and lifetime stay with the caller.
        /// </summary>
        public void UploadAttachment(int attachmentId, System.IO.Stream content)
        {
            InnerAgent.UploadAttachment(attachmentId, content);
        }        
        /// <summary>
        /// Returns the inner agent's stream object as is, with no wrapping. Nothing here disposes
        /// it, so that is left to whoever receives it.
        /// </summary>
        public System.IO.Stream GetAttachmentStream(int attachmentId)
        {
            return InnerAgent.GetAttachmentStream(attachmentId);
        }        
        public Ticket GetTicket(int ticketId)
        {
            return TicketConverter.ToServices88 (InnerAgent.GetTicket(ticketId));
        }        
        /// <summary>
        /// The id array is forwarded unconverted, and the returned array goes through the
        /// array-taking ToServices88 of TicketConverter.
        /// </summary>
        public Ticket[] GetTickets(int[] ticketIds)
        {
            return TicketConverter.ToServices88 (InnerAgent.GetTickets(ticketIds));
        }        
        public TicketEntity GetTicketEntity(int ticketEntityId)
        {
            return TicketEntityConverter.ToServices88 (InnerAgent.GetTicketEntity(ticketEntityId));
        }        
        /// <summary>
        /// Plain forwarding by id with no return value, so an id that does not exist has whatever
        /// effect the inner agent gives it.
        /// </summary>
        public void DeleteTicketEntity(int ticketEntityId)
        {
            InnerAgent.DeleteTicketEntity(ticketEntityId);
        }        
        public void NotifyNewTicket(int ticketEntityId)
        {
            InnerAgent.NotifyNewTicket(ticketEntityId);
        }        
        public void NotifyNewTicketMessage(int ticketEntityId)
        {
            InnerAgent.NotifyNewTicketMessage(ticketEntityId);
        }        
        public AttachmentEntity[] GetTicketAttachments(int ticketEntityId)
        {
            return AttachmentEntityConverter.ToServices88 (InnerAgent.GetTicketAttachments(ticketEntityId));
        }        
        /// <summary>
        /// readStatus is the only argument with a Services88 type, so it is the only one converted.
        /// The id and the checkEscalating flag go over as given, and the returned entity is
        /// converted back.
        /// </summary>
        public TicketEntity SetTicketReadByOwner(int ticketEntityId, TicketReadStatus readStatus, bool checkEscalating)
        {
            return TicketEntityConverter.ToServices88 (InnerAgent.SetTicketReadByOwner(ticketEntityId, TicketReadStatusConverter.FromServices88(readStatus), checkEscalating));
        }        
        /// <summary>
        /// Same round trip as SaveTicketEntity, with notify forwarded unchanged. Whether anything
        /// is sent out is decided on the inner side.
        /// </summary>
        public TicketEntity SaveTicketEntityWithNotify(TicketEntity newEntity, bool notify)
        {
            return TicketEntityConverter.ToServices88 (InnerAgent.SaveTicketEntityWithNotify(TicketEntityConverter.FromServices88(newEntity), notify));
        }        
        public TicketEntity ProcessTicketWhenRead(int ticketEntityId)
        {
            return TicketEntityConverter.ToServices88 (InnerAgent.ProcessTicketWhenRead(ticketEntityId));
        }        
        public TicketMessage GetTicketMessage(int ticketMessageId)
        {
            return TicketMessageConverter.ToServices88 (InnerAgent.GetTicketMessage(ticketMessageId));
        }        
        public TicketMessageEntity GetTicketMessageEntity(int ticketMessageEntityId)
        {
            return TicketMessageEntityConverter.ToServices88 (InnerAgent.GetTicketMessageEntity(ticketMessageEntityId));
        }        
        public void DeleteTicketMessageEntity(int ticketMessageEntityId)
        {
            InnerAgent.DeleteTicketMessageEntity(ticketMessageEntityId);
        }        
        /// <summary>
        /// The content string is not changed here; what is removed or kept is decided entirely by
        /// the inner agent.
        /// </summary>
        public string SanitizeMailContent(string content)
        {
            return InnerAgent.SanitizeMailContent(content);
        }        
        /// <summary>
        /// The array goes over as a whole in one call, not element by element, and the inner
        /// agent's array is returned unchanged.
        /// </summary>
        public string[] SanitizeMailContents(string[] contents)
        {
            return InnerAgent.SanitizeMailContents(contents);
        }        
        public string Html2Text(string content)
        {
            return InnerAgent.Html2Text(content);
        }        
        /// <summary>
        /// Takes a ticket message id, while GetTicketAttachments takes a ticket id. Both return
        /// attachment arrays converted the same way.
        /// </summary>
        public AttachmentEntity[] GetAttachmentInfo(int ticketMessageEntityId)
        {
            return AttachmentEntityConverter.ToServices88 (InnerAgent.GetAttachmentInfo(ticketMessageEntityId));
        }        
        public void AddAttachments(int ticketMessageEntityId, int[] attachmentIds)
        {
            InnerAgent.AddAttachments(ticketMessageEntityId, attachmentIds);
        }        
        /// <summary>
        /// All seven arguments are forwarded in the same order with no conversion. The recipient
        /// arrays and gdprSource reach the inner agent exactly as the caller built them.
        /// </summary>
        public void SendTicketMessage(int ticketMessageEntityId, string[] to, string[] cc, string[] bcc, string subject, int replyTemplateId, string gdprSource)
        {
            InnerAgent.SendTicketMessage(ticketMessageEntityId, to, cc, bcc, subject, replyTemplateId, gdprSource);
        }        
        /// <summary>
        /// The template id comes before the sms array here, unlike the trailing position it has in
        /// SendTicketMessage, and the call keeps this order.
        /// </summary>
        public void SendTicketMessageSms(int ticketMessageEntityId, int replyTemplateId, string[] sms)
        {
            InnerAgent.SendTicketMessageSms(ticketMessageEntityId, replyTemplateId, sms);
        }        
        public void SetTicketMessageImportant(int ticketMessageId, bool important)
        {
            InnerAgent.SetTicketMessageImportant(ticketMessageId, important);
        }        
        /// <summary>
        /// Round trip like SaveTicketMessageEntity, with the notify flag passed unchanged to the
        /// inner save.
        /// </summary>
        public TicketMessageEntity SaveTicketMessageEntityWithNotify(TicketMessageEntity newEntity, bool notify)
        {
            return TicketMessageEntityConverter.ToServices88 (InnerAgent.SaveTicketMessageEntityWithNotify(TicketMessageEntityConverter.FromServices88(newEntity), notify));
        }        
    }
}
