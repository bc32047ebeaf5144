/*
 * Implements IWebhookAgent by forwarding each call to the Services86 WCF webhook service through
 * the inherited Execute helper. Each method passes one lambda that copies its arguments onto the
 * request and one that calls the matching service operation. Webhook objects, webhook state
 * values, test results and the event data dictionary go through their Services86 converters on the
 * way out and back in. The proxy keeps no state of its own between calls.
 */
using System.ServiceModel;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.Services86.Converters;
using ZenreTix.Services86.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    /// <summary>
    /// The attribute arguments bind this proxy to IWebhookAgent and ServiceAgentVersion.Services86.
    /// </summary>
    [AgentRemote(typeof(IWebhookAgent), ServiceAgentVersion.Services86)]
    public class WebhookAgentWcfProxy: SoWcfClient<IWcfWebhookService>, IWebhookAgent
	{
        /// <internaleponly />
		public Webhook CreateDefaultWebhook()
		{
            // The operation takes no input, so the request lambda is empty, and the returned
            // webhook is converted back to the Webhook type.
            return WebhookConverter.FromServices86(Execute<WcfWebhookService.CreateDefaultWebhookRequest, WcfWebhookService.CreateDefaultWebhookResponse>(request =>
				{
                }, (service, request) => service.CreateDefaultWebhook(request)).Response);
        }

        /// <internaleponly />
		public Webhook SaveWebhook(Webhook webhook)
		{
            return WebhookConverter.FromServices86(Execute<WcfWebhookService.SaveWebhookRequest, WcfWebhookService.SaveWebhookResponse>(request =>
				{
					request.Webhook = WebhookConverter.ToServices86(webhook);
                }, (service, request) => service.SaveWebhook(request)).Response);
        }

        /// <internaleponly />
		public void DeleteWebhook(int webhookId)
		{
            // Only the id is sent, and the response is not read.
            Execute<WcfWebhookService.DeleteWebhookRequest, WcfWebhookService.DeleteWebhookResponse>(request =>
				{
					request.WebhookId = webhookId;
                }, (service, request) => service.DeleteWebhook(request));
        }

        /// <internaleponly />
		public Webhook GetWebhook(int webhookId)
		{
            return WebhookConverter.FromServices86(Execute<WcfWebhookService.GetWebhookRequest, WcfWebhookService.GetWebhookResponse>(request =>
				{
					request.WebhookId = webhookId;
                }, (service, request) => service.GetWebhook(request)).Response);
        }

        /// <internaleponly />
		public Webhook[] GetAllWebhooks(string nameFilter, string eventFilter, WebhookState statusFilter)
		{
            // The name and event filters are sent as given, while the WebhookState filter needs
            // WebhookStateConverter.
            return WebhookConverter.FromServices86(Execute<WcfWebhookService.GetAllWebhooksRequest, WcfWebhookService.GetAllWebhooksResponse>(request =>
				{
					request.NameFilter = nameFilter;
					request.EventFilter = eventFilter;
					request.StatusFilter = WebhookStateConverter.ToServices86(statusFilter);
                }, (service, request) => service.GetAllWebhooks(request)).Response);
        }

        /// <internaleponly />
		public WebhookResult TestWebhook(Webhook webhook)
		{
            // The result is converted by WebhookResultConverter, not WebhookConverter, because the
            // operation returns a WebhookResult.
            return WebhookResultConverter.FromServices86(Execute<WcfWebhookService.TestWebhookRequest, WcfWebhookService.TestWebhookResponse>(request =>
				{
					request.Webhook = WebhookConverter.ToServices86(webhook);
                }, (service, request) => service.TestWebhook(request)).Response);
        }

        /// <internaleponly />
		public void SignalEvent(string eventName, int primaryKey, StringObjectDictionary data)
		{
            Execute<WcfWebhookService.SignalEventRequest, WcfWebhookService.SignalEventResponse>(request =>
				{
					request.EventName = eventName;
					request.PrimaryKey = primaryKey;
					// The StringObjectDictionary payload is converted by
					// CustomConverters.ToServices86 before it is sent.
					request.Data = CustomConverters.ToServices86(data);
                }, (service, request) => service.SignalEvent(request));
        }

        /// <internaleponly />
		public string GetLastError(int webhookId)
		{
            // The Response is a plain string, so it is returned without conversion.
            return Execute<WcfWebhookService.GetLastErrorRequest, WcfWebhookService.GetLastErrorResponse>(request =>
				{
					request.WebhookId = webhookId;
                }, (service, request) => service.GetLastError(request)).Response;
        }
	}
}
