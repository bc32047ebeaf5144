/*
 * Implements IWebhookAgent as a thin client of the Services88 WCF webhook service. Each method
 * builds its request in one delegate, calls the matching IWcfWebhookService operation in a second
 * delegate, and runs both through the inherited Execute helper. Webhooks, the status filter and
 * the event data are converted to Services88 types on the way out, and webhook results are
 * converted back from Response. The string result passes through unchanged, and the two void
 * methods do not read the reply.
 */
#pragma warning disable 1591, 0618

using c = ZenreTix.Services88.Converters.CustomConverters;

using System;
using System.ServiceModel;

using s = ZenreTix.CRM.Services;
using sp = ZenreTix.Plugins;
using m = ZenreTix.Contracts;

using sr = ZenreTix.CRM.Services.Reflection;
using us = ZenreTix.CRM.Services.Util;
using cr = ZenreTix.CRM.Rules;

using d = ZenreTix.Data;
using so = ZenreTix.CRM.Internal;
using cst = ZenreTix.CRM.Services;

using vs = ZenreTix.Services88;
using conv = ZenreTix.Services88.Converters;
using sw = ZenreTix.Services88.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// Binds this proxy to IWebhookAgent under the Services88 service agent version, matching the
    /// interface the class implements.
    /// </summary>
    [sr.AgentRemote (typeof (IWebhookAgent), sr.ServiceAgentVersion.Services88)]
public class WebhookAgentWcfProxy: SoWcfClient<sw.IWcfWebhookService>, IWebhookAgent {

    #region Interface implementation

    /// <summary>
    /// Asks the service for a new webhook with default settings; no arguments are sent, so the
    /// request delegate sets nothing.
    /// </summary>
    public Webhook CreateDefaultWebhook()
    {

        return conv.WebhookConverter.FromServices88(
            Execute<sw.WcfWebhookService.CreateDefaultWebhookRequest, sw.WcfWebhookService.CreateDefaultWebhookResponse>(
				delegate ( sw.WcfWebhookService.CreateDefaultWebhookRequest request ) {
			}, 
				delegate ( sw.IWcfWebhookService service, sw.WcfWebhookService.CreateDefaultWebhookRequest request ) {
					return service.CreateDefaultWebhook( request );
			} 
		 ).Response
		);
    }

    /// <summary>
    /// The webhook is converted to its Services88 form for sending, and the webhook in the reply is
    /// converted back and returned.
    /// </summary>
    public Webhook SaveWebhook(Webhook webhook)
    {

        return conv.WebhookConverter.FromServices88(
            Execute<sw.WcfWebhookService.SaveWebhookRequest, sw.WcfWebhookService.SaveWebhookResponse>(
				delegate ( sw.WcfWebhookService.SaveWebhookRequest request ) {
					request.Webhook = conv.WebhookConverter.ToServices88( webhook ) ;
			}, 
				delegate ( sw.IWcfWebhookService service, sw.WcfWebhookService.SaveWebhookRequest request ) {
					return service.SaveWebhook( request );
			} 
		 ).Response
		);
    }

    /// <summary>
    /// Sends only the id; the response message is not read, so the caller gets nothing back from
    /// the reply.
    /// </summary>
    public void DeleteWebhook(int webhookId)
    {

        Execute<sw.WcfWebhookService.DeleteWebhookRequest, sw.WcfWebhookService.DeleteWebhookResponse>(
				delegate ( sw.WcfWebhookService.DeleteWebhookRequest request ) {
					request.WebhookId = webhookId;
			}, 
				delegate ( sw.IWcfWebhookService service, sw.WcfWebhookService.DeleteWebhookRequest request ) {
					return service.DeleteWebhook ( request );
			} 
		 );
    }

    public Webhook GetWebhook(int webhookId)
    {

        return conv.WebhookConverter.FromServices88(
            Execute<sw.WcfWebhookService.GetWebhookRequest, sw.WcfWebhookService.GetWebhookResponse>(
				delegate ( sw.WcfWebhookService.GetWebhookRequest request ) {
					request.WebhookId = webhookId;
			}, 
				delegate ( sw.IWcfWebhookService service, sw.WcfWebhookService.GetWebhookRequest request ) {
					return service.GetWebhook( request );
			} 
		 ).Response
		);
    }

    /// <summary>
    /// All three filters go in one request. The two strings are passed as given, while statusFilter
    /// is mapped from ZenreTix.Data.WebhookState by WebhookStateConverter.
    /// </summary>
    public Webhook[] GetAllWebhooks(string nameFilter, string eventFilter, ZenreTix.Data.WebhookState statusFilter)
    {

        return conv.WebhookConverter.FromServices88(
            Execute<sw.WcfWebhookService.GetAllWebhooksRequest, sw.WcfWebhookService.GetAllWebhooksResponse>(
				delegate ( sw.WcfWebhookService.GetAllWebhooksRequest request ) {
					request.NameFilter = nameFilter;
					request.EventFilter = eventFilter;
					request.StatusFilter = conv.WebhookStateConverter.ToServices88( statusFilter ) ;
			}, 
				delegate ( sw.IWcfWebhookService service, sw.WcfWebhookService.GetAllWebhooksRequest request ) {
					return service.GetAllWebhooks( request );
			} 
		 ).Response
		);
    }

    /// <summary>
    /// Sends a webhook to the test operation without saving it here, and maps the reply with
    /// WebhookResultConverter because the result type differs from Webhook.
    /// </summary>
    public WebhookResult TestWebhook(Webhook webhook)
    {

        return conv.WebhookResultConverter.FromServices88(
            Execute<sw.WcfWebhookService.TestWebhookRequest, sw.WcfWebhookService.TestWebhookResponse>(
				delegate ( sw.WcfWebhookService.TestWebhookRequest request ) {
					request.Webhook = conv.WebhookConverter.ToServices88( webhook ) ;
			}, 
				delegate ( sw.IWcfWebhookService service, sw.WcfWebhookService.TestWebhookRequest request ) {
					return service.TestWebhook( request );
			} 
		 ).Response
		);
    }

    /// <summary>
    /// Sends an event name, a primary key and a data dictionary. The dictionary is converted by the
    /// custom converter aliased as c, the only use of that alias in this class.
    /// </summary>
    public void SignalEvent(String eventName, int primaryKey, StringObjectDictionary data)
    {

        Execute<sw.WcfWebhookService.SignalEventRequest, sw.WcfWebhookService.SignalEventResponse>(
				delegate ( sw.WcfWebhookService.SignalEventRequest request ) {
					request.EventName = eventName;
					request.PrimaryKey = primaryKey;
					request.Data = c.ToServices88( data ) ;
			}, 
				delegate ( sw.IWcfWebhookService service, sw.WcfWebhookService.SignalEventRequest request ) {
					return service.SignalEvent ( request );
			} 
		 );
    }

    /// <summary>
    /// Returns Response unchanged because the payload is already a string.
    /// </summary>
    public String GetLastError(int webhookId)
    {

        return Execute<sw.WcfWebhookService.GetLastErrorRequest, sw.WcfWebhookService.GetLastErrorResponse>(
				delegate ( sw.WcfWebhookService.GetLastErrorRequest request ) {
					request.WebhookId = webhookId;
			}, 
				delegate ( sw.IWcfWebhookService service, sw.WcfWebhookService.GetLastErrorRequest request ) {
					return service.GetLastError( request );
			} 
		 ).Response;
    }

    #endregion
}
}
#pragma warning restore 1591, 0618
