namespace ZenreTix.Services85
{
    [Agent("Messaging Agent", "Interface for the Messaging Agent. SMS and other external messaging systems")]
    public interface IMessagingAgent : IAgent
    {
        void CreateMessage(ZenreTix.Services85.IncomingMessage incomingMessage);
        ZenreTix.Services85.MessageDeliveryStatus[] GetDeliveryStatus(int[] messagingIds);
        void SetDeliveryStatus(string plugin, string externalMessageId, int status, string statusDescription);
        ZenreTix.Services85.MessageDeliveryStatus[] SendMessages(string plugin, ZenreTix.Services85.OutgoingMessage[] outgoingMessages);
        ZenreTix.Services85.MessageDeliveryStatus[] SendMessagesWithConfig(string plugin, ZenreTix.Services85.OutgoingMessage[] outgoingMessages, ZenreTix.Services85.StringDictionary config);
        ZenreTix.Services85.ProviderInfo[] GetPlugins();
    }
}
