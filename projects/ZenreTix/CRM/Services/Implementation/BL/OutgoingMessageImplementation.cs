/*
 * Sends outgoing messages through a named provider by delegating to the current messaging manager
 * and returning its delivery-status array as is.
 */
using System.Collections.Generic;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    class OutgoingMessageImplementation
    {
        public static MessageDeliveryStatus[] SendMessages(string providerName, OutgoingMessage[] outgoingMessages)
        {
            return ZenreTix.Messaging.MessagingManager.GetCurrent().SendMessages(providerName, outgoingMessages);
        }

        /// <summary>
        /// Works like SendMessages, but also hands a string-keyed config dictionary through to the
        /// manager unchanged.
        /// </summary>
        public static MessageDeliveryStatus[] SendMessagesWithConfig(string providerName, OutgoingMessage[] outgoingMessages, Dictionary<string, string> config)
        {
            return ZenreTix.Messaging.MessagingManager.GetCurrent().SendMessagesWithConfig(providerName, outgoingMessages, config);
        }
    }
}
