/*
 * Adapts the ITicketAgent interface onto a Services88 WCF ticket service, so callers work with
 * CRM.Services types while the calls use Services88 request and response types. Every method
 * follows one pattern: it passes the inherited Execute two anonymous delegates. The first copies
 * the method's arguments onto the typed request object that Execute supplies, and the second
 * invokes the matching IWcfTicketService operation with that request. Where a value comes back,
 * the Response of the result is read and mapped to a CRM.Services type by a converter's
 * FromServices88 overload, while outgoing entities and enums go through the same converters'
 * ToServices88. The class declares no fields, so each call carries its data only in its own
 * request object.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.PrivoFenDef;
using ZenreTix.CRM.Mail;
using ZenreTix.Services88.Converters;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Services88;
using System.IO;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services88 {
    /// <summary>
    /// Tags the proxy with the interface it implements and the Services88 version value, pairing
    /// this class with ITicketAgent for that version.
    /// </summary>
    [AgentRemote(typeof(ITicketAgent), ServiceAgentVersion.Services88)]
    public class TicketAgentWcfProxy : ZenreTix.CRM.Services.WcfProxy.Services88.SoWcfClient<ZenreTix.Services88.Wcf.IWcfTicketService>, ITicketAgent {
        /// <summary>
        /// Sends an empty request: the fill delegate has no body, so the service gets the request
        /// exactly as Execute supplies it, and the returned attachment entity is mapped back to the
        /// CRM type.
        /// </summary>
        public CRM.Services.AttachmentEntity CreateDefaultAttachmentEntity() {
            // Execute runs inside the converter call, so FromServices88 sees only the Response of
            // the returned message; if Execute throws, no conversion takes place.
            return AttachmentEntityConverter.FromServices88(this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.CreateDefaultAttachmentEntityRequest request) {
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.CreateDefaultAttachmentEntityRequest request) {
                return service.CreateDefaultAttachmentEntity(request);
            }).Response);
        }
        /// <summary>
        /// Round trip for saving: the caller's entity is converted to its Services88 form inside
        /// the fill delegate, and the value returned is built from the service's reply, not from
        /// the argument.
        /// </summary>
        public CRM.Services.AttachmentEntity SaveAttachmentEntity(CRM.Services.AttachmentEntity attachmentEntity) {
            return AttachmentEntityConverter.FromServices88(this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.SaveAttachmentEntityRequest request) {
                // The conversion sits inside the delegate, so it runs only when Execute invokes
                // the delegate, not when SaveAttachmentEntity is entered.
                request.AttachmentEntity = AttachmentEntityConverter.ToServices88(attachmentEntity);
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.SaveAttachmentEntityRequest request) {
                return service.SaveAttachmentEntity(request);
            }).Response);
        }
        /// <summary>
        /// Same empty-request shape as CreateDefaultAttachmentEntity, but the reply is mapped with
        /// TicketEntityConverter.
        /// </summary>
        public CRM.Services.TicketEntity CreateDefaultTicketEntity() {
            return TicketEntityConverter.FromServices88(this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.CreateDefaultTicketEntityRequest request) {
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.CreateDefaultTicketEntityRequest request) {
                return service.CreateDefaultTicketEntity(request);
            }).Response);
        }
        /// <summary>
        /// The returned entity is built from the service's reply, so callers should take fields the
        /// service sets during the save from the result rather than from ticketEntity.
        /// </summary>
        public CRM.Services.TicketEntity SaveTicketEntity(CRM.Services.TicketEntity ticketEntity) {
            return TicketEntityConverter.FromServices88(this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketEntityRequest request) {
                request.TicketEntity = TicketEntityConverter.ToServices88(ticketEntity);
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketEntityRequest request) {
                return service.SaveTicketEntity(request);
            }).Response);
        }
        /// <summary>
        /// Empty request again; the reply is mapped with TicketMessageEntityConverter.
        /// </summary>
        public CRM.Services.TicketMessageEntity CreateDefaultTicketMessageEntity() {
            return TicketMessageEntityConverter.FromServices88(this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.CreateDefaultTicketMessageEntityRequest request) {
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.CreateDefaultTicketMessageEntityRequest request) {
                return service.CreateDefaultTicketMessageEntity(request);
            }).Response);
        }
        /// <summary>
        /// The same converter handles both the outgoing entity and the saved one that comes back,
        /// so both of its directions must stay in step when fields are added.
        /// </summary>
        public CRM.Services.TicketMessageEntity SaveTicketMessageEntity(CRM.Services.TicketMessageEntity ticketMessageEntity) {
            return TicketMessageEntityConverter.FromServices88(this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketMessageEntityRequest request) {
                request.TicketMessageEntity = TicketMessageEntityConverter.ToServices88(ticketMessageEntity);
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketMessageEntityRequest request) {
                return service.SaveTicketMessageEntity(request);
            }).Response);
        }
        /// <summary>
        /// The id is copied to the request unchanged; nothing here checks for zero or negative ids,
        /// so such values reach the service as they are.
        /// </summary>
        public CRM.Services.AttachmentEntity GetAttachmentEntity(int attachmentEntityId) {
            return AttachmentEntityConverter.FromServices88(this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.GetAttachmentEntityRequest request) {
                request.AttachmentEntityId = attachmentEntityId;
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.GetAttachmentEntityRequest request) {
                return service.GetAttachmentEntity(request);
            }).Response);
        }
        /// <summary>
        /// Returns nothing: the result of Execute is discarded, so whatever the service sends back
        /// is never seen by the caller.
        /// </summary>
        public void UploadAttachment(int attachmentId, System.IO.Stream content) {
            this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.UploadAttachmentRequest request) {
                request.AttachmentId = attachmentId;
                // The whole stream is turned into a Base64 string before the call, so the
                // attachment travels as text, with every 3 bytes becoming 4 characters. For
                // example, a 3 MB file becomes about 4 MB of text held in memory in one string.
                request.Content = ZenreTix.CRM.Services.Util.TypeConversion.ConvertToBase64String(content);
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.UploadAttachmentRequest request) {
                return service.UploadAttachment(request);
            });
        }
        /// <summary>
        /// Mirror of UploadAttachment: the reply's Response is handed to ConvertToStream, and the
        /// caller receives the Stream that it makes.
        /// </summary>
        public System.IO.Stream GetAttachmentStream(int attachmentId) {
            return ZenreTix.CRM.Services.Util.TypeConversion.ConvertToStream(this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.GetAttachmentStreamRequest request) {
                request.AttachmentId = attachmentId;
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.GetAttachmentStreamRequest request) {
                return service.GetAttachmentStream(request);
            }).Response);
        }
        /// <summary>
        /// Reads a single Ticket, not a TicketEntity; TicketConverter maps the reply.
        /// </summary>
        public CRM.Services.Ticket GetTicket(int ticketId) {
            return TicketConverter.FromServices88(this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.GetTicketRequest request) {
                request.TicketId = ticketId;
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.GetTicketRequest request) {
                return service.GetTicket(request);
            }).Response);
        }
        /// <summary>
        /// The id array is passed as is, and the reply array is mapped by an array overload of
        /// TicketConverter.FromServices88. For ticketIds {5, 7}, the service receives that same
        /// array reference in TicketIds.
        /// </summary>
        public CRM.Services.Ticket[] GetTickets(int[] ticketIds) {
            return TicketConverter.FromServices88(this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.GetTicketsRequest request) {
                request.TicketIds = ticketIds;
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.GetTicketsRequest request) {
                return service.GetTickets(request);
            }).Response);
        }
        /// <summary>
        /// Fetches by ticket entity id and maps the reply with TicketEntityConverter, the same
        /// converter the save and create methods use.
        /// </summary>
        public CRM.Services.TicketEntity GetTicketEntity(int ticketEntityId) {
            return TicketEntityConverter.FromServices88(this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.GetTicketEntityRequest request) {
                request.TicketEntityId = ticketEntityId;
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.GetTicketEntityRequest request) {
                return service.GetTicketEntity(request);
            }).Response);
        }
        /// <summary>
        /// Only the id is sent, and the reply is discarded like the other void methods.
        /// </summary>
        public void DeleteTicketEntity(int ticketEntityId) {
            this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.DeleteTicketEntityRequest request) {
                request.TicketEntityId = ticketEntityId;
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.DeleteTicketEntityRequest request) {
                return service.DeleteTicketEntity(request);
            });
        }
        /// <summary>
        /// Only the ticket entity id is sent; no entity data goes with it, and the reply is
        /// ignored.
        /// </summary>
        public void NotifyNewTicket(int ticketEntityId) {
            this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.NotifyNewTicketRequest request) {
                request.TicketEntityId = ticketEntityId;
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.NotifyNewTicketRequest request) {
                return service.NotifyNewTicket(request);
            });
        }
        /// <summary>
        /// Takes a ticket entity id, not a message id, and sends it as TicketEntityId.
        /// </summary>
        public void NotifyNewTicketMessage(int ticketEntityId) {
            this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.NotifyNewTicketMessageRequest request) {
                request.TicketEntityId = ticketEntityId;
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.NotifyNewTicketMessageRequest request) {
                return service.NotifyNewTicketMessage(request);
            });
        }
        /// <summary>
        /// Lists attachments by ticket entity id and maps the reply with the array overload of
        /// AttachmentEntityConverter.
        /// </summary>
        public CRM.Services.AttachmentEntity[] GetTicketAttachments(int ticketEntityId) {
            return AttachmentEntityConverter.FromServices88(this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.GetTicketAttachmentsRequest request) {
                request.TicketEntityId = ticketEntityId;
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.GetTicketAttachmentsRequest request) {
                return service.GetTicketAttachments(request);
            }).Response);
        }
        /// <summary>
        /// Combines three inputs in one request. readStatus is the only argument that needs
        /// conversion, through TicketReadStatusConverter, because the request holds the Services88
        /// form of the status.
        /// </summary>
        public CRM.Services.TicketEntity SetTicketReadByOwner(int ticketEntityId, ZenreTix.Data.TicketReadStatus readStatus, bool checkEscalating) {
            return TicketEntityConverter.FromServices88(this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.SetTicketReadByOwnerRequest request) {
                request.TicketEntityId = ticketEntityId;
                // The enum is converted inside the delegate with the other assignments, so a value
                // the converter cannot map fails during Execute, before the service call.
                request.ReadStatus = TicketReadStatusConverter.ToServices88(readStatus);
                request.CheckEscalating = checkEscalating;
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.SetTicketReadByOwnerRequest request) {
                return service.SetTicketReadByOwner(request);
            }).Response);
        }
        /// <summary>
        /// Unlike SaveTicketEntity, the request names the entity NewEntity and carries a Notify
        /// flag beside it; the reply is mapped back with TicketEntityConverter.
        /// </summary>
        public CRM.Services.TicketEntity SaveTicketEntityWithNotify(CRM.Services.TicketEntity newEntity, bool notify) {
            return TicketEntityConverter.FromServices88(this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketEntityWithNotifyRequest request) {
                request.NewEntity = TicketEntityConverter.ToServices88(newEntity);
                request.Notify = notify;
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketEntityWithNotifyRequest request) {
                return service.SaveTicketEntityWithNotify(request);
            }).Response);
        }
        /// <summary>
        /// Sends only the id and returns the ticket entity as mapped from the service's reply.
        /// </summary>
        public CRM.Services.TicketEntity ProcessTicketWhenRead(int ticketEntityId) {
            return TicketEntityConverter.FromServices88(this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.ProcessTicketWhenReadRequest request) {
                request.TicketEntityId = ticketEntityId;
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.ProcessTicketWhenReadRequest request) {
                return service.ProcessTicketWhenRead(request);
            }).Response);
        }
        /// <summary>
        /// Maps with TicketMessageConverter, which differs from the TicketMessageEntityConverter
        /// used by the entity methods.
        /// </summary>
        public CRM.Services.TicketMessage GetTicketMessage(int ticketMessageId) {
            return TicketMessageConverter.FromServices88(this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.GetTicketMessageRequest request) {
                request.TicketMessageId = ticketMessageId;
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.GetTicketMessageRequest request) {
                return service.GetTicketMessage(request);
            }).Response);
        }
        /// <summary>
        /// Fetches by ticket message entity id and maps the reply with
        /// TicketMessageEntityConverter.
        /// </summary>
        public CRM.Services.TicketMessageEntity GetTicketMessageEntity(int ticketMessageEntityId) {
            return TicketMessageEntityConverter.FromServices88(this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.GetTicketMessageEntityRequest request) {
                request.TicketMessageEntityId = ticketMessageEntityId;
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.GetTicketMessageEntityRequest request) {
                return service.GetTicketMessageEntity(request);
            }).Response);
        }
        /// <summary>
        /// Deletes by message entity id; the reply is discarded.
        /// </summary>
        public void DeleteTicketMessageEntity(int ticketMessageEntityId) {
            this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.DeleteTicketMessageEntityRequest request) {
                request.TicketMessageEntityId = ticketMessageEntityId;
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.DeleteTicketMessageEntityRequest request) {
                return service.DeleteTicketMessageEntity(request);
            });
        }
        /// <summary>
        /// String results need no converter: Response is returned directly, so a null Response
        /// becomes a null return.
        /// </summary>
        public string SanitizeMailContent(string content) {
            return this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.SanitizeMailContentRequest request) {
                request.Content = content;
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.SanitizeMailContentRequest request) {
                return service.SanitizeMailContent(request);
            }).Response;
        }
        /// <summary>
        /// Array in and array out with no conversion either way; the contents array reference goes
        /// into the request unchanged.
        /// </summary>
        public string[] SanitizeMailContents(string[] contents) {
            return this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.SanitizeMailContentsRequest request) {
                request.Contents = contents;
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.SanitizeMailContentsRequest request) {
                return service.SanitizeMailContents(request);
            }).Response;
        }
        /// <summary>
        /// Same direct string pattern as SanitizeMailContent, with content passed through
        /// unchanged.
        /// </summary>
        public string Html2Text(string content) {
            return this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.Html2TextRequest request) {
                request.Content = content;
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.Html2TextRequest request) {
                return service.Html2Text(request);
            }).Response;
        }
        /// <summary>
        /// Keyed by ticket message entity id, unlike GetTicketAttachments, which takes a ticket
        /// entity id; both map the reply with AttachmentEntityConverter.
        /// </summary>
        public CRM.Services.AttachmentEntity[] GetAttachmentInfo(int ticketMessageEntityId) {
            return AttachmentEntityConverter.FromServices88(this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.GetAttachmentInfoRequest request) {
                request.TicketMessageEntityId = ticketMessageEntityId;
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.GetAttachmentInfoRequest request) {
                return service.GetAttachmentInfo(request);
            }).Response);
        }
        /// <summary>
        /// Links existing attachment ids to a message entity. The ids array is passed through with
        /// no check here for null, empty or duplicate entries.
        /// </summary>
        public void AddAttachments(int ticketMessageEntityId, int[] attachmentIds) {
            this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.AddAttachmentsRequest request) {
                request.TicketMessageEntityId = ticketMessageEntityId;
                request.AttachmentIds = attachmentIds;
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.AddAttachmentsRequest request) {
                return service.AddAttachments(request);
            });
        }
        /// <summary>
        /// Copies all seven arguments onto the request one for one; the address arrays, subject and
        /// gdprSource are sent with no conversion or validation here.
        /// </summary>
        public void SendTicketMessage(int ticketMessageEntityId, string[] to, string[] cc, string[] bcc, string subject, int replyTemplateId, string gdprSource) {
            this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.SendTicketMessageRequest request) {
                request.TicketMessageEntityId = ticketMessageEntityId;
                request.To = to;
                request.Cc = cc;
                request.Bcc = bcc;
                request.Subject = subject;
                request.ReplyTemplateId = replyTemplateId;
                request.GdprSource = gdprSource;
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.SendTicketMessageRequest request) {
                return service.SendTicketMessage(request);
            });
        }
        /// <summary>
        /// The sms array goes unconverted into Sms, alongside the message entity id and the
        /// template id.
        /// </summary>
        public void SendTicketMessageSms(int ticketMessageEntityId, int replyTemplateId, string[] sms) {
            this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.SendTicketMessageSmsRequest request) {
                request.TicketMessageEntityId = ticketMessageEntityId;
                request.ReplyTemplateId = replyTemplateId;
                request.Sms = sms;
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.SendTicketMessageSmsRequest request) {
                return service.SendTicketMessageSms(request);
            });
        }
        /// <summary>
        /// Keyed by ticket message id, not message entity id; only the id and the flag are sent.
        /// </summary>
        public void SetTicketMessageImportant(int ticketMessageId, bool important) {
            this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.SetTicketMessageImportantRequest request) {
                request.TicketMessageId = ticketMessageId;
                request.Important = important;
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.SetTicketMessageImportantRequest request) {
                return service.SetTicketMessageImportant(request);
            });
        }
        /// <summary>
        /// Message counterpart of SaveTicketEntityWithNotify: NewEntity and Notify are filled, and
        /// the saved message entity is mapped back with the same converter used outbound.
        /// </summary>
        public CRM.Services.TicketMessageEntity SaveTicketMessageEntityWithNotify(CRM.Services.TicketMessageEntity newEntity, bool notify) {
            return TicketMessageEntityConverter.FromServices88(this.Execute(delegate(ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketMessageEntityWithNotifyRequest request) {
                request.NewEntity = TicketMessageEntityConverter.ToServices88(newEntity);
                request.Notify = notify;
            }, delegate(ZenreTix.Services88.Wcf.IWcfTicketService service, ZenreTix.Services88.Wcf.WcfTicketService.SaveTicketMessageEntityWithNotifyRequest request) {
                return service.SaveTicketMessageEntityWithNotify(request);
            }).Response);
        }
    }
}
