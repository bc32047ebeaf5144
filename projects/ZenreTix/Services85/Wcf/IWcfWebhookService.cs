/*
 * Declares the Webhook WCF contract: eight two-way operations, each sending one request message
 * and receiving one response message nested in WcfWebhookService, under the same namespace as the
 * other Services85 contracts.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the Webhook web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Webhook", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfWebhookService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Webhook")]
    public interface IWcfWebhookService
    {
        /// <summary>
        /// An OperationContractAttribute without a Name means the wire operation name is the method
        /// name, so renaming CreateDefaultWebhook or any of its siblings breaks existing clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfWebhookService.CreateDefaultWebhookResponse CreateDefaultWebhook(ZenreTix.Services85.Wcf.WcfWebhookService.CreateDefaultWebhookRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfWebhookService.SaveWebhookResponse SaveWebhook(ZenreTix.Services85.Wcf.WcfWebhookService.SaveWebhookRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfWebhookService.DeleteWebhookResponse DeleteWebhook(ZenreTix.Services85.Wcf.WcfWebhookService.DeleteWebhookRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfWebhookService.GetWebhookResponse GetWebhook(ZenreTix.Services85.Wcf.WcfWebhookService.GetWebhookRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfWebhookService.GetAllWebhooksResponse GetAllWebhooks(ZenreTix.Services85.Wcf.WcfWebhookService.GetAllWebhooksRequest request);

        /// <summary>
        /// TestWebhook and SignalEvent are request-response like the rest; neither is marked
        /// IsOneWay, so the caller blocks until its response message arrives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfWebhookService.TestWebhookResponse TestWebhook(ZenreTix.Services85.Wcf.WcfWebhookService.TestWebhookRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfWebhookService.SignalEventResponse SignalEvent(ZenreTix.Services85.Wcf.WcfWebhookService.SignalEventRequest request);

        /// <summary>
        /// GetLastError takes a dedicated request message like every other operation here, so even
        /// a call with no inputs still sends a GetLastErrorRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfWebhookService.GetLastErrorResponse GetLastError(ZenreTix.Services85.Wcf.WcfWebhookService.GetLastErrorRequest request);
    }
}
