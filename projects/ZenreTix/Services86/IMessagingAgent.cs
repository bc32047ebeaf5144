namespace ZenreTix.Services86
{
    [Agent("Messaging Agent", "Interface for the Messaging Agent. SMS and other external messaging systems")]
    public interface IMessagingAgent : IAgent
    {
        void CreateMessage(ZenreTix.Services86.IncomingMessage incomingMessage);
        ZenreTix.Services86.MessageDeliveryStatus[] GetDeliveryStatus(int[] messagingIds);
        void SetDeliveryStatus(string plugin, string externalMessageId, int status, string statusDescription);
        ZenreTix.Services86.MessageDeliveryStatus[] SendMessages(string plugin, ZenreTix.Services86.OutgoingMessage[] outgoingMessages);
        ZenreTix.Services86.MessageDeliveryStatus[] SendMessagesWithConfig(string plugin, ZenreTix.Services86.OutgoingMessage[] outgoingMessages, ZenreTix.Services86.StringDictionary config);
        ZenreTix.Services86.ProviderInfo[] GetPlugins();
    }
}
