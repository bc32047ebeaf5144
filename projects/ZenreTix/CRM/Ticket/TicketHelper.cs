/*
 * Static helpers that read, update and check access to tickets through the S query builder, caches
 * obtained from ClassFactory, and the current principal in SoContext. Read methods build a select
 * on one table, project the columns into a data object and return null, 0 or a default when
 * nothing matches. Write methods either build and run an SQL update (message statistics, search
 * titles, claiming a queued ticket) or set properties on a TicketRow passed in, without saving it
 * themselves. GetNextInQueueAsync calls GetTicketBaseStatusAsync to turn a configured status id
 * into its base status. HasUpdateRight and the Demand methods check the current principal's rights
 * and licenses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Contracts;
using ZenreTix.CRM.Administration;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;


#pragma warning disable SO3005


namespace ZenreTix.CRM.Ticket
{
    public static class TicketHelper
    {
        #region - Methods -

        public static async Task<TicketChangeData> GetTicketChangeDataAsync(int ticketId, CancellationToken cancellationToken = default)
        {
            // Sets SetIgnoreSentry(true), which GetTicketDataAsync does not, and selects only the
            // fields it copies. SingleOrDefaultAsync returns null when the id matches no ticket.
            return await S.NewSelect<TicketTableInfo>(ticketId)
                .SetIgnoreSentry(true)
                .RecordsAsync(
                    t => [t.Category, t.OwnedBy, t.TicketType, t.Origin, t.Status, t.TimeToClose, t.NumReplies],
                    cancellationToken)
                .Select(r => new TicketChangeData
                {
                    CategoryId = r.Table.Category[r],
                    OwnerEjUserId = r.Table.OwnedBy[r],
                    TicketId = ticketId,
                    TicketTypeId = r.Table.TicketType[r],
                    Origin = r.Table.Origin[r],
                    Status = r.Table.Status[r],
                    TimeToClose = r.Table.TimeToClose[r],
                    NumReplies = r.Table.NumReplies[r],
                })
                .SingleOrDefaultAsync(cancellationToken);
        }


        /// <summary>
        /// Appends a colour suffix to the icon name. For example, "ticket" that is Active with a
        /// deadline one hour ago gives "ticket&amp;red", and a Solved ticket gives
        /// "ticket&amp;green".
        /// </summary>
        public static string GetIconHint(string icon, TicketBaseStatus ticketStatus, DateTime deadline)
        {

            switch (ticketStatus)
            {
                case TicketBaseStatus.Active://Red if deadline is earlier than current date/time (overdue)

                    // DateTime.MinValue means no deadline, so such a ticket stays blue. The
                    // deadline is compared with local DateTime.Now, so it must be in local time to
                    // match.
                    if (deadline != DateTime.MinValue && deadline < DateTime.Now)
                    {
                        return icon + "&red";
                    }
                    else
                    {
                        return icon + "&blue";
                    }

                case TicketBaseStatus.Solved:
                    return icon + "&green";
                case TicketBaseStatus.Closed:
                    return icon + "&grey";
                default:
                    return icon + "&unknown";
            }
        }


        /// <summary>
        /// Gets ticket security level for new tickets as defined by ticket type.
        /// </summary>
        public static async Task<TicketSecurityLevel> GetTicketSecurityLevelAsync(int ticketTypeId = 0, CancellationToken cancellationToken = default)
        {
            var selectStatement = S.NewSelect<TicketTypeTableInfo>();
            
            // An id of 0 or less selects the ticket type flagged IsDefault = 1 instead of a
            // specific type.
            if (ticketTypeId > 0)
            {
                selectStatement.Restriction = selectStatement.Table.TicketTypeId.Equal(ticketTypeId);
            }
            else
            {
                selectStatement.Restriction = selectStatement.Table.IsDefault.Equal(1);
            }

            selectStatement.ReturnFields.Add(selectStatement.Table.ExternalAsDefault);

            // Only the ExternalAsDefault column is read. A true value gives External, anything
            // else gives Internal.
            short externalAsDefault = await selectStatement.ExecuteScalarAsync<short>(
                r => r.ExternalAsDefault,
                cancellationToken);

            if (externalAsDefault.ToBool())
            {
                return TicketSecurityLevel.External;
            }
            else
            {
                return TicketSecurityLevel.Internal;
            }
        }


        /// <summary>
        /// Finds the original ticket that a given (possibly external) ticket is connected to. Useful when e.g. looking up validation codes, as external tickets do not have a valid validation code of its own.
        /// </summary>
        /// <param name="ticketId">Original ticket or Secure ticket.</param>
        /// <param name="cancellationToken"></param>
        /// <returns>Original ticket id or 0 if not found.</returns>
        public static async Task<int> ResolveTicketIdAsync(int ticketId, CancellationToken cancellationToken = default)
        {
            // Zero and negative ids can never name a ticket, so the lookup is skipped.
            if (ticketId < 1)
            {
                return 0;
            }

            int potentiallyCorrectTicketId = ticketId;
            int connectedTicketId = ticketId;
            // Holds every ConnectId seen so far. If one repeats, the chain loops, and the method
            // returns 0 instead of looping forever.
            HashSet<int> cycleCheck = [];

            // Follows ConnectId links until a ticket has no positive link. For example, ticket 10
            // links to 5 and ticket 5 has ConnectId 0: the first pass records 10 and reads 5, the
            // second records 5 and reads 0, and 5 is returned.
            while (connectedTicketId > 0)
            {
                potentiallyCorrectTicketId = connectedTicketId;

                var row = await S.NewSelect<TicketTableInfo>(connectedTicketId)
                    .SetIgnoreSentry(true)
                    .RecordsAsync(
                        t => t.ConnectId,
                        cancellationToken)
                    .Select(r => new
                    {
                        ConnectId = r.Table.ConnectId[r],
                    })
                    .SingleOrDefaultAsync(cancellationToken);

                // A missing row maps to -1, which ends the loop. The null check just below then
                // turns it into a 0 result.
                connectedTicketId = row?.ConnectId ?? -1;

                // A cycle 10→5→10 is caught on the third read, when 5 comes back again, because
                // the starting id is not added to the set before the loop.
                if (row == null || !cycleCheck.Add(connectedTicketId))
                {
                    return 0;
                }

            }
            return potentiallyCorrectTicketId;
        }


        public static async Task<TicketData> GetTicketDataAsync(int ticketId, CancellationToken cancellationToken = default)
        {
            // Unlike GetTicketChangeDataAsync, this select keeps the default sentry handling. It
            // returns null when no ticket row matches.
            var row = await S.NewSelect<TicketTableInfo>(ticketId)
                .RecordsAsync(
                    t => [t.TicketType, t.CreatedAt, t.CreatedBy, t.OwnedBy, t.Category, t.Title, t.CustId, t.FromAddress],
                    cancellationToken)
                .Select(r => new TicketData
                {
                    TicketId = ticketId,
                    TicketTypeId = r.Table.TicketType[r],
                    CreatedAt = r.Table.CreatedAt[r],
                    CreatedBy = r.Table.CreatedBy[r],
                    OwnedBy = r.Table.OwnedBy[r],
                    Category = r.Table.Category[r],
                    Title = r.Table.Title[r],
                    CustId = r.Table.CustId[r],
                    FromAddress = r.Table.FromAddress[r]
                })
                .SingleOrDefaultAsync(cancellationToken);

            return row;
        }

        #region - Ticket Rights Data Preparation

        /// <summary>
        /// Converts an ejUserId into an associateId. If the ejUserId is 0, the same value is returned; -1 gives int.MaxValue.
        /// </summary>
        public static int GetFacadeAssociateId(int ejUserId)
        {
            // -1 and 0 are mapped directly and never reach the associate cache. Every other id is
            // looked up through AssociateCache.
            if (ejUserId == -1)
            {
                return int.MaxValue;
            }

            if (ejUserId == 0)
            {
                return ejUserId;
            }

            return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>().GetEjUserAssociateId(ejUserId);
        }



        /// <summary>
        /// The argument is the id of a ticket status row, not a base status. The method returns
        /// that row's base Status column.
        /// </summary>
        public static async Task<TicketBaseStatus> GetTicketBaseStatusAsync(int ticketStatus, CancellationToken cancellationToken = default)
        {
            return await S.NewSelect<TicketStatusTableInfo>(ticketStatus)
                .ExecuteScalarAsync<TicketBaseStatus>(t => t.Status, cancellationToken);

        }

        #endregion

        /// <param name="noNewInfo">When false, a ticket with read status New is marked as unread.</param>
        public static async Task UpdateLastChangedAsync(
            this TicketRow ticketRow,
            bool noNewInfo,
            CancellationToken cancellationToken = default)
        {
            // LastChanged is always set, even when the read status is left alone.
            ticketRow.LastChanged = DateTime.Now;

            // Only a Red ticket that receives new info turns Yellow. The escalation check runs
            // only on that change and is skipped for Closed tickets.
            if (ticketRow.ReadStatus == TicketReadStatus.Red && !noNewInfo)
            {
                ticketRow.ReadStatus = TicketReadStatus.Yellow;

                if (ticketRow.Status != TicketBaseStatus.Closed)
                {
                    var helper = new TicketAlertHelper();
                    await helper.CheckEscalatingAsync(TicketPriorityEscalateAction.ActionNewInfo, ticketRow, cancellationToken);
                }
            }
        }

        /// <summary>
        /// Updates the "time to reply" SLA value of this ticket, if the ticket was not already replied to.
        /// </summary>
        /// <param name="ticketRow"></param>
        /// <param name="repliedAt"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public static async Task UpdateRepliedAtAsync(
            this TicketRow ticketRow,
            DateTime repliedAt,
            CancellationToken cancellationToken = default)
        {
            // A RepliedAt of DateTime.MinValue means the ticket has no reply yet. Later replies
            // leave the first reply time and both durations untouched.
            if (ticketRow.RepliedAt == DateTime.MinValue)
            {
                var ticketPriority = await TicketPriorityResolver.GetPriorityAsync(ticketRow.Priority, cancellationToken);

                WeekSchedule schedule = new(ticketPriority);

                ticketRow.RepliedAt = repliedAt;
                // TimeToReply counts minutes within the priority's week schedule, while
                // RealTimeToReply counts plain elapsed minutes. For example, created Friday 16:00
                // and replied Monday 09:00 gives a RealTimeToReply of 3900 minutes; the scheduled
                // value depends on the schedule's hours.
                ticketRow.TimeToReply = DateUtility.ToMinutes(schedule.GetDifference(ticketRow.CreatedAt, repliedAt));
                ticketRow.RealTimeToReply = DateUtility.ToMinutes(repliedAt - ticketRow.CreatedAt);
            }
        }

        /// <summary>
        /// This will iterate through all child ej_messages of this ticket and count up number of messages (in total) and number of replies (sent by agents).
        /// </summary>
        public static async Task UpdateTicketStatisticsFromMessagesAsync(int ticketId, CancellationToken cancellationToken = default)
        {
            var messages = await S.NewSelect<EjMessageTableInfo>(t => t.TicketId.Equal(ticketId))
                .RecordsAsync(t => [t.CreatedBy, t.TimeSpent, t.Badge], cancellationToken)
                .Select(r => new
                {
                    CreatedBy = r.Table.CreatedBy[r],
                    TimeSpent = r.Table.TimeSpent[r],
                    Badge = r.Table.Badge[r]
                })
                .ToListAsync(cancellationToken);

            int numMessages = messages.Count;
            // Counts Reply and Comment badges only when CreatedBy is greater than 1. For example,
            // a reply by user 5, a comment by user 1 and an inbound message give 3 messages and 1
            // reply.
            int numReplies = messages.Count(m => ((m.Badge == BadgeType.Reply || m.Badge == BadgeType.Comment) && m.CreatedBy > 1));
            // TimeSpent is summed over all messages, whatever their badge.
            int updatedMinutes = messages.Sum(m => m.TimeSpent);

            var tableInfo = TablesInfo.GetTicketTableInfo();
            // Overwrites NumMessages, NumReplies and TimeSpent with the recomputed totals. A
            // ticket with no messages gets zero for all three.
            var query = S.NewUpdate("TicketHelper.UpdateTicketStatisticsFromMessages");
            query.SetPrimaryKey(tableInfo.TicketId);
            query.SetPrimaryKeyValue(S.Parameter(ticketId));
            query.FieldValuePairs.Add(tableInfo.NumMessages, S.Parameter(numMessages));
            query.FieldValuePairs.Add(tableInfo.NumReplies, S.Parameter(numReplies));
            query.FieldValuePairs.Add(tableInfo.TimeSpent, S.Parameter(updatedMinutes));

            await query.ExecuteNonQueryAsync(cancellationToken);
        }

        public static async Task<int> GetNextInQueueAsync(CancellationToken cancellationToken = default)
        {
            int nothingFoundResult = 0;

            var user = await SoUser.GetCurrentAsync(cancellationToken);
            int[] userCategories = user.EjCategoryIds;
            var statusRegistry = await ClassFactory.CreateRequired<ITicketStatusRegistryHelperFactory>().CreateAsync(cancellationToken);
            var statusesUsedInQueue = statusRegistry.StatusesWithUsedInQueueFlag;

            // A user with no categories, or a registry with no statuses flagged for the queue,
            // cannot match any ticket, so 0 is returned before any query runs.
            if (userCategories.IsNullOrEmpty() || statusesUsedInQueue.IsNullOrEmpty())
            {
                return nothingFoundResult;
            }


            var tti = TablesInfo.GetTicketTableInfo();

            // One update is built once and reused for each candidate; only the primary key value
            // changes. It also logs a Ticket_UserTakesOwnership action.
            var upd = S.NewUpdate("GetNextInQueue");
            // The update changes the row only while OwnedBy is still 1. If two users try to take
            // the same ticket, only one update affects a row, and the other moves on to the next
            // candidate.
            upd.AdditionalRestriction = tti.OwnedBy.Equal(1);
            upd.SetPrimaryKey(tti.PrimaryKeyField);
            upd.FieldValuePairs.Add(tti.OwnedBy, S.Parameter(SoContext.CurrentPrincipal!.GetEjUserId()));
            upd.SetTicketLogAction(TicketLogAction.Ticket_UserTakesOwnership, null);

            int defaultStatusWhenTakingOwnership = await SoPreference.GetIntAsync(
                "serviceSettings", "statusReqAccept", 0, cancellationToken);

            // When the statusReqAccept preference names a status, taking ownership also sets both
            // the detailed TicketStatus and its base Status, so the two stay consistent.
            if (defaultStatusWhenTakingOwnership > 0)
            {
                TicketBaseStatus status = await GetTicketBaseStatusAsync(defaultStatusWhenTakingOwnership, cancellationToken);
                upd.FieldValuePairs.Add(tti.Status, S.Parameter(status));
                upd.FieldValuePairs.Add(tti.TicketStatus, S.Parameter(defaultStatusWhenTakingOwnership));
            }

            // Candidates are ordered by Deadline, so the ticket with the earliest deadline is
            // tried first.
            var q = S.NewSelect<TicketTableInfo>()
                .SetOrderBy(t => t.Deadline);

            Restriction ownedBy = q.Table.OwnedBy.Equal(1);

            // With includeOwnTicketsInGetNext on, tickets the user already owns also qualify,
            // alongside those with OwnedBy 1.
            if (await SoPreference.GetBoolAsync("request", "includeOwnTicketsInGetNext", false, cancellationToken))
            {
                ownedBy = ownedBy.Or(q.Table.OwnedBy.Equal(SoContext.CurrentPrincipal!.GetEjUserId()));
            }

            q.Restriction = ownedBy
                .And(q.Table.Category.In(userCategories))
                .And(q.Table.TicketStatus.In(statusesUsedInQueue));

            // At most 100 candidates are read. If every one is taken by someone else before the
            // update runs, the method returns 0.
            List<(int TicketId, int OwnedBy)> candidates = await q.RecordsAsync(t => [t.TicketId, t.OwnedBy], cancellationToken)
                .Select(r => (TicketId: r.Table.TicketId[r], OwnedBy: r.Table.OwnedBy[r]))
                .Take(100) 
                .ToListAsync(cancellationToken);

            foreach (var ticketData in candidates)
            {
                // A ticket the user already owns is returned at once, without running the
                // ownership update.
                if (ticketData.OwnedBy == SoContext.CurrentPrincipal!.GetEjUserId())
                {
                    return ticketData.TicketId;
                }

                upd.SetPrimaryKeyValue(S.Parameter(ticketData.TicketId));

                // An affected row count above zero means this user won the claim. A count of 0
                // means another user changed OwnedBy first.
                if (await upd.ExecuteNonQueryAsync(cancellationToken) > 0)
                {
                    return ticketData.TicketId;
                }
            }

            return nothingFoundResult;
        }


        public static async Task<TicketCustomersRows> GetTicketCustomersAsync(int ticketId, int customerId = 0, CancellationToken cancellationToken = default)
        {
            TicketCustomersRows.CustomSearch s = new();
            s.Restriction = s.TableInfo.TicketId.Equal(ticketId);

            // A customerId of 0 or less returns all customer links of the ticket. A positive value
            // narrows the result to that one customer.
            if (customerId > 0)
            {
                s.RestrictionAnd(s.TableInfo.CustomerId.Equal(customerId));
            }

            return await TicketCustomersRows.GetFromCustomSearchAsync(s, cancellationToken);
        }

        public static async Task<TicketStatusRecordData> GetTicketStatusRecordDataAsync(short ticketStatusId, CancellationToken cancellationToken = default)
        {
            // Read from TicketStatusCache rather than the database, so status changes appear only
            // as the cache is refreshed.
            var cache = await ClassFactory.CreateRequired<ICacheManager>().GetOrCreateAsync<TicketStatusCache>(cancellationToken);
            return cache.GetTicketStatus(ticketStatusId);
        }

        /// <summary>
        ///  Determines whether the user has permission to perform the change action.
        /// </summary>
        public static void DemandAdminPermissions()
        {
            // Either function right is enough. Without one, the method throws
            // SoIllegalOperationException.
            bool isAllowed = SoContext.CurrentPrincipal!.HasFunctionRight("admin-all") ||
                             SoContext.CurrentPrincipal!.HasFunctionRight("cs-system");

            if (!isAllowed)
            {
                throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
            }
        }


        /// <summary>
        ///  Determines whether the user has permission to perform the change action.
        /// </summary>
        public static void DemandServiceT2AndAdminPermissions()
        {
            // Needs the zenretix.service-t2 license and, in addition, one of the two admin
            // function rights.
            bool isAllowed = SoContext.CurrentPrincipal!.HasLicense("zenretix.service-t2") &&
                (SoContext.CurrentPrincipal!.HasFunctionRight("admin-all") ||
                             SoContext.CurrentPrincipal!.HasFunctionRight("cs-system"));

            if (!isAllowed)
            {
                throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
            }
        }

        public static bool HasUpdateRight(TicketData data)
        {
            // Evaluates rights with the Edit intent, starting from full table rights and using the
            // ticket's id, owner, category and creation fields.
            var (right, _) =
                TicketSentry.EvaluateTicketRights(new TableRight(ETableRight.All), data.TicketId, data.OwnedBy, data.Category, data.CreatedAt, data.CreatedBy, TicketSentry.TicketIntent.Edit);

            if (TableRight.CanUpdate(right))
            {
                // check for client license. If not, user can't update this ticket, and the UI should reflect that.
                var currentPrincipal = SoContext.CurrentPrincipal;

                if (currentPrincipal == null)
                    return false;

                // Even with update rights, the user also needs the zenretix.ej-client license.
                return currentPrincipal.HasLicense("zenretix.ej-client");
            }
            else
            {
                // not authorized to update this ticket
                return false;
            }
        }

        public static async Task<string> GetMailInFilterAddressAsync(int filterId, CancellationToken cancellationToken = default)
        {
            // Returns the Address column of the mail-in filter with the given id.
            return await S.NewSelect<MailInFilterTableInfo>(filterId)
                .ExecuteScalarAsync<string>(t => t.Address, cancellationToken);
        }


        public static async Task UpdateEjMessageSearchTitleAsync(int ticketId, string title, CancellationToken cancellationToken = default)
        {
            var batchSave = new BatchSave();


            // These are the same message ids that GetTicketMessageIdsAsync returns.
            List<int> ids = await S.NewSelect<EjMessageTableInfo>(t => t.TicketId.Equal(ticketId))
                .RecordsAsync(t => t.EjMessageId, cancellationToken)
                .Select(r => r.Table.EjMessageId[r])
                .ToListAsync(cancellationToken);


            var tableInfo = TablesInfo.GetEjMessageTableInfo();

            // Each message gets its own update, setting SearchTitle to the given title. All of
            // them are sent together through BatchSave.
            foreach (var messageId in ids)
            {
                var q = S.NewUpdate("EjMessage.SearchTitle");
                q.SetPrimaryKey(tableInfo.EjMessageId);
                q.SetPrimaryKeyValue(S.Parameter(messageId));
                q.FieldValuePairs.Add(tableInfo.SearchTitle, S.Parameter(title));
                batchSave.Add(q);
            }

            await batchSave.ExecuteNonQueryAsync(cancellationToken);
        }


        public static async Task NotifyNewTicketAsync(int ticketEntityId)
        {
            // Passes the ticket id to a facade method as an anonymous object property named
            // ticketEntityId. No cancellation token is passed on.
            await FacadeHelper.CallFacadeMethodAsync("Facade.Ticket.NotifyNewTicket", new { ticketEntityId });
        }


        public static async Task NotifyNewTicketMessageAsync(int ticketEntityId)
        {
            await FacadeHelper.CallFacadeMethodAsync("Facade.Ticket.NotifyNewTicketMessage", new { ticketEntityId });
        }


        /// <summary>
        /// Left joins the ticket category and its memberships, then requires a category plus either
        /// membership of userId, userId as category master, or userId as owner. A ticket with no
        /// category is excluded even when userId owns it.
        /// </summary>
        public static void AddRestrictionToOwnCategories(Select sql, TicketTableInfo ti, int userId)
        {
            var ejcti = TablesInfo.GetEjCategoryTableInfo();
            var cmi = TablesInfo.GetCategoryMembershipTableInfo();
            sql.JoinRestriction.LeftOuterJoin(ti.Category.Equal(ejcti.EjCategoryId));
            sql.JoinRestriction.LeftOuterJoin(ejcti.EjCategoryId.Equal(cmi.CategoryId));
            sql.RestrictionAnd(ti.Category.IsNotNull().And(cmi.UserId.Equal(userId).Or(ejcti.CategoryMaster.Equal(userId)).Or(ti.OwnedBy.Equal(userId))));
        }

        /// <summary>
        /// Get message ids that belongs to the specified ticket.
        /// </summary>
        public static async Task<List<int>> GetTicketMessageIdsAsync(int ticketId, CancellationToken cancellationToken = default)
        {
            // Returns every EjMessageId whose TicketId matches. The list is empty when the ticket
            // has no messages.
            return await S.NewSelect<EjMessageTableInfo>(t => t.TicketId.Equal(ticketId))
                .RecordsAsync(t => t.EjMessageId, cancellationToken)
                .Select(r => r.Table.EjMessageId[r]).ToListAsync(cancellationToken);
        }
        #endregion Methods
    }
}
