namespace ZenreTix.Services84
{
    [Agent("Messaging Agent", "Interface for the Messaging Agent. SMS and other external messaging systems")]
    public interface IMessagingAgent : IAgent
    {
        void CreateMessage(ZenreTix.Services84.IncomingMessage incomingMessage);
        ZenreTix.Services84.MessageDeliveryStatus[] GetDeliveryStatus(int[] messagingIds);
        void SetDeliveryStatus(string plugin, string externalMessageId, int status, string statusDescription);
        ZenreTix.Services84.MessageDeliveryStatus[] SendMessages(string plugin, ZenreTix.Services84.OutgoingMessage[] outgoingMessages);
        ZenreTix.Services84.MessageDeliveryStatus[] SendMessagesWithConfig(string plugin, ZenreTix.Services84.OutgoingMessage[] outgoingMessages, ZenreTix.Services84.StringDictionary config);
        ZenreTix.Services84.ProviderInfo[] GetPlugins();
    }
}
