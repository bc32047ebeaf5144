namespace ZenreTix.Services88.Wcf {
    /// <summary>
    /// Declaration of Wcf web services for Messaging
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfMessagingService", Name="Messaging")]
    [WsdlDocumentationAttribute("Declaration of Wcf web services for Messaging")]
    public interface IWcfMessagingService {
        
        /// <summary>
        /// Create a new message and insert it in the message queue. (inbox)
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Create a new message and insert it in the message queue. (inbox)")]
        ZenreTix.Services88.Wcf.WcfMessagingService.CreateMessageResponse CreateMessage(ZenreTix.Services88.Wcf.WcfMessagingService.CreateMessageRequest request);
        
        /// <summary>
        /// Get delivery status
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get delivery status")]
        ZenreTix.Services88.Wcf.WcfMessagingService.GetDeliveryStatusResponse GetDeliveryStatus(ZenreTix.Services88.Wcf.WcfMessagingService.GetDeliveryStatusRequest request);
        
        /// <summary>
        /// Set or change the delivery status on an outgoing messsage.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Set or change the delivery status on an outgoing messsage.")]
        ZenreTix.Services88.Wcf.WcfMessagingService.SetDeliveryStatusResponse SetDeliveryStatus(ZenreTix.Services88.Wcf.WcfMessagingService.SetDeliveryStatusRequest request);
        
        /// <summary>
        /// Send an array of messages
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Send an array of messages")]
        ZenreTix.Services88.Wcf.WcfMessagingService.SendMessagesResponse SendMessages(ZenreTix.Services88.Wcf.WcfMessagingService.SendMessagesRequest request);
        
        /// <summary>
        /// Send an array of messages using given config
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Send an array of messages using given config")]
        ZenreTix.Services88.Wcf.WcfMessagingService.SendMessagesWithConfigResponse SendMessagesWithConfig(ZenreTix.Services88.Wcf.WcfMessagingService.SendMessagesWithConfigRequest request);
        
        /// <summary>
        /// No Name is set on the OperationContract, so WCF uses the method name as the wire
        /// operation name. The default SOAP action is therefore the contract namespace, then
        /// "/Messaging/GetPlugins". Renaming this method, or the contract's Name, changes the
        /// action that existing clients send, and their calls will no longer match. The request and
        /// response are message wrapper types, like the other operations in this contract, so extra
        /// fields can be added to them without changing this signature. The documentation attribute
        /// here holds an empty string, so the generated WSDL gives this operation no description
        /// text.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("")]
        ZenreTix.Services88.Wcf.WcfMessagingService.GetPluginsResponse GetPlugins(ZenreTix.Services88.Wcf.WcfMessagingService.GetPluginsRequest request);
    }
}
