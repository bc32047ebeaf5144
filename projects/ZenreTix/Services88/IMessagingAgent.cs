namespace ZenreTix.Services88
{
    [Agent("Messaging Agent", "Interface for the Messaging Agent. SMS and other external messaging systems")]
    public interface IMessagingAgent : IAgent
    {
        void CreateMessage(ZenreTix.Services88.IncomingMessage incomingMessage);
        ZenreTix.Services88.MessageDeliveryStatus[] GetDeliveryStatus(int[] messagingIds);
        void SetDeliveryStatus(string plugin, string externalMessageId, int status, string statusDescription);
        ZenreTix.Services88.MessageDeliveryStatus[] SendMessages(string plugin, ZenreTix.Services88.OutgoingMessage[] outgoingMessages);
        ZenreTix.Services88.MessageDeliveryStatus[] SendMessagesWithConfig(string plugin, ZenreTix.Services88.OutgoingMessage[] outgoingMessages, ZenreTix.Services88.StringDictionary config);
        ZenreTix.Services88.ProviderInfo[] GetPlugins();
    }
}
