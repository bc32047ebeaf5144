namespace ZenreTix.Services87
{
    [Agent("Chat Agent", "Interface for the Chat Agent. Chat functions. Manage chat channels, sessions and messages.")]
    public interface IChatAgent : IAgent
    {
        ZenreTix.Services87.ChatPresence[] GetChatPresence();
        void SaveChatPresence(ZenreTix.Services87.ChatPresence[] chatPresence);
        bool IsWithinOpeningHours(int chatTopicId);
    }
}
