/*
 * Relays messaging calls to the inner CRM.Services.IMessagingAgent, converting message objects
 * inward and delivery statuses and provider info outward. Ids, plugin names and status codes pass
 * through unchanged, so any check on them belongs to the inner agent.
 */
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
  public class MessagingAgent : AgentBase<CRM.Services.IMessagingAgent>, IMessagingAgent
  {
    #region IMessagingAgent Members

    public void CreateMessage(IncomingMessage incomingMessage)
    {
      InnerAgent.CreateMessage(incomingMessage.FromServices85());
    }

    public MessageDeliveryStatus[] GetDeliveryStatus(int[] messagingIds)
    {
      return InnerAgent.GetDeliveryStatus(messagingIds).ToServices85();
    }

    /// <summary>
    /// status is a raw int passed straight through; no mapping to MessageDeliveryStatus happens on
    /// this path.
    /// </summary>
    public void SetDeliveryStatus(string plugin, string externalMessageId, int status, string statusDescription)
    {
      InnerAgent.SetDeliveryStatus(plugin, externalMessageId, status, statusDescription);
    }

    public MessageDeliveryStatus[] SendMessages(string plugin, OutgoingMessage[] outgoingMessages)
    {
      return InnerAgent.SendMessages(plugin, outgoingMessages.FromServices85()).ToServices85();
    }

    public MessageDeliveryStatus[] SendMessagesWithConfig(string plugin, OutgoingMessage[] outgoingMessages, StringDictionary config)
    {
      // The message array and the config dictionary are each converted inward on their own before
      // the single inner call.
      return InnerAgent.SendMessagesWithConfig(plugin, outgoingMessages.FromServices85(), config.FromServices85()).ToServices85();
    }

    public ProviderInfo[] GetPlugins()
    {
      return InnerAgent.GetPlugins().ToServices85();
    }

    #endregion
  }
}
