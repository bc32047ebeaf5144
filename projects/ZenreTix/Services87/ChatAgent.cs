/*
 * Forwards chat presence and opening-hours checks to the CRM IChatAgent held as InnerAgent,
 * converting ChatPresence arrays with ChatPresenceConverter in both directions.
 */
using System.Web;
using ZenreTix.Services87.Converters;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87
{
    public class ChatAgent : AgentBase<ZenreTix.CRM.Services.IChatAgent>, ZenreTix.Services87.IChatAgent
    {
        public ChatPresence[] GetChatPresence()
        {
            ZenreTix.CRM.Services.ChatPresence[] result = InnerAgent.GetChatPresence();
            return ChatPresenceConverter.ToServices87(result);
        }

        public void SaveChatPresence(ChatPresence[] chatPresence)
        {
            InnerAgent.SaveChatPresence(ChatPresenceConverter.FromServices87(chatPresence));
        }

        /// <summary>
        /// The topic id and the boolean answer pass through without conversion.
        /// </summary>
        public bool IsWithinOpeningHours(int chatTopicId)
        {
            return InnerAgent.IsWithinOpeningHours(chatTopicId);
        }
    }
}
