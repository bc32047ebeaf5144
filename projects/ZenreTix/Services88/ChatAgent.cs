/*
 * Exposes chat operations in Services88 types by forwarding each call to InnerAgent from the
 * AgentBase base class. The operations cover sessions, topics, presence, messages and the user
 * agents attached to topics. Object and array arguments pass through the matching converter's
 * FromServices88 before the call, and returned objects or arrays pass through ToServices88
 * afterwards. Ints, strings, bools and returned strings or bools travel unconverted. The class
 * declares no fields, so session state such as transfers and pick-ups lives behind InnerAgent, and
 * any required order between those calls is enforced there, not here.
 */
using System.Web;
using System.Xml.Serialization;


using SO = ZenreTix;
using SOS = ZenreTix.Services;
using CRM = ZenreTix.CRM;

using BraviVan =  ZenreTix.CRM.Services;

namespace ZenreTix.Services88
{
    #region Agents
    #region ChatAgent
    /// <summary>
    /// Each member makes one InnerAgent call with no extra logic, so behaviour changes belong in
    /// the inner agent or in the Converters classes.
    /// </summary>
    public class ChatAgent : AgentBase<ZenreTix.CRM.Services.IChatAgent>, IChatAgent
    {
        /// <summary>
        /// The template comes wholly from InnerAgent and is only translated here.
        /// </summary>
        public ChatSessionEntity CreateDefaultChatSessionEntity()
        {
                        
ChatSessionEntity result = Converters.ChatSessionEntityConverter.ToServices88(
                InnerAgent.CreateDefaultChatSessionEntity());
                        return result;
        }
	    /// <summary>
	    /// The session is converted down and the saved result converted back, so callers should use
	    /// the returned entity for values filled in during the save.
	    /// </summary>
	    public ChatSessionEntity SaveChatSessionEntity(ChatSessionEntity  chatSessionEntity)
	    {
                        
ChatSessionEntity result = Converters.ChatSessionEntityConverter.ToServices88(
                InnerAgent.SaveChatSessionEntity(
		Converters.ChatSessionEntityConverter.FromServices88(chatSessionEntity)));
                        return result;
        }
        /// <summary>
        /// Id only: no converter, no return value.
        /// </summary>
        public void DeleteChatSessionEntity(int chatSessionEntityId)
        {
            
        InnerAgent.DeleteChatSessionEntity(chatSessionEntityId);
                    }
        /// <summary>
        /// Default topic agent template from InnerAgent, translated with ChatTopicAgentConverter.
        /// </summary>
        public ChatTopicAgent CreateDefaultChatTopicAgent()
        {
                        
ChatTopicAgent result = Converters.ChatTopicAgentConverter.ToServices88(
                InnerAgent.CreateDefaultChatTopicAgent());
                        return result;
        }
        public ChatTopicEntity CreateDefaultChatTopicEntity()
        {
                        
ChatTopicEntity result = Converters.ChatTopicEntityConverter.ToServices88(
                InnerAgent.CreateDefaultChatTopicEntity());
                        return result;
        }
	    /// <summary>
	    /// Two-way conversion with ChatTopicEntityConverter around the inner save.
	    /// </summary>
	    public ChatTopicEntity SaveChatTopicEntity(ChatTopicEntity  chatTopicEntity)
	    {
                        
ChatTopicEntity result = Converters.ChatTopicEntityConverter.ToServices88(
                InnerAgent.SaveChatTopicEntity(
		Converters.ChatTopicEntityConverter.FromServices88(chatTopicEntity)));
                        return result;
        }
        public void DeleteChatTopicEntity(int chatTopicEntityId)
        {
            
        InnerAgent.DeleteChatTopicEntity(chatTopicEntityId);
                    }
        /// <summary>
        /// No arguments; the array result is converted as a whole through the array form of
        /// ChatPresenceConverter.
        /// </summary>
        public ChatPresence[] GetChatPresence()
        {
                        
ChatPresence[] result = Converters.ChatPresenceConverter.ToServices88(
                InnerAgent.GetChatPresence());
                        return result;
        }
	    /// <summary>
	    /// The array is converted down and nothing is returned, so callers get no confirmation of
	    /// what was stored.
	    /// </summary>
	    public void SaveChatPresence(ChatPresence[]  chatPresence)
	    {
                                    
        InnerAgent.SaveChatPresence(
		Converters.ChatPresenceConverter.FromServices88(chatPresence));
                    }
        public ChatSessionEntity GetChatSessionEntity(int chatSessionEntityId)
        {
                        
ChatSessionEntity result = Converters.ChatSessionEntityConverter.ToServices88(
                InnerAgent.GetChatSessionEntity(chatSessionEntityId));
                        return result;
        }
        /// <summary>
        /// No user argument is sent, so which user's sessions are returned is decided by
        /// InnerAgent.
        /// </summary>
        public ChatSessionEntity[] ChatSessionsForUser()
        {
                        
ChatSessionEntity[] result = Converters.ChatSessionEntityConverter.ToServices88(
                InnerAgent.ChatSessionsForUser());
                        return result;
        }
        /// <summary>
        /// Both the session id and the target associate name pass through unchanged; the updated
        /// session comes back converted.
        /// </summary>
        public ChatSessionEntity TransferChatSession(int chatSessionId, string toAssociate)
        {
                        
ChatSessionEntity result = Converters.ChatSessionEntityConverter.ToServices88(
                InnerAgent.TransferChatSession(chatSessionId, toAssociate));
                        return result;
        }
        /// <summary>
        /// Accept and the matching reject below each take only the session id and return the
        /// resulting session converted.
        /// </summary>
        public ChatSessionEntity AcceptChatSessionTransfer(int chatSessionId)
        {
                        
ChatSessionEntity result = Converters.ChatSessionEntityConverter.ToServices88(
                InnerAgent.AcceptChatSessionTransfer(chatSessionId));
                        return result;
        }
        public ChatSessionEntity RejectChatSessionTransfer(int chatSessionId)
        {
                        
ChatSessionEntity result = Converters.ChatSessionEntityConverter.ToServices88(
                InnerAgent.RejectChatSessionTransfer(chatSessionId));
                        return result;
        }
        /// <summary>
        /// Picks up a specific session by id; compare PickUpFirstChatSession, which sends no id and
        /// leaves the choice to InnerAgent.
        /// </summary>
        public ChatSessionEntity PickUpChatSession(int chatSessionId)
        {
                        
ChatSessionEntity result = Converters.ChatSessionEntityConverter.ToServices88(
                InnerAgent.PickUpChatSession(chatSessionId));
                        return result;
        }
        /// <summary>
        /// No id is passed, so which session is picked is chosen entirely by InnerAgent.
        /// </summary>
        public ChatSessionEntity PickUpFirstChatSession()
        {
                        
ChatSessionEntity result = Converters.ChatSessionEntityConverter.ToServices88(
                InnerAgent.PickUpFirstChatSession());
                        return result;
        }
        /// <summary>
        /// Id only in, converted session out.
        /// </summary>
        public ChatSessionEntity ResetChatSession(int chatSessionId)
        {
                        
ChatSessionEntity result = Converters.ChatSessionEntityConverter.ToServices88(
                InnerAgent.ResetChatSession(chatSessionId));
                        return result;
        }
        /// <summary>
        /// The html flag is handed through as is, and the transcript string is returned without
        /// conversion, so its format is whatever InnerAgent produces for that flag.
        /// </summary>
        public string GetChatTranscript(int chatSessionId, bool html)
        {
                        
string result = 
                InnerAgent.GetChatTranscript(chatSessionId, html)
            ;
                        return result;
        }
        /// <summary>
        /// The after value passes through unchanged; how it limits the messages is decided by
        /// InnerAgent, and the result array is converted as a whole.
        /// </summary>
        public ChatMessage[] GetChatMessages(int chatSessionId, int after)
        {
                        
ChatMessage[] result = Converters.ChatMessageConverter.ToServices88(
                InnerAgent.GetChatMessages(chatSessionId, after));
                        return result;
        }
        /// <summary>
        /// The message is converted down, stored by InnerAgent for the given session, and the
        /// stored message is converted back up.
        /// </summary>
        public ChatMessage AddChatMessage(int chatSessionId, ChatMessage message)
        {
                        
ChatMessage result = Converters.ChatMessageConverter.ToServices88(
                InnerAgent.AddChatMessage(chatSessionId, Converters.ChatMessageConverter.FromServices88(message)));
                        return result;
        }
        /// <summary>
        /// Fetch by id with ChatTopicEntityConverter.
        /// </summary>
        public ChatTopicEntity GetChatTopicEntity(int chatTopicEntityId)
        {
                        
ChatTopicEntity result = Converters.ChatTopicEntityConverter.ToServices88(
                InnerAgent.GetChatTopicEntity(chatTopicEntityId));
                        return result;
        }
        /// <summary>
        /// The bool answer is returned straight from InnerAgent.
        /// </summary>
        public bool IsWithinOpeningHours(int chatTopicId)
        {
                        
bool result = 
                InnerAgent.IsWithinOpeningHours(chatTopicId);
                        return result;
        }
        /// <summary>
        /// As with ChatSessionsForUser, the user is implied by InnerAgent rather than passed.
        /// </summary>
        public ChatTopicEntity[] ChatTopicsForUser()
        {
                        
ChatTopicEntity[] result = Converters.ChatTopicEntityConverter.ToServices88(
                InnerAgent.ChatTopicsForUser());
                        return result;
        }
        /// <summary>
        /// Both flags go through unchanged; the returned list items use MDOListItemConverter, not a
        /// chat-specific converter.
        /// </summary>
        public MDOListItem[] GetUserAgentList(bool flat, bool onlyPresent)
        {
                        
MDOListItem[] result = Converters.MDOListItemConverter.ToServices88(
                InnerAgent.GetUserAgentList(flat, onlyPresent));
                        return result;
        }
        /// <summary>
        /// Array of topic agents for one topic, converted as a whole.
        /// </summary>
        public ChatTopicAgent[] GetChatTopicUserAgentList(int chatTopicId)
        {
                        
ChatTopicAgent[] result = Converters.ChatTopicAgentConverter.ToServices88(
                InnerAgent.GetChatTopicUserAgentList(chatTopicId));
                        return result;
        }
        /// <summary>
        /// A single topic agent identified by topic id plus user name, both passed unchanged.
        /// </summary>
        public ChatTopicAgent GetChatTopicUserAgent(int chatTopicId, string username)
        {
                        
ChatTopicAgent result = Converters.ChatTopicAgentConverter.ToServices88(
                InnerAgent.GetChatTopicUserAgent(chatTopicId, username));
                        return result;
        }
        /// <summary>
        /// Only the agent object is converted; the topic id goes straight through.
        /// </summary>
        public ChatTopicAgent AddChatTopicUserAgent(int chatTopicId, ChatTopicAgent useragent)
        {
                        
ChatTopicAgent result = Converters.ChatTopicAgentConverter.ToServices88(
                InnerAgent.AddChatTopicUserAgent(chatTopicId, Converters.ChatTopicAgentConverter.FromServices88(useragent)));
                        return result;
        }
        /// <summary>
        /// The user name selects which agent to update and the object carries the new values; only
        /// the object is converted.
        /// </summary>
        public ChatTopicAgent UpdateChatTopicUserAgent(int chatTopicId, string username, ChatTopicAgent useragent)
        {
                        
ChatTopicAgent result = Converters.ChatTopicAgentConverter.ToServices88(
                InnerAgent.UpdateChatTopicUserAgent(chatTopicId, username, Converters.ChatTopicAgentConverter.FromServices88(useragent)));
                        return result;
        }
        /// <summary>
        /// The array forms of ChatTopicAgentConverter are used in both directions, so the whole
        /// batch goes in one inner call rather than one call per agent.
        /// </summary>
        public ChatTopicAgent[] UpdateChatTopicUserAgents(int chatTopicId, ChatTopicAgent[] useragents)
        {
                        
ChatTopicAgent[] result = Converters.ChatTopicAgentConverter.ToServices88(
                InnerAgent.UpdateChatTopicUserAgents(chatTopicId, Converters.ChatTopicAgentConverter.FromServices88(useragents)));
                        return result;
        }
        /// <summary>
        /// Topic id and user name only; no conversion or return value.
        /// </summary>
        public void DeleteChatTopicUserAgent(int chatTopicId, string username)
        {
            
        InnerAgent.DeleteChatTopicUserAgent(chatTopicId, username);
                    }
        /// <summary>
        /// Creates a session from a topic id alone and returns it converted.
        /// </summary>
        public ChatSessionEntity CreateChatSessionForTopic(int chatTopicId)
        {
                        
ChatSessionEntity result = Converters.ChatSessionEntityConverter.ToServices88(
                InnerAgent.CreateChatSessionForTopic(chatTopicId));
                        return result;
        }
    }
    #endregion
    #endregion
}
