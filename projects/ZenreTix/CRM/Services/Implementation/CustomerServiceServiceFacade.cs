using Newtonsoft.Json;

using ZenreTix;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation;
using ZenreTix.CRM.Services.Implementation.ServiceFacades;

namespace ZenreTix.CRM.Services.Implementation
{
	[System.CodeDom.Compiler.GeneratedCode("NetServer Generator Tool", "1.0")]
	public static class CustomerServiceServiceFacade
	{
		public static ZenreTix.CRM.Services.EventData ExecuteEventHandlers(ZenreTix.CRM.Services.EventData eventData) { string serializedArguments = JsonConvert.SerializeObject(new { eventData});
return JsonConvert.DeserializeObject<ZenreTix.CRM.Services.EventData>(ServiceFacade.CallService("Facade.CustomerService.ExecuteEventHandlers", serializedArguments)); }

		public static ZenreTix.CRM.Services.Mailbox[] GetMailboxes() { string serializedArguments = JsonConvert.SerializeObject(new { });
return JsonConvert.DeserializeObject<ZenreTix.CRM.Services.Mailbox[]>(ServiceFacade.CallService("Facade.CustomerService.GetMailboxes", serializedArguments)); }

		public static ZenreTix.CRM.Services.ReplyTemplateParsed GetParsedTemplate(int replyTemplateId, int languageId, int personId, int ticketId) { string serializedArguments = JsonConvert.SerializeObject(new { replyTemplateId, languageId, personId, ticketId});
return JsonConvert.DeserializeObject<ZenreTix.CRM.Services.ReplyTemplateParsed>(ServiceFacade.CallService("Facade.CustomerService.GetParsedTemplate", serializedArguments)); }

		public static ZenreTix.CRM.Services.SmtpTestResult TestSmtpServer(string smtpUri, string from, bool useStoredPassword) { string serializedArguments = JsonConvert.SerializeObject(new { smtpUri, from, useStoredPassword});
return JsonConvert.DeserializeObject<ZenreTix.CRM.Services.SmtpTestResult>(ServiceFacade.CallService("Facade.CustomerService.TestSmtpServer", serializedArguments)); }

		public static ZenreTix.CRM.Services.TicketInfo CreateTicketFromMailData(int mailboxId, string data) { string serializedArguments = JsonConvert.SerializeObject(new { mailboxId, data});
return JsonConvert.DeserializeObject<ZenreTix.CRM.Services.TicketInfo>(ServiceFacade.CallService("Facade.CustomerService.CreateTicketFromMailData", serializedArguments)); }

		public static ZenreTix.CRM.Services.TicketInfo AddMessageFromMailData(int ticketId, string data) { string serializedArguments = JsonConvert.SerializeObject(new { ticketId, data});
return JsonConvert.DeserializeObject<ZenreTix.CRM.Services.TicketInfo>(ServiceFacade.CallService("Facade.CustomerService.AddMessageFromMailData", serializedArguments)); }

		public static ZenreTix.CRM.Services.TicketInfo[] FindTicketsByTitleOrId(string titleOrId, int maxRows) { string serializedArguments = JsonConvert.SerializeObject(new { titleOrId, maxRows});
return JsonConvert.DeserializeObject<ZenreTix.CRM.Services.TicketInfo[]>(ServiceFacade.CallService("Facade.CustomerService.FindTicketsByTitleOrId", serializedArguments)); }
	}
}
