/*
 * Forwards message creation, sending and delivery-status calls from the Services86 messaging
 * contract to the inner CRM messaging agent held by AgentBase. Message objects, the config
 * dictionary and status arrays are translated by their converters. Plugin names, ids, status codes
 * and descriptions pass through unchanged.
 */
using System.ServiceModel;
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
    public class MessagingAgent : AgentBase<ZenreTix.CRM.Services.IMessagingAgent>, ZenreTix.Services86.IMessagingAgent
    {
        public void CreateMessage(IncomingMessage incomingMessage)
        {
            InnerAgent.CreateMessage(IncomingMessageConverter.FromServices86(incomingMessage));
        }

        public MessageDeliveryStatus[] GetDeliveryStatus(int[] messagingIds)
        {
            return MessageDeliveryStatusConverter.ToServices86(InnerAgent.GetDeliveryStatus(messagingIds));
        }

        public void SetDeliveryStatus(string plugin, string externalMessageId, int status, string statusDescription)
        {
            InnerAgent.SetDeliveryStatus(plugin, externalMessageId, status, statusDescription);
        }

        public MessageDeliveryStatus[] SendMessages(string plugin, OutgoingMessage[] outgoingMessages)
        {
            return MessageDeliveryStatusConverter.ToServices86(InnerAgent.SendMessages(plugin, OutgoingMessageConverter.FromServices86(outgoingMessages)));
        }

        public MessageDeliveryStatus[] SendMessagesWithConfig(string plugin, OutgoingMessage[] outgoingMessages, StringDictionary config)
        {
            // Two inbound conversions run before the inner call: the messages go through
            // OutgoingMessageConverter and the config through CustomConverters. One outbound
            // conversion then turns the returned statuses into Services86 types.
            return MessageDeliveryStatusConverter.ToServices86(InnerAgent.SendMessagesWithConfig(plugin, OutgoingMessageConverter.FromServices86(outgoingMessages), CustomConverters.FromServices86(config)));
        }

        public ProviderInfo[] GetPlugins()
        {
            return ProviderInfoConverter.ToServices86(InnerAgent.GetPlugins());
        }
    }
}
