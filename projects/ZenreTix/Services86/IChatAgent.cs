namespace ZenreTix.Services86
{
    [Agent("Chat Agent", "Interface for the Chat Agent. Chat functions. Manage chat channels, sessions and messages.")]
    public interface IChatAgent : IAgent
    {
        ZenreTix.Services86.ChatPresence[] GetChatPresence();
        void SaveChatPresence(ZenreTix.Services86.ChatPresence[] chatPresence);
        bool IsWithinOpeningHours(int chatTopicId);
    }
}
