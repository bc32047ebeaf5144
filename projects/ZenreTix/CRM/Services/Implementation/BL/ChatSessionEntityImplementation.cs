/*
 * Maps chat session rows to and from ChatSessionEntity objects, and checks the current principal's
 * table rights before each read or write. A save first goes through the
 * "Facade.Chat.SaveChatSessionEntityCore" service, which returns the session id. The row with that
 * id is then overwritten from the entity, saved locally and reloaded. Pickup, reset, transfer and
 * transfer accept or reject each send a small JSON payload to a facade service, then reload the
 * session by the id it returns. Reads go through GetFromIds and FromRow, so every returned entity
 * carries the TableRight computed for its topic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services.Implementation.ServiceFacades;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.SoUtils;
using ZenreTix.Util;
using Newtonsoft.Json;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class ChatSessionEntityImplementation
    {
        /// <summary>
        /// The checks run in a fixed order. No principal, or an anonymous associate, gets no
        /// rights. A missing chat license gives no rights, even to admins. admin-all gives all four
        /// rights. Otherwise, for a positive topic id, the user's membership row decides. Every
        /// other case gets Select, Update and Insert but never Delete. Example: a licensed
        /// non-admin with topicId 0 skips the membership lookup, gets Select|Update|Insert, and any
        /// Delete demand fails.
        /// </summary>
        private static TableRight GetTableRight(int topicId)
        {
            if (SoContext.CurrentPrincipal == null || SoContext.CurrentPrincipal.UserType == ZenreTix.License.UserType.AnonymousAssociate)
                return new TableRight(ETableRight.None, "[SR_ADMIN_ROLE_ANONYMOUS]");

            // The admin flag is read before the license check but is used only after it, so an
            // admin without the chat license is still refused.
            bool isAdmin = SoContext.CurrentPrincipal?.HasFunctionRight("admin-all") ?? false;
            if (!(SoContext.CurrentPrincipal?.HasLicense("zenretix.chat") ?? false))
                return new TableRight(ETableRight.None, "[SR_LICENSE_NEEDED]");
            if (isAdmin)
                return new TableRight(ETableRight.Select | ETableRight.Update | ETableRight.Insert | ETableRight.Delete, "");

            if (topicId > 0)
            {
                var search = new ChatTopicUserRow.CustomSearch();
                // The user and topic restrictions together select only the current user's
                // membership row for this topic; -1 is used as user id when the principal gives
                // none.
                search.Restriction = search.TableInfo.UserId.Equal(SoContext.CurrentPrincipal?.EjUserId ?? -1);
                search.RestrictionAnd(search.TableInfo.TopicId.Equal(topicId));
                var topicUser = ChatTopicUserRow.GetFromCustomSearch(search);

                // IsNew means no stored row matched, so the user is not a member of this topic.
                if (topicUser.IsNew)
                    return new TableRight(ETableRight.None, "[SA_ERR_ACCESS_DENIED]");

                // Members who neither manage nor can respond may only read the topic's sessions.
                if (topicUser.Manager == 0 && topicUser.CanRespond == 0)
                    return new TableRight(ETableRight.Select, "[SA_ERR_ACCESS_DENIED]");
            }
            return new TableRight(ETableRight.Select | ETableRight.Update | ETableRight.Insert, "[SA_ERR_ACCESS_DENIED]");
        }

        /// <summary>
        /// Builds an unsaved entity with empty related objects and PreChatForm status. It demands
        /// Select under the topic-less check, so anonymous or unlicensed callers are refused by
        /// DemandRight.
        /// </summary>
        public static ChatSessionEntity CreateDefault()
        {
            var right = GetTableRight(0);
            right.DemandRight(ETableRight.Select);
            return new ChatSessionEntity()
            {
                TableRight = right,
                Contact = new Contact(),
                Person = new Person(),
                Project = new Services.Project(),
                Sale = new Sale(),
                Status = ChatSessionStatus.PreChatForm,
                Ticket = new Ticket(),
                User = new Associate(),
                ChatbotIsActive = false
            };
        }

        public static ChatSessionEntity Save(ChatSessionEntity chatSessionEntity)
        {
            if (chatSessionEntity == null)
                throw new ArgumentNullException("chatSessionEntity");

            if (chatSessionEntity.TopicId <= 0)
                throw new ArgumentException("Topic id can't be 0");

            // Rights are checked with topic 0 here, so topic membership is not consulted yet;
            // ToRow later demands Update against the entity's own topic.
            var right = GetTableRight(0);
            if (chatSessionEntity.ChatSessionId == 0)
                right.DemandRight(ETableRight.Insert);
            else
                right.DemandRight(ETableRight.Update);

            // A new session with no User is assigned to the current associate.
            if (chatSessionEntity.ChatSessionId == 0)
                chatSessionEntity.User = chatSessionEntity.User ?? new Associate { AssociateId = SoContext.CurrentPrincipal.AssociateId };

            // The entity is wrapped under a "chatSessionEntity" property in the JSON sent to the
            // facade.
            var chatSessionJson = JsonConvert.SerializeObject(new { chatSessionEntity = chatSessionEntity });

            // The facade answers with the saved session id as a JSON integer.
            var chatSessionId = JsonConvert.DeserializeObject<int>(
                ServiceFacade.CallService(
                    "Facade.Chat.SaveChatSessionEntityCore",
                    chatSessionJson));

            // Writing the id back makes ToRow load the row the facade stored, including a newly
            // inserted one.
            chatSessionEntity.ChatSessionId = chatSessionId;

            // ToRow copies the entity's fields onto that row before it is saved. The final
            // GetFromId re-reads it, so the caller sees stored values and freshly computed rights.
            ToRow(chatSessionEntity).Save();

            return GetFromId(chatSessionId);
        }

        /// <summary>
        /// Needs the Delete right, which GetTableRight grants only to admins. It marks the row as
        /// Deleted rather than removing it.
        /// </summary>
        public static void Delete(int chatSessionEntityId)
        {
            GetTableRight(0).DemandRight(ETableRight.Delete);
            var row = ChatSessionRow.GetFromIdxChatSessionId(chatSessionEntityId);
            row.Status = ChatSessionStatus.Deleted;
            row.Save();
        }

        /// <summary>
        /// Returns null for a row that does not exist and demands Select against the row's topic.
        /// Related objects are looked up by id and replaced with empty objects when a lookup gives
        /// null. The row stores EjUser ids for TransferTo and User, and these are mapped to
        /// associate ids through the AssociateCache.
        /// </summary>
        internal static ChatSessionEntity FromRow(ChatSessionRow row)
        {
            if (row.IsNew)
                return null;

            var right = GetTableRight(row.TopicId);
            right.DemandRight(ETableRight.Select);

            return new ChatSessionEntity
            {
                TableRight = right,
                AlertLevel = row.AlertLevel,
                ChatSessionId = row.ChatSessionId,
                Contact = ContactImplementation.GetContact(row.ContactId) ?? new Contact(),
                CustomerAlias = row.CustomerAlias,
                CustomerCompanyName = row.CompanyName,
                CustomerConsented = row.Consented.ToBool(),
                CustomerEmail = row.Email,
                CustomerHost = row.CustomerHost,
                CustomerName = row.Name,
                CustomerPhone = row.Phone,
                FirstMessage = row.FirstMessage,
                Flags = row.Flags,
                InitialQueuePos = row.InitialQueuePos,
                LastMessage = row.LastMessage,
                Person = PersonImplementation.GetPerson(row.CustomerId) ?? new Person(),
                Project = ProjectImplementation.GetProject(row.ProjectId) ?? new Project(),
                Rank = row.Rank,
                Sale = SaleImplementation.GetSale(row.SaleId) ?? new Sale(),
                SessionKey = row.SessionKey,
                Status = row.Status,
                Ticket = TicketImplementation.GetTicket(row.TicketId) ?? new Ticket(),
                TopicId = row.TopicId,
                TransferTo = AssociateImplementation.GetAssociate(ZenreTix.CRM.Cache.AssociateCache.GetCurrent().GetEjUserAssociateId(row.TransferTo)) ?? new Associate(),
                User = AssociateImplementation.GetAssociate(ZenreTix.CRM.Cache.AssociateCache.GetCurrent().GetEjUserAssociateId(row.UserId)) ?? new Associate(),
                WhenEnded = row.WhenEnded,
                WhenFetched = row.CustomerFetch,
                WhenIdle = row.Idle,
                WhenRequested = row.WhenRequested,
                WhenStarted = row.WhenStarted,
                ChatbotIsActive = row.ChatbotIsactive.ToBool()
            };
        }

        /// <summary>
        /// Loads the stored row by the entity's ChatSessionId and copies fields onto it without
        /// saving, so the caller must call Save. It demands Update against the entity's topic.
        /// </summary>
        internal static ChatSessionRow ToRow(ChatSessionEntity entity)
        {
            if (entity.TopicId == 0)
            {
                throw new ArgumentException("TopicId cannot be 0");
            }
            var right = GetTableRight(entity.TopicId);
            right.DemandRight(ETableRight.Update);

            var row = ChatSessionRow.GetFromIdxChatSessionId(entity.ChatSessionId);
            row.AlertLevel = entity.AlertLevel;
            // With ?? the row keeps its value wherever the entity's value is null, so a partly
            // filled entity does not blank those columns. AlertLevel, Consented, Flags, Rank and
            // ChatbotIsactive are always overwritten.
            row.ContactId = entity.Contact?.ContactId ?? row.ContactId;
            row.CustomerAlias = entity.CustomerAlias ?? row.CustomerAlias;
            row.CompanyName = entity.CustomerCompanyName ?? row.CompanyName;
            row.Consented = entity.CustomerConsented.ToShort();
            row.Email = entity.CustomerEmail ?? row.Email;
            row.CustomerHost = entity.CustomerHost ?? row.CustomerHost;
            row.Name = entity.CustomerName ?? row.Name;
            row.Phone = entity.CustomerPhone ?? row.Phone;
            row.Flags = entity.Flags;
            row.CustomerId = entity.Person?.PersonId ?? row.CustomerId;
            row.ProjectId = entity.Project?.ProjectId ?? row.ProjectId;
            row.Rank = entity.Rank;
            row.SaleId = entity.Sale?.SaleId ?? row.SaleId;
            // UserId is set only while the row has none (0 or less), so a later save cannot
            // reassign the session's user. The entity's AssociateId is converted to an EjUser id
            // first.
            if (row.UserId <= 0)
            {
                row.UserId = entity.User != null ? ChatTopicEntityImplementation.GetEjUserIdForAssocId(entity.User.AssociateId) : row.UserId;
            }
            // SessionKey is written only once, while the row has none.
            if (row.SessionKey.IsNullOrEmpty())
            {
                row.SessionKey = entity.SessionKey ?? row.SessionKey;
            }
            // Only a positive status replaces the stored one; an entity with status 0 keeps the
            // row's status.
            if (entity.Status > 0)
            {
                row.Status = entity.Status;
            }
            row.TicketId = entity.Ticket?.TicketId ?? row.TicketId;
            row.ChatbotIsactive = entity.ChatbotIsActive.ToShort();

            return row;
        }

        /// <summary>
        /// Reads all requested rows with one IN query; an empty id list returns an empty array
        /// without querying. Each row passes through FromRow, so a failed Select demand on any
        /// topic fails the whole call.
        /// </summary>
        internal static ChatSessionEntity[] GetFromIds(params int[] chatSessionEntityIds)
        {
            if (chatSessionEntityIds.Length == 0)
                return new ChatSessionEntity[] { };

            var search = new ChatSessionRows.CustomSearch();
            search.Restriction = search.TableInfo.ChatSessionId.In(chatSessionEntityIds);
            var rows = ChatSessionRows.GetFromCustomSearch(search);

            List<ChatSessionEntity> res = new List<ChatSessionEntity>();
            foreach (ChatSessionRow row in rows)
            {
                res.Add(FromRow(row));
            }
            return res.ToArray();
        }
        /// <summary>
        /// The sessions still going on (waiting in the queue or in conversation) in the topics the
        /// current user is connected to.
        /// </summary>
        internal static ChatSessionEntity[] ChatSessionsForUser()
        {
            // ChatSessionImplementation gives the user's topics with the topic id in ChatSessionId.
            int[] topicIds = ChatSessionImplementation.ChatSessionsForUser().Select(t => t.ChatSessionId).ToArray();
            // With no topics there is nothing to search, so no query runs.
            if (topicIds.Length == 0)
                return new ChatSessionEntity[] { };

            var search = new ChatSessionRows.CustomSearch();
            // Only sessions that are queued, or whose last message came from the customer or the
            // user, count as ongoing.
            search.Restriction = search.TableInfo.TopicId.In(topicIds)
                .And(search.TableInfo.Status.In(S.Parameter(ChatSessionStatus.InQueue), S.Parameter(ChatSessionStatus.CustomerLast), S.Parameter(ChatSessionStatus.UserLast)));
            var rows = ChatSessionRows.GetFromCustomSearch(search);

            List<ChatSessionEntity> res = new List<ChatSessionEntity>();
            foreach (ChatSessionRow row in rows)
            {
                res.Add(FromRow(row));
            }
            return res.ToArray();
        }

        /// <summary>
        /// Returns null when no row has this id.
        /// </summary>
        public static ChatSessionEntity GetFromId(int chatSessionEntityId)
        {
            var res = GetFromIds(chatSessionEntityId);
            if (res.Length < 1)
                return null;
            return res[0];
        }
        /// <summary>
        /// The accept service may answer JSON null. Parsing the answer as object first catches that
        /// case before it is read as an int.
        /// </summary>
        internal static ChatSessionEntity PickUpChatSession(int chatSessionId)
        {
            var chatSessionJson = JsonConvert.SerializeObject(new { chatSessionId = chatSessionId });

            var result = ServiceFacade.CallService(
                "Facade.Chat.AcceptChatSessionCore",
                chatSessionJson);

            if (JsonConvert.DeserializeObject<object>(result) == null)
                return null;

            var resultId = JsonConvert.DeserializeObject<int>(result);

            return GetFromId(resultId);
        }
        /// <summary>
        /// Sends session id 0 to the accept service. The id in its answer decides which session is
        /// loaded, and a null answer gives null.
        /// </summary>
        internal static ChatSessionEntity PickUpFirstChatSession()
        {
            return PickUpChatSession(0);
        }
        /// <summary>
        /// Returns the session whose id the reset service answers with.
        /// </summary>
        internal static ChatSessionEntity ResetChatSession(int chatSessionId)
        {
            var chatSessionJson = JsonConvert.SerializeObject(new { chatSessionId = chatSessionId });

            var resultId = JsonConvert.DeserializeObject<int>(
                ServiceFacade.CallService(
                    "Facade.Chat.ResetChatSessionCore",
                    chatSessionJson));

            return GetFromId(resultId);
        }
        /// <summary>
        /// usernameOrId is resolved to an associate id and then to an EjUser id, because the facade
        /// payload carries the EjUser id under "usernameId".
        /// </summary>
        internal static ChatSessionEntity TransferChatSession(int chatSessionId, string usernameOrId)
        {
            var assocId = ChatTopicEntityImplementation.GetAssociateId(usernameOrId);
            var ejUserId = ChatTopicEntityImplementation.GetEjUserIdForAssocId(assocId);

            var chatSessionJson = JsonConvert.SerializeObject(new { chatSessionId = chatSessionId, usernameId = ejUserId });

            var resultId = JsonConvert.DeserializeObject<int>(
                ServiceFacade.CallService(
                    "Facade.Chat.TransferChatSessionCore",
                    chatSessionJson));

            return GetFromId(resultId);
        }
        /// <summary>
        /// Returns the session whose id the accept-transfer service answers with.
        /// </summary>
        internal static ChatSessionEntity AcceptChatSessionTransfer(int chatSessionId)
        {
            var chatSessionJson = JsonConvert.SerializeObject(new { chatSessionId = chatSessionId });

            var resultId = JsonConvert.DeserializeObject<int>(
                ServiceFacade.CallService(
                    "Facade.Chat.AcceptChatSessionTransferCore",
                    chatSessionJson));

            return GetFromId(resultId);
        }
        /// <summary>
        /// Returns the session whose id the reject-transfer service answers with.
        /// </summary>
        internal static ChatSessionEntity RejectChatSessionTransfer(int chatSessionId)
        {
            var chatSessionJson = JsonConvert.SerializeObject(new { chatSessionId = chatSessionId });

            var resultId = JsonConvert.DeserializeObject<int>(
                ServiceFacade.CallService(
                    "Facade.Chat.RejectChatSessionTransferCore",
                    chatSessionJson));

            return GetFromId(resultId);
        }
    }
}
