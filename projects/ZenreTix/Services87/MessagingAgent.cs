/*
 * Sends and tracks messages through the inner messaging agent from AgentBase. Outgoing and
 * incoming messages are converted into inner types before each call, and delivery statuses and
 * plugin descriptions are converted back. System.Collections.Specialized is imported only for the
 * StringDictionary config taken by SendMessagesWithConfig.
 */
using System.Collections.Specialized;
using ZenreTix.Services87.Converters;

namespace ZenreTix.Services87
{
    /// <exclude/>
    public class MessagingAgent : AgentBase<ZenreTix.CRM.Services.IMessagingAgent>, IMessagingAgent
    {
        /// <summary>
        /// One-way call: the message is converted in and nothing comes back.
        /// </summary>
        public void CreateMessage(ZenreTix.Services87.IncomingMessage incomingMessage)
        {
            InnerAgent.CreateMessage(IncomingMessageConverter.FromServices87(incomingMessage));
        }

        public ZenreTix.Services87.MessageDeliveryStatus[] GetDeliveryStatus(int[] messagingIds)
        {
            return MessageDeliveryStatusConverter.ToServices87(InnerAgent.GetDeliveryStatus(messagingIds));
        }

        /// <summary>
        /// status travels as a raw int with no enum conversion, next to the plugin name and
        /// external id strings.
        /// </summary>
        public void SetDeliveryStatus(string plugin, string externalMessageId, int status, string statusDescription)
        {
            InnerAgent.SetDeliveryStatus(plugin, externalMessageId, status, statusDescription);
        }

        public ZenreTix.Services87.MessageDeliveryStatus[] SendMessages(string plugin, ZenreTix.Services87.OutgoingMessage[] outgoingMessages)
        {
            return MessageDeliveryStatusConverter.ToServices87(InnerAgent.SendMessages(plugin, OutgoingMessageConverter.FromServices87(outgoingMessages)));
        }

        public ZenreTix.Services87.MessageDeliveryStatus[] SendMessagesWithConfig(string plugin, ZenreTix.Services87.OutgoingMessage[] outgoingMessages, StringDictionary config)
        {
            // Three separate conversions happen before the call. The messages use
            // OutgoingMessageConverter, the StringDictionary goes through CustomConverters, and
            // the plugin name passes as is.
            return MessageDeliveryStatusConverter.ToServices87(InnerAgent.SendMessagesWithConfig(plugin, OutgoingMessageConverter.FromServices87(outgoingMessages), CustomConverters.FromServices87(config)));
        }

        public ZenreTix.Services87.ProviderInfo[] GetPlugins()
        {
            return ProviderInfoConverter.ToServices87(InnerAgent.GetPlugins());
        }
    }
}
