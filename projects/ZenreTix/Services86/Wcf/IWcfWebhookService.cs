/*
 * Declares the eight request-reply operations of the Webhook web service. Each operation takes one
 * request message and returns one response message, and both message types are nested in
 * WcfWebhookService.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the Webhook web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Webhook", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfWebhookService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Webhook")]
    public interface IWcfWebhookService
    {
        /// <summary>
        /// OperationContract with no arguments keeps the WCF defaults: the operation is published
        /// under the method name and is not one-way, so the caller waits for a response.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfWebhookService.CreateDefaultWebhookResponse CreateDefaultWebhook(ZenreTix.Services86.Wcf.WcfWebhookService.CreateDefaultWebhookRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfWebhookService.SaveWebhookResponse SaveWebhook(ZenreTix.Services86.Wcf.WcfWebhookService.SaveWebhookRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfWebhookService.DeleteWebhookResponse DeleteWebhook(ZenreTix.Services86.Wcf.WcfWebhookService.DeleteWebhookRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfWebhookService.GetWebhookResponse GetWebhook(ZenreTix.Services86.Wcf.WcfWebhookService.GetWebhookRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfWebhookService.GetAllWebhooksResponse GetAllWebhooks(ZenreTix.Services86.Wcf.WcfWebhookService.GetAllWebhooksRequest request);

        /// <summary>
        /// TestWebhook has its own request and response pair, separate from SaveWebhook's.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfWebhookService.TestWebhookResponse TestWebhook(ZenreTix.Services86.Wcf.WcfWebhookService.TestWebhookRequest request);

        /// <summary>
        /// SignalEvent is request-reply like the others, so the caller blocks until its response
        /// message arrives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfWebhookService.SignalEventResponse SignalEvent(ZenreTix.Services86.Wcf.WcfWebhookService.SignalEventRequest request);

        /// <summary>
        /// GetLastError is called like every other operation here. Nothing in this contract ties it
        /// to an earlier call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfWebhookService.GetLastErrorResponse GetLastError(ZenreTix.Services86.Wcf.WcfWebhookService.GetLastErrorRequest request);
    }
}
