/*
 * Carries the ticket, ticket message and attachment operations over to a TicketAgent. Each method
 * hands its request and a lambda to the inherited Execute and returns what Execute returns. When
 * the agent method yields a value, the operation puts it into the response's Response property.
 * When the agent method returns nothing, the operation uses a statement lambda that calls the
 * agent and then returns an empty response. Attachment content is the only data reshaped here: it
 * passes through TypeConversion on the way into UploadAttachment and on the way out of
 * GetAttachmentStream, and every other value travels to and from the agent unchanged.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Web service class of IWcfTicketService: each operation runs on the versioned TicketAgent.
    /// </summary>
    public class TicketService : SoWcfService<ZenreTix.Services88.TicketAgent>, IWcfTicketService
    {
        public global::ZenreTix.Services88.Wcf.WcfTicketService.CreateDefaultAttachmentEntityResponse CreateDefaultAttachmentEntity(global::ZenreTix.Services88.Wcf.WcfTicketService.CreateDefaultAttachmentEntityRequest request)
        {
            // The CreateDefault operations take no request field, and the returned entity comes
            // wholly from the agent call.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTicketService.CreateDefaultAttachmentEntityResponse { Response = agent.CreateDefaultAttachmentEntity() });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.SaveAttachmentEntityResponse SaveAttachmentEntity(global::ZenreTix.Services88.Wcf.WcfTicketService.SaveAttachmentEntityRequest request)
        {
            // The request's entity goes to the agent as is, and Response is set from the agent's
            // return value, never from the request's entity directly.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTicketService.SaveAttachmentEntityResponse { Response = agent.SaveAttachmentEntity(request.AttachmentEntity) });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.CreateDefaultTicketEntityResponse CreateDefaultTicketEntity(global::ZenreTix.Services88.Wcf.WcfTicketService.CreateDefaultTicketEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTicketService.CreateDefaultTicketEntityResponse { Response = agent.CreateDefaultTicketEntity() });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketEntityResponse SaveTicketEntity(global::ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketEntityResponse { Response = agent.SaveTicketEntity(request.TicketEntity) });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.CreateDefaultTicketMessageEntityResponse CreateDefaultTicketMessageEntity(global::ZenreTix.Services88.Wcf.WcfTicketService.CreateDefaultTicketMessageEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTicketService.CreateDefaultTicketMessageEntityResponse { Response = agent.CreateDefaultTicketMessageEntity() });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketMessageEntityResponse SaveTicketMessageEntity(global::ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketMessageEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketMessageEntityResponse { Response = agent.SaveTicketMessageEntity(request.TicketMessageEntity) });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.GetAttachmentEntityResponse GetAttachmentEntity(global::ZenreTix.Services88.Wcf.WcfTicketService.GetAttachmentEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTicketService.GetAttachmentEntityResponse { Response = agent.GetAttachmentEntity(request.AttachmentEntityId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.UploadAttachmentResponse UploadAttachment(global::ZenreTix.Services88.Wcf.WcfTicketService.UploadAttachmentRequest request)
        {
            // Content is converted with TypeConversion.ConvertToStream before the agent sees it,
            // and the converted value becomes the second argument. For example, an AttachmentId of
            // 42 leads to agent.UploadAttachment(42, converted content), then an empty
            // UploadAttachmentResponse. The conversion runs inside the lambda, so it happens only
            // when Execute invokes it.
            return Execute(request, agent => { agent.UploadAttachment(request.AttachmentId, global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToStream(request.Content)); return new global::ZenreTix.Services88.Wcf.WcfTicketService.UploadAttachmentResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.GetAttachmentStreamResponse GetAttachmentStream(global::ZenreTix.Services88.Wcf.WcfTicketService.GetAttachmentStreamRequest request)
        {
            // The agent's result is not stored directly. It first goes through
            // TypeConversion.ConvertToSerializableType, and Response carries the converted value,
            // the outgoing counterpart of the conversion in UploadAttachment.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTicketService.GetAttachmentStreamResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetAttachmentStream(request.AttachmentId)) });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.GetTicketResponse GetTicket(global::ZenreTix.Services88.Wcf.WcfTicketService.GetTicketRequest request)
        {
            // GetTicket takes one TicketId. GetTickets below passes the whole TicketIds value in
            // one agent call rather than looping over GetTicket here.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTicketService.GetTicketResponse { Response = agent.GetTicket(request.TicketId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.GetTicketsResponse GetTickets(global::ZenreTix.Services88.Wcf.WcfTicketService.GetTicketsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTicketService.GetTicketsResponse { Response = agent.GetTickets(request.TicketIds) });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.GetTicketEntityResponse GetTicketEntity(global::ZenreTix.Services88.Wcf.WcfTicketService.GetTicketEntityRequest request)
        {
            // GetTicketEntity reads TicketEntityId, the id that the delete, notify and read-status
            // operations below also use, while GetTicket reads TicketId.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTicketService.GetTicketEntityResponse { Response = agent.GetTicketEntity(request.TicketEntityId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.DeleteTicketEntityResponse DeleteTicketEntity(global::ZenreTix.Services88.Wcf.WcfTicketService.DeleteTicketEntityRequest request)
        {
            // As with the other agent calls in this class that return nothing, the delete runs
            // before the empty response is created, so a response is produced only if the agent
            // returns normally.
            return Execute(request, agent => { agent.DeleteTicketEntity(request.TicketEntityId); return new global::ZenreTix.Services88.Wcf.WcfTicketService.DeleteTicketEntityResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.NotifyNewTicketResponse NotifyNewTicket(global::ZenreTix.Services88.Wcf.WcfTicketService.NotifyNewTicketRequest request)
        {
            // NotifyNewTicket and NotifyNewTicketMessage both send the request's TicketEntityId,
            // not a message id, to their agent methods.
            return Execute(request, agent => { agent.NotifyNewTicket(request.TicketEntityId); return new global::ZenreTix.Services88.Wcf.WcfTicketService.NotifyNewTicketResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.NotifyNewTicketMessageResponse NotifyNewTicketMessage(global::ZenreTix.Services88.Wcf.WcfTicketService.NotifyNewTicketMessageRequest request)
        {
            return Execute(request, agent => { agent.NotifyNewTicketMessage(request.TicketEntityId); return new global::ZenreTix.Services88.Wcf.WcfTicketService.NotifyNewTicketMessageResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.GetTicketAttachmentsResponse GetTicketAttachments(global::ZenreTix.Services88.Wcf.WcfTicketService.GetTicketAttachmentsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTicketService.GetTicketAttachmentsResponse { Response = agent.GetTicketAttachments(request.TicketEntityId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.SetTicketReadByOwnerResponse SetTicketReadByOwner(global::ZenreTix.Services88.Wcf.WcfTicketService.SetTicketReadByOwnerRequest request)
        {
            // Three values go positionally: ticket entity id, read status, then the escalation
            // flag. Keep them aligned with the agent's parameters when either side changes.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTicketService.SetTicketReadByOwnerResponse { Response = agent.SetTicketReadByOwner(request.TicketEntityId, request.ReadStatus, request.CheckEscalating) });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketEntityWithNotifyResponse SaveTicketEntityWithNotify(global::ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketEntityWithNotifyRequest request)
        {
            // NewEntity and the Notify flag are passed together in one agent call. Saving and
            // whatever the flag selects therefore happen within that single call, not through
            // separate SaveTicketEntity and NotifyNewTicket requests.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketEntityWithNotifyResponse { Response = agent.SaveTicketEntityWithNotify(request.NewEntity, request.Notify) });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.ProcessTicketWhenReadResponse ProcessTicketWhenRead(global::ZenreTix.Services88.Wcf.WcfTicketService.ProcessTicketWhenReadRequest request)
        {
            // ProcessTicketWhenRead returns the agent's result in Response, unlike the Notify
            // operations, whose agent calls return nothing.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTicketService.ProcessTicketWhenReadResponse { Response = agent.ProcessTicketWhenRead(request.TicketEntityId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.GetTicketMessageResponse GetTicketMessage(global::ZenreTix.Services88.Wcf.WcfTicketService.GetTicketMessageRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTicketService.GetTicketMessageResponse { Response = agent.GetTicketMessage(request.TicketMessageId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.GetTicketMessageEntityResponse GetTicketMessageEntity(global::ZenreTix.Services88.Wcf.WcfTicketService.GetTicketMessageEntityRequest request)
        {
            // GetTicketMessage reads TicketMessageId while GetTicketMessageEntity reads
            // TicketMessageEntityId. Each request type names its own id field, and both ids are
            // forwarded unchanged.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTicketService.GetTicketMessageEntityResponse { Response = agent.GetTicketMessageEntity(request.TicketMessageEntityId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.DeleteTicketMessageEntityResponse DeleteTicketMessageEntity(global::ZenreTix.Services88.Wcf.WcfTicketService.DeleteTicketMessageEntityRequest request)
        {
            return Execute(request, agent => { agent.DeleteTicketMessageEntity(request.TicketMessageEntityId); return new global::ZenreTix.Services88.Wcf.WcfTicketService.DeleteTicketMessageEntityResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.SanitizeMailContentResponse SanitizeMailContent(global::ZenreTix.Services88.Wcf.WcfTicketService.SanitizeMailContentRequest request)
        {
            // SanitizeMailContent takes one Content value and SanitizeMailContents takes the
            // Contents collection, and each is answered by a single agent call.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTicketService.SanitizeMailContentResponse { Response = agent.SanitizeMailContent(request.Content) });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.SanitizeMailContentsResponse SanitizeMailContents(global::ZenreTix.Services88.Wcf.WcfTicketService.SanitizeMailContentsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTicketService.SanitizeMailContentsResponse { Response = agent.SanitizeMailContents(request.Contents) });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.Html2TextResponse Html2Text(global::ZenreTix.Services88.Wcf.WcfTicketService.Html2TextRequest request)
        {
            // Html2Text passes Content to the agent unchanged, and the agent's result comes back
            // in Response without further processing here.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTicketService.Html2TextResponse { Response = agent.Html2Text(request.Content) });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.GetAttachmentInfoResponse GetAttachmentInfo(global::ZenreTix.Services88.Wcf.WcfTicketService.GetAttachmentInfoRequest request)
        {
            // GetAttachmentInfo is keyed by TicketMessageEntityId, whereas GetAttachmentEntity and
            // GetAttachmentStream above take attachment ids.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTicketService.GetAttachmentInfoResponse { Response = agent.GetAttachmentInfo(request.TicketMessageEntityId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.AddAttachmentsResponse AddAttachments(global::ZenreTix.Services88.Wcf.WcfTicketService.AddAttachmentsRequest request)
        {
            // Both the message id and the AttachmentIds collection are forwarded as received, so
            // null or empty collections are left for the agent to handle.
            return Execute(request, agent => { agent.AddAttachments(request.TicketMessageEntityId, request.AttachmentIds); return new global::ZenreTix.Services88.Wcf.WcfTicketService.AddAttachmentsResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.SendTicketMessageResponse SendTicketMessage(global::ZenreTix.Services88.Wcf.WcfTicketService.SendTicketMessageRequest request)
        {
            // Seven request fields are passed positionally: message id, To, Cc, Bcc, Subject,
            // ReplyTemplateId and GdprSource. The address fields sit next to each other, so a
            // reorder that swaps two of them would still compile if they share a type. Keep the
            // sequence matched to the agent's parameters.
            return Execute(request, agent => { agent.SendTicketMessage(request.TicketMessageEntityId, request.To, request.Cc, request.Bcc, request.Subject, request.ReplyTemplateId, request.GdprSource); return new global::ZenreTix.Services88.Wcf.WcfTicketService.SendTicketMessageResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.SendTicketMessageSmsResponse SendTicketMessageSms(global::ZenreTix.Services88.Wcf.WcfTicketService.SendTicketMessageSmsRequest request)
        {
            // The SMS variant takes only the message id, ReplyTemplateId and Sms, in that order,
            // and like SendTicketMessage it returns an empty response.
            return Execute(request, agent => { agent.SendTicketMessageSms(request.TicketMessageEntityId, request.ReplyTemplateId, request.Sms); return new global::ZenreTix.Services88.Wcf.WcfTicketService.SendTicketMessageSmsResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.SetTicketMessageImportantResponse SetTicketMessageImportant(global::ZenreTix.Services88.Wcf.WcfTicketService.SetTicketMessageImportantRequest request)
        {
            // Reads TicketMessageId and Important, passed in that order.
            return Execute(request, agent => { agent.SetTicketMessageImportant(request.TicketMessageId, request.Important); return new global::ZenreTix.Services88.Wcf.WcfTicketService.SetTicketMessageImportantResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketMessageEntityWithNotifyResponse SaveTicketMessageEntityWithNotify(global::ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketMessageEntityWithNotifyRequest request)
        {
            // Mirrors SaveTicketEntityWithNotify for message entities: NewEntity and Notify go to
            // the agent in one call, and its result is returned in Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketMessageEntityWithNotifyResponse { Response = agent.SaveTicketMessageEntityWithNotify(request.NewEntity, request.Notify) });
        }
    }
}
