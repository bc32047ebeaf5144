namespace ZenreTix.Services87
{
    [Agent("Messaging Agent", "Interface for the Messaging Agent. SMS and other external messaging systems")]
    public interface IMessagingAgent : IAgent
    {
        void CreateMessage(ZenreTix.Services87.IncomingMessage incomingMessage);
        ZenreTix.Services87.MessageDeliveryStatus[] GetDeliveryStatus(int[] messagingIds);
        void SetDeliveryStatus(string plugin, string externalMessageId, int status, string statusDescription);
        ZenreTix.Services87.MessageDeliveryStatus[] SendMessages(string plugin, ZenreTix.Services87.OutgoingMessage[] outgoingMessages);
        ZenreTix.Services87.MessageDeliveryStatus[] SendMessagesWithConfig(string plugin, ZenreTix.Services87.OutgoingMessage[] outgoingMessages, ZenreTix.Services87.StringDictionary config);
        ZenreTix.Services87.ProviderInfo[] GetPlugins();
    }
}
