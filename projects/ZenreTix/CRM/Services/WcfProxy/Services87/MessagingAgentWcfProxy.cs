/*
 * Forwards IMessagingAgent calls to an IWcfMessagingService endpoint using the two-lambda Execute
 * pattern from SoWcfClient. The first lambda fills the request and the second invokes the service
 * operation. Agent-side inputs such as incoming and outgoing messages and the config dictionary
 * are converted to Services87 types before being placed on the request. Delivery statuses and
 * provider info are converted back on return. CreateMessage and SetDeliveryStatus discard the
 * response, so they report nothing to the caller.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services87;
using ZenreTix.Services87.Converters;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services87 {
    /// <summary>
    /// Registers this proxy as the IMessagingAgent remote implementation for
    /// ServiceAgentVersion.Services87.
    /// </summary>
    [AgentRemote(typeof(IMessagingAgent), ServiceAgentVersion.Services87)]
    public class MessagingAgentWcfProxy : SoWcfClient<IWcfMessagingService>, IMessagingAgent {
        #region IMessagingAgent Members

        /// <summary>
        /// The response returned by Execute is ignored, so the caller learns nothing about the
        /// created message.
        /// </summary>
        public void CreateMessage(IncomingMessage incomingMessage)
        {
            base.Execute<WcfMessagingService.CreateMessageRequest, WcfMessagingService.CreateMessageResponse>((request) => {
                request.IncomingMessage = IncomingMessageConverter.ToServices87(incomingMessage);
            }, (service, request) => {
                return service.CreateMessage(request);
            });
        }

        /// <summary>
        /// The id array is placed on the request as the same reference the caller supplied. Each
        /// returned status is converted back to the agent's MessageDeliveryStatus type.
        /// </summary>
        public MessageDeliveryStatus[] GetDeliveryStatus(int[] messagingIds)
        {
            WcfMessagingService.GetDeliveryStatusResponse response = base.Execute<WcfMessagingService.GetDeliveryStatusRequest, WcfMessagingService.GetDeliveryStatusResponse>((request) => {
                request.MessagingIds = messagingIds;
            }, (service, request) => {
                return service.GetDeliveryStatus(request);
            });

            return MessageDeliveryStatusConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// status is sent as a raw int with no mapping. Any meaning it has is agreed between the
        /// caller and the service, and the response is discarded.
        /// </summary>
        public void SetDeliveryStatus(string plugin, string externalMessageId, int status, string statusDescription)
        {
            base.Execute<WcfMessagingService.SetDeliveryStatusRequest, WcfMessagingService.SetDeliveryStatusResponse>((request) => {
                request.Plugin = plugin;
                request.ExternalMessageId = externalMessageId;
                request.Status = status;
                request.StatusDescription = statusDescription;
            }, (service, request) => {
                return service.SetDeliveryStatus(request);
            });
        }

        /// <summary>
        /// Outgoing messages are converted before sending. The statuses that come back are
        /// converted with the same converter GetDeliveryStatus uses.
        /// </summary>
        public MessageDeliveryStatus[] SendMessages(string plugin, OutgoingMessage[] outgoingMessages)
        {
            WcfMessagingService.SendMessagesResponse response = base.Execute<WcfMessagingService.SendMessagesRequest, WcfMessagingService.SendMessagesResponse>((request) => {
                request.Plugin = plugin;
                request.OutgoingMessages = OutgoingMessageConverter.ToServices87(outgoingMessages);
            }, (service, request) => {
                return service.SendMessages(request);
            });

            return MessageDeliveryStatusConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// Like SendMessages, but the StringDictionary config is also converted with
        /// CustomConverters.ToServices87 before it goes on the request.
        /// </summary>
        public MessageDeliveryStatus[] SendMessagesWithConfig(string plugin, OutgoingMessage[] outgoingMessages, System.Collections.Specialized.StringDictionary config)
        {
            WcfMessagingService.SendMessagesWithConfigResponse response = base.Execute<WcfMessagingService.SendMessagesWithConfigRequest, WcfMessagingService.SendMessagesWithConfigResponse>((request) => {
                request.Plugin = plugin;
                request.OutgoingMessages = OutgoingMessageConverter.ToServices87(outgoingMessages);
                request.Config = CustomConverters.ToServices87(config);
            }, (service, request) => {
                return service.SendMessagesWithConfig(request);
            });

            return MessageDeliveryStatusConverter.FromServices87(response.Response);
        }

        /// <summary>
        /// No arguments are sent, so the filler lambda does nothing. Only the provider list in the
        /// response is used.
        /// </summary>
        public ProviderInfo[] GetPlugins()
        {
            WcfMessagingService.GetPluginsResponse response = base.Execute<WcfMessagingService.GetPluginsRequest, WcfMessagingService.GetPluginsResponse>((request) => {
                return;
            }, (service, request) => {
                return service.GetPlugins(request);
            });

            return ProviderInfoConverter.FromServices87(response.Response);
        }
        #endregion
    }
}
