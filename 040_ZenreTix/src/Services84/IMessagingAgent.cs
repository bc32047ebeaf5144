namespace ZenreTix.Services84
{
    [Agent("Messaging Agent", "Interface for the Messaging Agent")]
    public interface IMessagingAgent : IAgent
    {
        void CreateMessage(ZenreTix.Messaging.Types.Versioned.IncomingMessage incomingMessage);
        ZenreTix.Messaging.Types.Versioned.MessageDeliveryStatus[] GetDeliveryStatus(int[] messagingIds);
        void SetDeliveryStatus(string plugin, string externalMessageId, int status, string statusDescription);
        ZenreTix.Messaging.Types.Versioned.MessageDeliveryStatus[] SendMessages(string plugin, ZenreTix.Messaging.Types.Versioned.OutgoingMessage[] outgoingMessages);
        ZenreTix.Messaging.Types.Versioned.MessageDeliveryStatus[] SendMessagesWithConfig(string plugin, ZenreTix.Messaging.Types.Versioned.OutgoingMessage[] outgoingMessages, ZenreTix.Services84.StringDictionary config);
        ZenreTix.Messaging.Types.Versioned.ProviderInfo[] GetPlugins();
    }
}
