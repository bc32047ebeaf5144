using System;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class ChatPresenceImplementation
    {
        /// <summary>
        /// Save the chat presence to the DB
        /// </summary>
        public static void SaveChatPresence(ChatPresence[] chatPresence)
        {
            // Access is checked before any update is built, so a caller without admin-all or
            // admin-users changes nothing.
            checkAccess();
            // All updates go into one batch that is executed once. An empty array adds no updates.
            var save = new BatchSave();
            foreach (ChatPresence presence in chatPresence)
            {
                Data.EjuserTableInfo info = TablesInfo.GetEjuserTableInfo();

                ZenreTix.Data.SQL.Update update = S.NewUpdate("SaveChatPresence");
                
                update.SetPrimaryKey(info.EjuserId);
                update.SetPrimaryKeyValue(S.Parameter(presence.UserId));

                // Present maps to ChatStatus.Present. Anything else maps to ChatStatus.NotPresent.
                update.FieldValuePairs.Add(info.ChatStatus, S.Parameter(presence.Present ? ZenreTix.Data.ChatStatus.Present : ZenreTix.Data.ChatStatus.NotPresent));
                
                save.Add(update);
            }
            
            save.ExecuteNonQuery();
        }

        private static void checkAccess()
        {
            bool hasRight = SoContext.CurrentPrincipal.HasFunctionRight("admin-all") || SoContext.CurrentPrincipal.HasFunctionRight("admin-users");
            if (!hasRight)
            {
                throw new UnauthorizedAccessException("[SR_ACCESS_NO_FUNCTION_PERMISSION]");
            }
        }
    }
}
