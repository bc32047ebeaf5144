namespace ZenreTix.Services86;

/// <summary>
/// ZenreTix WCF Service - Chat Agent
/// </summary>
public class ChatAgent : AgentBase<CRM.Services.IChatAgent>, IChatAgent
{
    #region Member methods

    /// <summary>
    /// Returns an array of chat presences available for the current operator/associate.
    /// </summary>
    /// <returns>A ChatPresence object</returns>
    public ChatPresence[] GetChatPresence ()
    {
        // The presence list is built for the current associate, so the result depends on who is
        // logged in.
        return Converters.ChatPresenceConverter.ToServices86 ( InnerAgent.GetChatPresence () );
    }

    /// <summary>
    /// This method is used when saving the chatpresence for a certain chat topic.
    /// </summary>
    /// <param name="chatPresence">A ChatPresence object</param>
    public void SaveChatPresence ( ChatPresence[] chatPresence )
    {
        // The whole array is converted and saved in one call.
        InnerAgent.SaveChatPresence ( Converters.ChatPresenceConverter.FromServices86 ( chatPresence ) );
    }

    /// <summary>
    /// Returns true if we are within the opening hours of this chat presence.
    /// </summary>
    /// <param name="chatTopicId">The id of the chat topic</param>
    /// <returns>Boolean</returns>
    public bool IsWithinOpeningHours ( int chatTopicId )
    {
        // The opening-hours check runs in the inner agent, and its result is returned unchanged.
        return InnerAgent.IsWithinOpeningHours ( chatTopicId );
    }
    #endregion Member Methods
}
