using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Declaration of Wcf web services for Webhook
    /// </summary>
    [WsdlDocumentation("Declaration of Wcf web services for Webhook")]
    [ServiceContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName = "WcfWebhookService", Name = "Webhook")]
    public interface IWcfWebhookService
    {
        /// <summary>
        /// Loading default values into a new Webhook.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.
        /// </summary>
        [WsdlDocumentation("Loading default values into a new Webhook.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        [OperationContract]
        WcfWebhookService.CreateDefaultWebhookResponse CreateDefaultWebhook(WcfWebhookService.CreateDefaultWebhookRequest request);

        /// <summary>
        /// Updates the existing Webhook or creates a new Webhook if the id parameter is empty.
        /// </summary>
        [WsdlDocumentation("Updates the existing Webhook or creates a new Webhook if the id parameter is empty.")]
        [OperationContract]
        WcfWebhookService.SaveWebhookResponse SaveWebhook(WcfWebhookService.SaveWebhookRequest request);

        /// <summary>
        /// Deletes the Webhook
        /// </summary>
        [WsdlDocumentation("Deletes the Webhook")]
        [OperationContract]
        WcfWebhookService.DeleteWebhookResponse DeleteWebhook(WcfWebhookService.DeleteWebhookRequest request);

        /// <summary>
        /// Gets a Webhook object..
        /// </summary>
        [WsdlDocumentation("Gets a Webhook object..")]
        [OperationContract]
        WcfWebhookService.GetWebhookResponse GetWebhook(WcfWebhookService.GetWebhookRequest request);

        /// <summary>
        /// Returns all webhooks, according to filter criteria
        /// </summary>
        [WsdlDocumentation("Returns all webhooks, according to filter criteria")]
        [OperationContract]
        WcfWebhookService.GetAllWebhooksResponse GetAllWebhooks(WcfWebhookService.GetAllWebhooksRequest request);

        /// <summary>
        /// Pings a webhook with a 'test' event, returns SUCCESS(true) or FAILURE(false) + the response from the webhook target.
        /// </summary>
        [WsdlDocumentation("Pings a webhook with a 'test' event, returns SUCCESS(true) or FAILURE(false) + the response from the webhook target.")]
        [OperationContract]
        WcfWebhookService.TestWebhookResponse TestWebhook(WcfWebhookService.TestWebhookRequest request);

        /// <summary>
        /// Signal webhooks that an event has occurred. All webhooks listening for the event will be notified.
        /// </summary>
        [WsdlDocumentation("Signal webhooks that an event has occurred. All webhooks listening for the event will be notified.")]
        [OperationContract]
        WcfWebhookService.SignalEventResponse SignalEvent(WcfWebhookService.SignalEventRequest request);

        /// <summary>
        /// Return the most recent error message received when calling this webhook.
        /// </summary>
        [WsdlDocumentation("Return the most recent error message received when calling this webhook.")]
        [OperationContract]
        WcfWebhookService.GetLastErrorResponse GetLastError(WcfWebhookService.GetLastErrorRequest request);
    }
}
