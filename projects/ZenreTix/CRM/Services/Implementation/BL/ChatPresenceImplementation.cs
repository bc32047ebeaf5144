/*
 * Reads and writes users' chat presence. Reading groups chat-topic memberships by user and adds
 * each user's name, presence flag and count of ongoing sessions. Writing requires an
 * administrative function right and stores only the presence flag for each given user, all in one
 * batch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class ChatPresenceImplementation
    {
        /// <summary>
        /// The presence of every user connected to a chat topic: the topics, whether the user is in
        /// active chat mode, and how many sessions the user is in conversation in.
        /// </summary>
        public static ChatPresence[] GetChatPresence()
        {
            var topicUsers = ChatTopicUserRows.GetFromCustomSearch(new ChatTopicUserRows.CustomSearch());
            var result = new List<ChatPresence>();
            // Every topic-user row is loaded and grouped by user id, so each user yields at most
            // one presence entry.
            foreach (var userTopics in topicUsers.Cast<ChatTopicUserRow>().GroupBy(r => r.UserId))
            {
                EjuserRow user = EjuserRow.GetFromIdxEjuserId(userTopics.Key);
                // Users whose looked-up row reports IsNew are skipped.
                if (user.IsNew)
                    continue;

                var sessions = new ChatSessionRows.CustomSearch();
                // Only sessions whose status is CustomerLast or UserLast count as ongoing.
                sessions.Restriction = sessions.TableInfo.UserId.Equal(S.Parameter(userTopics.Key))
                    .And(sessions.TableInfo.Status.In(S.Parameter(ZenreTix.Data.ChatSessionStatus.CustomerLast), S.Parameter(ZenreTix.Data.ChatSessionStatus.UserLast)));

                result.Add(new ChatPresence
                {
                    UserId = userTopics.Key,
                    DisplayName = (user.Firstname + " " + user.Lastname).Trim(),
                    OngoingChats = ChatSessionRows.GetFromCustomSearch(sessions).Count,
                    Present = user.ChatStatus == ZenreTix.Data.ChatStatus.Present,
                    ChatTopics = userTopics.Select(r => r.TopicId).Distinct().ToArray()
                });
            }
            return result.ToArray();
        }

        /// <summary>
        /// Save the chat presence to the DB
        /// </summary>
        public static void SaveChatPresence(ChatPresence[] chatPresence)
        {
            // The rights check runs before any update is built, so an unauthorized caller changes
            // nothing.
            checkAccess();
            var save = new BatchSave();
            foreach (ChatPresence presence in chatPresence)
            {
                Data.EjuserTableInfo info = TablesInfo.GetEjuserTableInfo();

                ZenreTix.Data.SQL.Update update = S.NewUpdate("SaveChatPresence");
                
                // Each update targets one user row by EjuserId and changes only ChatStatus.
                update.SetPrimaryKey(info.EjuserId);
                update.SetPrimaryKeyValue(S.Parameter(presence.UserId));

                // Present maps to ChatStatus.Present. Anything else maps to ChatStatus.NotPresent.
                update.FieldValuePairs.Add(info.ChatStatus, S.Parameter(presence.Present ? ZenreTix.Data.ChatStatus.Present : ZenreTix.Data.ChatStatus.NotPresent));
                
                save.Add(update);
            }
            
            // All updates are sent together in one batch after the loop.
            save.ExecuteNonQuery();
        }

        private static void checkAccess()
        {
            // Holding either admin-all or admin-users is enough.
            bool hasRight = SoContext.CurrentPrincipal.HasFunctionRight("admin-all") || SoContext.CurrentPrincipal.HasFunctionRight("admin-users");
            if (!hasRight)
            {
                throw new UnauthorizedAccessException("[SR_ACCESS_NO_FUNCTION_PERMISSION]");
            }
        }
    }
}
