/*
 * Implements the ticket agent over a WCF client for the Services87 contract, forwarding ticket,
 * ticket message and mail-sanitizing calls to IWcfTicketService. Each forwarded call gives the
 * inherited Execute a lambda that fills the typed request and a lambda that invokes the matching
 * service operation. Outgoing entities are mapped to their Services87 wire form with a converter's
 * ToServices87. Incoming Response values are mapped back to CRM types with FromServices87, while
 * plain strings and string arrays are returned as they arrive.
 */
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.Services87.Converters;
using ZenreTix.Services87.Wcf;
using System;
using System.IO;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    /// <summary>
    /// Tags the class as the ITicketAgent implementation for the Services87 service agent version.
    /// </summary>
    [AgentRemote(typeof(ITicketAgent), ServiceAgentVersion.Services87)]
    public class TicketAgentWcfProxy : SoWcfClient<IWcfTicketService>, ITicketAgent
    {
        public TicketEntity CreateDefaultTicketEntity()
        {
            // The default ticket is built by the service, not locally; the request is empty and
            // the returned wire entity is converted with TicketEntityConverter.
            return TicketEntityConverter.FromServices87(Execute((WcfTicketService.CreateDefaultTicketEntityRequest request) =>
            {
            }, (IWcfTicketService service, WcfTicketService.CreateDefaultTicketEntityRequest request) =>
            {
                return service.CreateDefaultTicketEntity(request);
            }).Response);
        }

        public TicketEntity SaveTicketEntity(TicketEntity ticketEntity)
        {
            return TicketEntityConverter.FromServices87(Execute((WcfTicketService.SaveTicketEntityRequest request) =>
            {
                // The entity is converted to the wire form before it is sent, because the request
                // field holds the Services87 type rather than the CRM TicketEntity.
                request.TicketEntity = TicketEntityConverter.ToServices87(ticketEntity);
            }, (IWcfTicketService service, WcfTicketService.SaveTicketEntityRequest request) =>
            {
                // The caller gets the entity rebuilt from the service response, not the instance
                // passed in, so values assigned during the save appear only in the returned
                // object.
                return service.SaveTicketEntity(request);
            }).Response);
        }

        public TicketMessageEntity CreateDefaultTicketMessageEntity()
        {
            // The default message entity also comes from the service, with an empty request, and
            // is converted with TicketMessageEntityConverter.
            return TicketMessageEntityConverter.FromServices87(Execute((WcfTicketService.CreateDefaultTicketMessageEntityRequest request) =>
            {
            }, (IWcfTicketService service, WcfTicketService.CreateDefaultTicketMessageEntityRequest request) =>
            {
                return service.CreateDefaultTicketMessageEntity(request);
            }).Response);
        }

        public TicketMessageEntity SaveTicketMessageEntity(TicketMessageEntity ticketMessageEntity)
        {
            return TicketMessageEntityConverter.FromServices87(Execute((WcfTicketService.SaveTicketMessageEntityRequest request) =>
            {
                // The message entity goes through the same conversion as tickets: CRM type to wire
                // form on the way out and back again from Response.
                request.TicketMessageEntity = TicketMessageEntityConverter.ToServices87(ticketMessageEntity);
            }, (IWcfTicketService service, WcfTicketService.SaveTicketMessageEntityRequest request) =>
            {
                return service.SaveTicketMessageEntity(request);
            }).Response);
        }


        public TicketEntity GetTicketEntity(int ticketEntityId)
        {
            return TicketEntityConverter.FromServices87(Execute((WcfTicketService.GetTicketEntityRequest request) =>
            {
                // The id is passed unchanged and the returned wire entity is converted to a CRM
                // TicketEntity before it reaches the caller.
                request.TicketEntityId = ticketEntityId;
            }, (IWcfTicketService service, WcfTicketService.GetTicketEntityRequest request) =>
            {
                return service.GetTicketEntity(request);
            }).Response);
        }

        public void DeleteTicketEntity(int ticketEntityId)
        {
            // The result of Execute is discarded and no Response is read, since the method returns
            // nothing to the caller.
            Execute((WcfTicketService.DeleteTicketEntityRequest request) =>
            {
                request.TicketEntityId = ticketEntityId;
            }, (IWcfTicketService service, WcfTicketService.DeleteTicketEntityRequest request) =>
            {
                return service.DeleteTicketEntity(request);
            });
        }

        public TicketMessageEntity GetTicketMessageEntity(int ticketMessageEntityId)
        {
            // The lookup uses the message entity id and converts the returned wire entity with
            // TicketMessageEntityConverter.
            return TicketMessageEntityConverter.FromServices87(Execute((WcfTicketService.GetTicketMessageEntityRequest request) =>
            {
                request.TicketMessageEntityId = ticketMessageEntityId;
            }, (IWcfTicketService service, WcfTicketService.GetTicketMessageEntityRequest request) =>
            {
                return service.GetTicketMessageEntity(request);
            }).Response);
        }

        public void DeleteTicketMessageEntity(int ticketMessageEntityId)
        {
            // As with ticket deletion, only the request is filled and the result of Execute is
            // ignored.
            Execute((WcfTicketService.DeleteTicketMessageEntityRequest request) =>
            {
                request.TicketMessageEntityId = ticketMessageEntityId;
            }, (IWcfTicketService service, WcfTicketService.DeleteTicketMessageEntityRequest request) =>
            {
                return service.DeleteTicketMessageEntity(request);
            });
        }

        public string SanitizeMailContent(string content)
        {
            // Sanitizing runs on the service side; the string in Response is returned as received,
            // without conversion.
            return Execute((WcfTicketService.SanitizeMailContentRequest request) =>
            {
                request.Content = content;
            }, (IWcfTicketService service, WcfTicketService.SanitizeMailContentRequest request) =>
            {
                return service.SanitizeMailContent(request);
            }).Response;
        }

        public string[] SanitizeMailContents(string[] contents)
        {
            // The whole array goes out in one request, and the returned array is handed back
            // directly to the caller.
            return Execute((WcfTicketService.SanitizeMailContentsRequest request) =>
            {
                request.Contents = contents;
            }, (IWcfTicketService service, WcfTicketService.SanitizeMailContentsRequest request) =>
            {
                return service.SanitizeMailContents(request);
            }).Response;
        }

        public Ticket GetTicket(int ticketId)
        {
            // The Ticket read model has its own converter, TicketConverter, which is separate from
            // the one used for TicketEntity.
            return TicketConverter.FromServices87(Execute((WcfTicketService.GetTicketRequest request) =>
            {
                request.TicketId = ticketId;
            }, (IWcfTicketService service, WcfTicketService.GetTicketRequest request) =>
            {
                return service.GetTicket(request);
            }).Response);
        }

        public TicketMessage GetTicketMessage(int ticketMessageId)
        {
            // The TicketMessage read model is converted with TicketMessageConverter, not with the
            // converter used for message entities.
            return TicketMessageConverter.FromServices87(Execute((WcfTicketService.GetTicketMessageRequest request) =>
            {
                request.TicketMessageId = ticketMessageId;
            }, (IWcfTicketService service, WcfTicketService.GetTicketMessageRequest request) =>
            {
                return service.GetTicketMessage(request);
            }).Response);
        }

        public AttachmentEntity CreateDefaultAttachmentEntity()
        {
            throw new NotImplementedException();
        }

        public AttachmentEntity SaveAttachmentEntity(AttachmentEntity attachmentEntity)
        {
            throw new NotImplementedException();
        }

        public AttachmentEntity GetAttachmentEntity(int attachmentEntityId)
        {
            throw new NotImplementedException();
        }

        public void UploadAttachment(int attachmentId, Stream content)
        {
            throw new NotImplementedException();
        }

        public Stream GetAttachmentStream(int attachmentId)
        {
            throw new NotImplementedException();
        }

        public Ticket[] GetTickets(int[] ticketIds)
        {
            throw new NotImplementedException();
        }

        public void NotifyNewTicket(int ticketEntityId)
        {
            throw new NotImplementedException();
        }

        public void NotifyNewTicketMessage(int ticketEntityId)
        {
            throw new NotImplementedException();
        }

        public AttachmentEntity[] GetTicketAttachments(int ticketEntityId)
        {
            throw new NotImplementedException();
        }

        public TicketEntity SetTicketReadByOwner(int ticketEntityId, TicketReadStatus readStatus, bool checkEscalating)
        {
            throw new NotImplementedException();
        }

        public TicketEntity SaveTicketEntityWithNotify(TicketEntity newEntity, bool notify)
        {
            throw new NotImplementedException();
        }

        public TicketEntity ProcessTicketWhenRead(int ticketEntityId)
        {
            throw new NotImplementedException();
        }

        public string Html2Text(string content)
        {
            throw new NotImplementedException();
        }

        public AttachmentEntity[] GetAttachmentInfo(int ticketMessageEntityId)
        {
            throw new NotImplementedException();
        }

        public void AddAttachments(int ticketMessageEntityId, int[] attachmentIds)
        {
            throw new NotImplementedException();
        }

        public void SendTicketMessage(int ticketMessageEntityId, string[] to, string[] cc, string[] bcc, string subject, int replyTemplateId, string gdprSource)
        {
            throw new NotImplementedException();
        }

        public void SendTicketMessageSms(int ticketMessageEntityId, int replyTemplateId, string[] sms)
        {
            throw new NotImplementedException();
        }

        public void SetTicketMessageImportant(int ticketMessageId, bool important)
        {
            throw new NotImplementedException();
        }

        public TicketMessageEntity SaveTicketMessageEntityWithNotify(TicketMessageEntity newEntity, bool notify)
        {
            throw new NotImplementedException();
        }
    }
}
