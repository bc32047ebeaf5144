/*
 * Passes message creation, sending and delivery status calls on to the inner IMessagingAgent that
 * AgentBase holds as InnerAgent. Incoming and outgoing messages are converted inward, and delivery
 * statuses and plugin info are converted back out.
 */
using System.ServiceModel;
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88;

public class MessagingAgent : AgentBase<ZenreTix.CRM.Services.IMessagingAgent>, IMessagingAgent
{
   public void CreateMessage(IncomingMessage incomingMessage)
   {
      InnerAgent.CreateMessage(IncomingMessageConverter.FromServices88(incomingMessage));
   }
   /// <summary>
   /// Message ids are plain ints and go in unconverted; only the statuses that come back are
   /// mapped.
   /// </summary>
   public MessageDeliveryStatus[] GetDeliveryStatus(System.Int32[] messagingIds)
   {
      return MessageDeliveryStatusConverter.ToServices88(InnerAgent.GetDeliveryStatus(messagingIds));
   }
   /// <summary>
   /// The status code is the plain number that the inner agent takes, so it is passed with no
   /// converter.
   /// </summary>
   public void SetDeliveryStatus(System.String plugin, System.String externalMessageId, System.Int32 status, System.String statusDescription)
   {
      InnerAgent.SetDeliveryStatus(plugin, externalMessageId, status, statusDescription);
   }
   public MessageDeliveryStatus[] SendMessages(System.String plugin, OutgoingMessage[] outgoingMessages)
   {
      return MessageDeliveryStatusConverter.ToServices88(InnerAgent.SendMessages(plugin, OutgoingMessageConverter.FromServices88(outgoingMessages)));
   }
   public MessageDeliveryStatus[] SendMessagesWithConfig(System.String plugin, OutgoingMessage[] outgoingMessages, StringDictionary config)
   {
      // The config dictionary uses a third converter, CustomConverters, while messages and
      // statuses use their own. The plugin name passes through as a plain string.
      return MessageDeliveryStatusConverter.ToServices88(InnerAgent.SendMessagesWithConfig(plugin, OutgoingMessageConverter.FromServices88(outgoingMessages), CustomConverters.FromServices88(config)));
   }
   public ProviderInfo[] GetPlugins()
   {
      return ProviderInfoConverter.ToServices88(InnerAgent.GetPlugins());
   }
}
