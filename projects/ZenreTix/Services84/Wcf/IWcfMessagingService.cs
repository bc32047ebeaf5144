/*
 * Declares the WCF service contract for messaging: queuing a new message, sending arrays of
 * messages with or without a given configuration, reading and setting delivery status, and listing
 * plugins. Every operation takes a single request object and returns a response object qualified
 * by WcfMessagingService and named after the operation.
 */
namespace ZenreTix.Services84.Wcf {
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using ZenreTix;
    using ZenreTix.CRM.Services;
    
    [System.ServiceModel.ServiceContractAttribute(Name="Messaging", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfMessagingService")]
    [WsdlDocumentationAttribute(@"Declaration of Wcf web services for Messaging")]
    public interface IWcfMessagingService {
        
        /// <summary>
        /// No operation in this contract is marked one-way, so even CreateMessage and the send
        /// calls block until the service replies.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Create a new message and insert it in the message queue. (inbox)")]
        WcfMessagingService.CreateMessageResponse CreateMessage(WcfMessagingService.CreateMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get delivery status")]
        WcfMessagingService.GetDeliveryStatusResponse GetDeliveryStatus(WcfMessagingService.GetDeliveryStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Set or change the delivery status on an outgoing messsage.")]
        WcfMessagingService.SetDeliveryStatusResponse SetDeliveryStatus(WcfMessagingService.SetDeliveryStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Send an array of messages")]
        WcfMessagingService.SendMessagesResponse SendMessages(WcfMessagingService.SendMessagesRequest request);
        
        /// <summary>
        /// This is a separate operation rather than an overload of SendMessages because operation
        /// names must be unique within a WCF contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Send an array of messages using given config")]
        WcfMessagingService.SendMessagesWithConfigResponse SendMessagesWithConfig(WcfMessagingService.SendMessagesWithConfigRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("")]
        WcfMessagingService.GetPluginsResponse GetPlugins(WcfMessagingService.GetPluginsRequest request);
    }
}
