using System;
using System.IO;

using Newtonsoft.Json;

using ZenreTix;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation;
using ZenreTix.CRM.Services.Implementation.ServiceFacades;

namespace ZenreTix.CRM.Services.Implementation
{
	[System.CodeDom.Compiler.GeneratedCode("NetServer Generator Tool", "1.0")]
	public static class TicketServiceFacade
	{
		public static ZenreTix.CRM.Services.AttachmentEntity CreateDefaultAttachmentEntity() { 
return JsonConvert.DeserializeObject<ZenreTix.CRM.Services.AttachmentEntity>(ServiceFacade.CallService("Facade.Ticket.CreateDefaultAttachmentEntity", "")); }

		public static ZenreTix.CRM.Services.AttachmentEntity SaveAttachmentEntity(ZenreTix.CRM.Services.AttachmentEntity attachmentEntity) { string serializedArguments = JsonConvert.SerializeObject(new { attachmentEntity});
return JsonConvert.DeserializeObject<ZenreTix.CRM.Services.AttachmentEntity>(ServiceFacade.CallService("Facade.Ticket.SaveAttachmentEntity", serializedArguments)); }

		public static ZenreTix.CRM.Services.AttachmentEntity GetAttachmentEntity(int attachmentEntityId) { string serializedArguments = JsonConvert.SerializeObject(new { attachmentEntityId});
return JsonConvert.DeserializeObject<ZenreTix.CRM.Services.AttachmentEntity>(ServiceFacade.CallService("Facade.Ticket.GetAttachmentEntity", serializedArguments)); }

		public static void UploadAttachment(int attachmentId, System.IO.Stream content) { 
byte[] bytes;
using (MemoryStream ms = new MemoryStream())
{
    content.CopyTo(ms);
    bytes = ms.ToArray();
}
string encoded = Convert.ToBase64String(bytes);
string serializedArguments = JsonConvert.SerializeObject(new { attachmentId, encoded });
ServiceFacade.CallService("Facade.Ticket.UploadAttachment", serializedArguments); }

		public static System.IO.Stream GetAttachmentStream(int attachmentId) { string serializedArguments = JsonConvert.SerializeObject(new { attachmentId});
var retBase64Str = ServiceFacade.CallService("Facade.Ticket.GetAttachmentStream", serializedArguments); 
var bytes = Convert.FromBase64String(retBase64Str);
MemoryStream ms = new MemoryStream(bytes);
ms.Position = 0;
return ms; }

		public static void DeleteTicketEntity(int ticketEntityId) { string serializedArguments = JsonConvert.SerializeObject(new { ticketEntityId});
ServiceFacade.CallService("Facade.Ticket.DeleteTicketEntity", serializedArguments); }

		public static void NotifyNewTicket(int ticketEntityId) { string serializedArguments = JsonConvert.SerializeObject(new { ticketEntityId});
ServiceFacade.CallService("Facade.Ticket.NotifyNewTicket", serializedArguments); }

		public static void NotifyNewTicketMessage(int ticketEntityId) { string serializedArguments = JsonConvert.SerializeObject(new { ticketEntityId});
ServiceFacade.CallService("Facade.Ticket.NotifyNewTicketMessage", serializedArguments); }

		public static void DeleteTicketMessageEntity(int ticketMessageEntityId) { string serializedArguments = JsonConvert.SerializeObject(new { ticketMessageEntityId});
ServiceFacade.CallService("Facade.Ticket.DeleteTicketMessageEntity", serializedArguments); }

		public static void AddAttachments(int ticketMessageEntityId, int[] attachmentIds) { string serializedArguments = JsonConvert.SerializeObject(new { ticketMessageEntityId, attachmentIds});
ServiceFacade.CallService("Facade.Ticket.AddAttachments", serializedArguments); }

		public static void SendTicketMessage(int ticketMessageEntityId, string[] to, string[] cc, string[] bcc, string subject, int replyTemplateId, string gdprSource) { string serializedArguments = JsonConvert.SerializeObject(new { ticketMessageEntityId, to, cc, bcc, subject, replyTemplateId, gdprSource});
ServiceFacade.CallService("Facade.Ticket.SendTicketMessage", serializedArguments); }

		public static void SendTicketMessageSms(int ticketMessageEntityId, int replyTemplateId, string[] sms) { string serializedArguments = JsonConvert.SerializeObject(new { ticketMessageEntityId, replyTemplateId, sms});
ServiceFacade.CallService("Facade.Ticket.SendTicketMessageSms", serializedArguments); }

		public static void SetTicketMessageImportant(int ticketMessageId, bool important) { string serializedArguments = JsonConvert.SerializeObject(new { ticketMessageId, important});
ServiceFacade.CallService("Facade.Ticket.SetTicketMessageImportant", serializedArguments); }
	}
}
