/*
 * Works directly on chat storage for the current user. DeleteChatSessions removes session rows and
 * their message rows by id in two searches. ChatSessionsForUser lists the topics where the current
 * user holds any role.
 */
using System.Linq;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class ChatSessionImplementation
    {
        /// <summary>
        /// Removes the rows outright, unlike ChatSessionEntityImplementation.Delete, which only
        /// marks them. Messages are matched by a SessionId in the same id list.
        /// </summary>
        public static void DeleteChatSessions(int[] ids)
        {
            var search = new ChatSessionRows.CustomSearch();
            search.Restriction = search.TableInfo.ChatSessionId.In(Argument.ToArgumentArray(ids));
            var rows = ChatSessionRows.GetFromCustomSearch(search);
            rows.Delete();

            // delete messages:
            var search2 = new ChatMessageRows.CustomSearch();
            search2.Restriction = search2.TableInfo.SessionId.In(Argument.ToArgumentArray(ids));
            var rows2 = ChatMessageRows.GetFromCustomSearch(search2);
            rows2.Delete();
        }

        public static ChatSession[] ChatSessionsForUser()
        {
            var currentUserId = SoContext.CurrentPrincipal.EjUserId;

            // These are the topics the agent is connected to.
            var userTopics = ChatTopicUserRows.GetFromIdxUserId(currentUserId);

            // A topic counts when any one of the four flags is 1. Each result carries only the
            // topic id, placed in ChatSessionId, which
            // ChatSessionEntityImplementation.ChatSessionsForUser reads back as topic ids.
            var userTopicIds = userTopics.Cast<ChatTopicUserRow>()
                .Where(topic => topic.CanRespond == 1
                    || topic.Notifications == 1
                    || topic.CanListen == 1
                    || topic.Manager == 1)
                .Select(topic => new ChatSession { ChatSessionId = topic.TopicId }).ToArray();

            return userTopicIds;
        }



    }
}
