namespace ZenreTix.Services87.Wcf {
    
    
    /// <summary>
    ///Declaration of Wcf web services for Messaging
    ///</summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfMessagingService", Name="Messaging")]
    [WsdlDocumentationAttribute("Declaration of Wcf web services for Messaging")]
    public interface IWcfMessagingService {
        
        /// <summary>
        ///Create a new message and insert it in the message queue. (inbox)
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Create a new message and insert it in the message queue. (inbox)")]
        ZenreTix.Services87.Wcf.WcfMessagingService.CreateMessageResponse CreateMessage(ZenreTix.Services87.Wcf.WcfMessagingService.CreateMessageRequest request);
        
        /// <summary>
        ///Get delivery status
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get delivery status")]
        ZenreTix.Services87.Wcf.WcfMessagingService.GetDeliveryStatusResponse GetDeliveryStatus(ZenreTix.Services87.Wcf.WcfMessagingService.GetDeliveryStatusRequest request);
        
        /// <summary>
        ///Set or change the delivery status on an outgoing messsage.
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Set or change the delivery status on an outgoing messsage.")]
        ZenreTix.Services87.Wcf.WcfMessagingService.SetDeliveryStatusResponse SetDeliveryStatus(ZenreTix.Services87.Wcf.WcfMessagingService.SetDeliveryStatusRequest request);
        
        /// <summary>
        ///Send an array of messages
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Send an array of messages")]
        ZenreTix.Services87.Wcf.WcfMessagingService.SendMessagesResponse SendMessages(ZenreTix.Services87.Wcf.WcfMessagingService.SendMessagesRequest request);
        
        /// <summary>
        ///Send an array of messages using given config
        ///</summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Send an array of messages using given config")]
        ZenreTix.Services87.Wcf.WcfMessagingService.SendMessagesWithConfigResponse SendMessagesWithConfig(ZenreTix.Services87.Wcf.WcfMessagingService.SendMessagesWithConfigRequest request);
        
        /// <summary>
        /// Exposed in the Messaging contract like the other operations. Because no Name is set on
        /// the OperationContract attribute, WCF takes the operation name and its SOAP action from
        /// the method name under the contract namespace. Renaming the method therefore changes what
        /// goes over the wire, and clients built from the published WSDL would stop matching. The
        /// request and response wrapper types define the message shape, so adding, removing or
        /// renaming their members also changes the contract that existing callers depend on. The
        /// WSDL documentation string here is empty, so generated clients get no description for
        /// this operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("")]
        ZenreTix.Services87.Wcf.WcfMessagingService.GetPluginsResponse GetPlugins(ZenreTix.Services87.Wcf.WcfMessagingService.GetPluginsRequest request);
    }
}
