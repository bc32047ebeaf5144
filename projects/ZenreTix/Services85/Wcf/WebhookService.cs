/*
 * Implements IWcfWebhookService by passing each incoming request and a lambda to the inherited
 * Execute, which hands the lambda a WebhookAgent. Each lambda reads its arguments from the request
 * it captures, calls one agent method, and wraps the result in the matching response type.
 * Operations whose agent call returns a value copy it into the response's Response property.
 * DeleteWebhook and SignalEvent return an empty response object once the agent call completes.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Web service class of IWcfWebhookService: each operation runs on the versioned WebhookAgent.
    /// </summary>
    public class WebhookService : SoWcfService<ZenreTix.Services85.WebhookAgent>, IWcfWebhookService
    {
        public global::ZenreTix.Services85.Wcf.WcfWebhookService.CreateDefaultWebhookResponse CreateDefaultWebhook(global::ZenreTix.Services85.Wcf.WcfWebhookService.CreateDefaultWebhookRequest request)
        {
            // This call takes no input from the request. The request still goes to Execute, and
            // the agent's result becomes Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfWebhookService.CreateDefaultWebhookResponse { Response = agent.CreateDefaultWebhook() });
        }

        public global::ZenreTix.Services85.Wcf.WcfWebhookService.SaveWebhookResponse SaveWebhook(global::ZenreTix.Services85.Wcf.WcfWebhookService.SaveWebhookRequest request)
        {
            // The whole Webhook object from the request is passed to the agent, and its return
            // value goes back as Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfWebhookService.SaveWebhookResponse { Response = agent.SaveWebhook(request.Webhook) });
        }

        public global::ZenreTix.Services85.Wcf.WcfWebhookService.DeleteWebhookResponse DeleteWebhook(global::ZenreTix.Services85.Wcf.WcfWebhookService.DeleteWebhookRequest request)
        {
            // DeleteWebhook's return value is not used. The block lambda makes the call and then
            // builds an empty DeleteWebhookResponse, so the response is only created once the call
            // has returned.
            return Execute(request, agent => { agent.DeleteWebhook(request.WebhookId); return new global::ZenreTix.Services85.Wcf.WcfWebhookService.DeleteWebhookResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfWebhookService.GetWebhookResponse GetWebhook(global::ZenreTix.Services85.Wcf.WcfWebhookService.GetWebhookRequest request)
        {
            // Looks up a single webhook by the request's WebhookId and returns the agent's result
            // as Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfWebhookService.GetWebhookResponse { Response = agent.GetWebhook(request.WebhookId) });
        }

        public global::ZenreTix.Services85.Wcf.WcfWebhookService.GetAllWebhooksResponse GetAllWebhooks(global::ZenreTix.Services85.Wcf.WcfWebhookService.GetAllWebhooksRequest request)
        {
            // The three filters are passed positionally as name, event and status. Changing their
            // order here would feed each value into the wrong parameter of GetAllWebhooks.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfWebhookService.GetAllWebhooksResponse { Response = agent.GetAllWebhooks(request.NameFilter, request.EventFilter, request.StatusFilter) });
        }

        public global::ZenreTix.Services85.Wcf.WcfWebhookService.TestWebhookResponse TestWebhook(global::ZenreTix.Services85.Wcf.WcfWebhookService.TestWebhookRequest request)
        {
            // TestWebhook receives a full Webhook object from the request rather than an id.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfWebhookService.TestWebhookResponse { Response = agent.TestWebhook(request.Webhook) });
        }

        public global::ZenreTix.Services85.Wcf.WcfWebhookService.SignalEventResponse SignalEvent(global::ZenreTix.Services85.Wcf.WcfWebhookService.SignalEventRequest request)
        {
            // EventName, PrimaryKey and Data are forwarded in that order. An empty
            // SignalEventResponse is returned once the agent call completes.
            return Execute(request, agent => { agent.SignalEvent(request.EventName, request.PrimaryKey, request.Data); return new global::ZenreTix.Services85.Wcf.WcfWebhookService.SignalEventResponse(); });
        }

        public global::ZenreTix.Services85.Wcf.WcfWebhookService.GetLastErrorResponse GetLastError(global::ZenreTix.Services85.Wcf.WcfWebhookService.GetLastErrorRequest request)
        {
            // Fetches the agent's GetLastError result for the given WebhookId and returns it as
            // Response.
            return Execute(request, agent => new global::ZenreTix.Services85.Wcf.WcfWebhookService.GetLastErrorResponse { Response = agent.GetLastError(request.WebhookId) });
        }
    }
}
