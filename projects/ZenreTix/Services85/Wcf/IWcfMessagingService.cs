using System;
using System.Web.Services;
using System.Xml.Serialization;
using ZenreTix;
using ZenreTix.Util;
using ZenreTix.CRM.Services;

using System.ServiceModel;

namespace ZenreTix.Services85.Wcf
{
	/// <summary>
	/// Interface for Messaging WCF web service methods
	/// </summary>
	[ServiceContract(
     Name="Messaging",
     Namespace="http://www.crm-services.example/ws/crm/NetServer/Services85",
     ConfigurationName="WcfMessagingService"
    ),
    WsdlDocumentationAttribute("Declaration of Wcf web services for Messaging")]
	public interface IWcfMessagingService
    {
        
        /// <summary>
        /// Create a new message and insert it in the message queue. (inbox)
        /// </summary>
        /// <param name="httpContext">The logged on contextual data</param>
        /// <param name="message">
        /// The account to use for the hostname used in the Message-Id.  
        /// If no account Id is specified, the default account will be used.
        /// </param>
        [OperationContract]
        [WsdlDocumentationAttribute("Create a new message and insert it in the message queue. (inbox)")]
        WcfMessagingService.CreateMessageResponse CreateMessage(WcfMessagingService.CreateMessageRequest request);
        /// <summary>
        /// Get delivery status
        /// </summary>
        /// <param name="httpContext">The logged on contextual data</param>
        /// <param name="associateId">Associate id</param>
        /// <param name="email">Email address</param>
        /// <returns>Status messades</returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Get delivery status")]
        WcfMessagingService.GetDeliveryStatusResponse GetDeliveryStatus(WcfMessagingService.GetDeliveryStatusRequest request);
        /// <summary>
        /// Set or change the delivery status on an outgoing messsage.
        /// </summary>
        /// <param name="ticket">The ticket to use in the request</param>
        /// <param name="messageId">Message id to modify</param>
        /// <param name="deliveryStatus">New status</param>
        /// <param name="finished">Indicates whether the process of sending the message has finished</param>
        [OperationContract]
        [WsdlDocumentationAttribute("Set or change the delivery status on an outgoing messsage.")]
        WcfMessagingService.SetDeliveryStatusResponse SetDeliveryStatus(WcfMessagingService.SetDeliveryStatusRequest request);
        /// <summary>
        /// Send an array of messages
        /// </summary>
        /// <param name="ticket">The logged on contextual data</param>
        /// <param name="messages">
        /// <see cref="Message"/> Array of messages to handle.  Set each parameter as specified in the specific case.</param>
        /// <returns>
        /// <see cref="MessageResult[]"/> Array of message results - one entry per messageId in array given in param
        /// </returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Send an array of messages")]
        WcfMessagingService.SendMessagesResponse SendMessages(WcfMessagingService.SendMessagesRequest request);
        /// <summary>
        /// Send an array of messages using given config
        /// </summary>
        /// <param name="ticket">The logged on contextual data</param>
        /// <param name="messages">
        /// <see cref="Message"/> Array of messages to handle.  Set each parameter as specified in the specific case.</param>
		/// <param name="config">SendMessagesConfig</param>
		/// <returns>
        /// <see cref="MessageResult[]"/> Array of message results - one entry per messageId in array given in param
        /// </returns>
        [OperationContract]
        [WsdlDocumentationAttribute("Send an array of messages using given config")]
        WcfMessagingService.SendMessagesWithConfigResponse SendMessagesWithConfig(WcfMessagingService.SendMessagesWithConfigRequest request);

        /// <summary>
        /// GetPlugins is published on the Messaging contract like every other operation here. It
        /// takes a single WcfMessagingService.GetPluginsRequest and returns a single
        /// WcfMessagingService.GetPluginsResponse, so whatever a client sends or receives is
        /// defined entirely by those two types, not by this declaration. As with the other
        /// [OperationContract] members, the method name becomes the SOAP operation name under the
        /// shared Services85 namespace. Renaming it, changing either wrapper type or dropping the
        /// attribute changes the published WSDL, and clients generated from the old contract will
        /// no longer match. Keep any change to it in step with the service class that implements
        /// IWcfMessagingService and with the proxies clients build from this contract.
        /// </summary>
        [OperationContract]
        [WsdlDocumentationAttribute("")]
        WcfMessagingService.GetPluginsResponse GetPlugins(WcfMessagingService.GetPluginsRequest request);
    }
}
