/*
 * Declares the Webhook WCF service contract. It has eight operations, and each one takes a single
 * request object and returns a single response object nested under WcfWebhookService.
 * ConfigurationName lets service configuration name the contract WcfWebhookService rather than the
 * interface's full type name.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Service contract of the Webhook web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Webhook", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfWebhookService")]
    [ZenreTix.Services88.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Webhook")]
    public interface IWcfWebhookService
    {
        /// <summary>
        /// With no OperationContract arguments, each operation's WSDL name comes from its method
        /// name and the exchange is request-reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfWebhookService.CreateDefaultWebhookResponse CreateDefaultWebhook(ZenreTix.Services88.Wcf.WcfWebhookService.CreateDefaultWebhookRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfWebhookService.SaveWebhookResponse SaveWebhook(ZenreTix.Services88.Wcf.WcfWebhookService.SaveWebhookRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfWebhookService.DeleteWebhookResponse DeleteWebhook(ZenreTix.Services88.Wcf.WcfWebhookService.DeleteWebhookRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfWebhookService.GetWebhookResponse GetWebhook(ZenreTix.Services88.Wcf.WcfWebhookService.GetWebhookRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfWebhookService.GetAllWebhooksResponse GetAllWebhooks(ZenreTix.Services88.Wcf.WcfWebhookService.GetAllWebhooksRequest request);

        /// <summary>
        /// TestWebhook and SignalEvent are ordinary request-reply operations, so the caller waits
        /// for a response or a fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfWebhookService.TestWebhookResponse TestWebhook(ZenreTix.Services88.Wcf.WcfWebhookService.TestWebhookRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfWebhookService.SignalEventResponse SignalEvent(ZenreTix.Services88.Wcf.WcfWebhookService.SignalEventRequest request);

        /// <summary>
        /// A new operation declared here also needs a matching method on every class that
        /// implements this interface.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services88.Wcf.WcfWebhookService.GetLastErrorResponse GetLastError(ZenreTix.Services88.Wcf.WcfWebhookService.GetLastErrorRequest request);
    }
}
