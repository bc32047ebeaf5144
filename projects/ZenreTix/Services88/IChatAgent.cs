/*
 * Contract, derived from IAgent, for chat topics, chat sessions and their messages, along with
 * presence and the user agents attached to a topic. Sessions and topics have create-default, save
 * and delete members. Session state is handled through transfer, accept, reject, pick-up and reset
 * members, each returning a ChatSessionEntity. Topic user agents are addressed by a topic id
 * together with a username string.
 */
namespace ZenreTix.Services88
{
  [Agent("Chat Agent", "Interface for the Chat Agent. Chat functions. Manage chat channels, sessions and messages.")]
  public interface IChatAgent : IAgent
  {
    ChatSessionEntity CreateDefaultChatSessionEntity();

    ChatSessionEntity SaveChatSessionEntity(ChatSessionEntity chatSessionEntity);

    void DeleteChatSessionEntity(int chatSessionEntityId);

    ChatTopicAgent CreateDefaultChatTopicAgent();

    ChatTopicEntity CreateDefaultChatTopicEntity();

    ChatTopicEntity SaveChatTopicEntity(ChatTopicEntity chatTopicEntity);

    void DeleteChatTopicEntity(int chatTopicEntityId);

    ChatPresence[] GetChatPresence();

    void SaveChatPresence(ChatPresence[] chatPresence);

    ChatSessionEntity GetChatSessionEntity(int chatSessionEntityId);

    ChatSessionEntity[] ChatSessionsForUser();

    /// <summary>
    /// The session is named by an int id, while the target associate is named by a string.
    /// </summary>
    ChatSessionEntity TransferChatSession(int chatSessionId, string toAssociate);

    ChatSessionEntity AcceptChatSessionTransfer(int chatSessionId);

    ChatSessionEntity RejectChatSessionTransfer(int chatSessionId);

    ChatSessionEntity PickUpChatSession(int chatSessionId);

    ChatSessionEntity PickUpFirstChatSession();

    ChatSessionEntity ResetChatSession(int chatSessionId);

    string GetChatTranscript(int chatSessionId, bool html);

    ChatMessage[] GetChatMessages(int chatSessionId, int after);

    ChatMessage AddChatMessage(int chatSessionId, ChatMessage message);

    ChatTopicEntity GetChatTopicEntity(int chatTopicEntityId);

    bool IsWithinOpeningHours(int chatTopicId);

    ChatTopicEntity[] ChatTopicsForUser();

    MDOListItem[] GetUserAgentList(bool flat, bool onlyPresent);

    ChatTopicAgent[] GetChatTopicUserAgentList(int chatTopicId);

    ChatTopicAgent GetChatTopicUserAgent(int chatTopicId, string username);

    ChatTopicAgent AddChatTopicUserAgent(int chatTopicId, ChatTopicAgent useragent);

    ChatTopicAgent UpdateChatTopicUserAgent(int chatTopicId, string username, ChatTopicAgent useragent);

    /// <summary>
    /// The bulk update takes and returns arrays for one topic, unlike the single update, which also
    /// needs a username to pick the agent.
    /// </summary>
    ChatTopicAgent[] UpdateChatTopicUserAgents(int chatTopicId, ChatTopicAgent[] useragents);

    void DeleteChatTopicUserAgent(int chatTopicId, string username);

    ChatSessionEntity CreateChatSessionForTopic(int chatTopicId);
  }
}
