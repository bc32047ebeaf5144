/*
 * Implements IMessagingAgent by forwarding every call, with its arguments unchanged, to InnerAgent
 * from AgentBase and returning that result as is. No method here validates, caches or transforms
 * anything, so the rules stated on the interface are enforced only by the inner agent.
 */
using System;
using System.Collections.Specialized;

using ZenreTix.CRM.Services;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Services.Reflection;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// ZenreTix.CRM.Services.MessagingAgent
    /// </summary>
    ///<summary>
    /// Interface for the Messaging Agent. SMS and other external messaging systems
    /// <para/>Interface for the Messaging Agent. SMS and other external messaging systems
    /// </summary>
    public class MessagingAgent : AgentBase<IMessagingAgent>, IMessagingAgent
    {
        public void CreateMessage(IncomingMessage incomingMessage)
        {
            InnerAgent.CreateMessage(incomingMessage);
        }

        public MessageDeliveryStatus[] GetDeliveryStatus(System.Int32[] messagingIds)
        {
            return InnerAgent.GetDeliveryStatus(messagingIds);
        }

        /// <summary>
        /// The interface reserves this call for plugins reporting a status from the external
        /// service, not for clients.
        /// </summary>
        public void SetDeliveryStatus(string plugin, string externalMessageId, int status, string statusDescription)
        {
            InnerAgent.SetDeliveryStatus(plugin, externalMessageId, status, statusDescription);
        }

        /// <summary>
        /// The interface requires a non-empty plugin name. No check is made here, so null or empty
        /// values reach InnerAgent as given.
        /// </summary>
        public MessageDeliveryStatus[] SendMessages(string plugin, OutgoingMessage[] outgoingMessages)
        {
            return InnerAgent.SendMessages(plugin, outgoingMessages);
        }

        /// <summary>
        /// The config name/value pairs are meant to replace any configuration UI. They are passed
        /// on untouched.
        /// </summary>
        public MessageDeliveryStatus[] SendMessagesWithConfig(string plugin, OutgoingMessage[] outgoingMessages, StringDictionary config)
        {
            return InnerAgent.SendMessagesWithConfig(plugin, outgoingMessages, config);
        }

        public ProviderInfo[] GetPlugins()
        {
            return InnerAgent.GetPlugins();
        }
    }
}
