using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Clauses;
using ZenreTix.Data.SQL.Engine.Queries;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Security
{
    /// <summary>
    /// Row-level sentry for tickets. Messages share the ticket's computed right, and the ticket log
    /// tables are joined to the ticket so its restrictions apply to them.
    /// </summary>
    public class TicketSentry : Sentry<TicketTableInfo>
    {
        /// <summary>
        /// Kept so the row sentry and the table scan can reuse the same query info.
        /// </summary>
        private readonly TicketSentryQueryInfo _queryInfo;
        /// <summary>
        /// Set by ComputeTableRights and copied to the ej_message table by
        /// ComputeDerivedTableRights, so table rights must be computed before derived rights.
        /// </summary>
        private TableRight _messageRight;

        public TicketSentry(TicketTableInfo ticketTableInfo, ISoDataLookup lookup)
            : this(ticketTableInfo)
        {
            if (lookup != null) _lookups.Add(lookup);
        }

        public TicketSentry(TicketTableInfo ticketTableInfo)
            : this(new TicketSentryQueryInfo(ticketTableInfo)) { }

        private TicketSentry(TicketSentryQueryInfo ticketSentryQueryInfo)
            : base(ticketSentryQueryInfo)
        {
            _queryInfo = ticketSentryQueryInfo;
        }

        /// <summary>
        /// Creation time also drives the one-minute full-access window.
        /// </summary>
        public override FieldInfo RegisteredField { get { return this.MainTable.CreatedAt; } }

        /// <summary>
        /// Null because the creator is stored as an ej user id, not as an associate id.
        /// </summary>
        public override FieldInfo RegisteredAssociateIdField { get { return null; } }

        // The ej user id of the creator has to be converted to an associate id manually
        public override int RegisteredAssociateId =>
            ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>().GetEjUserAssociateId(GetIntField(this.MainTable.CreatedBy));

        public override int RowId { get { return GetIntField(this.MainTable.TicketId); } }

        /// <summary>
        /// A persisted primary key of 0 means the row has not been saved yet.
        /// </summary>
        public override bool IsNew { get { return GetPersistedIntField(this.MainTable.PrimaryKeyField) == 0; } }

        public override bool IsGhostRow { get { return GetIsGhostField(this.MainTable.TicketId); } }

        public override int AssociateId
        {
            get
            {
                // OwnedBy holds an ej user id and is mapped to an associate id.
                int ownedBy = GetIntField(this.MainTable.OwnedBy);
                int associateId = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>().GetEjUserAssociateId(ownedBy);
                // An unowned ticket, or one whose owner maps to no associate, falls back to the
                // current user's associate id, which stays 0 when there is no principal.
                if (associateId == 0 && SoContext.CurrentPrincipal != null)
                    associateId = SoContext.CurrentPrincipal.GetAssociateId();
                return associateId;
            }
        }

        public override int GroupId => GetGroupFromAssociate(AssociateId);

        protected override void ComputeTableRights()
        {
            DateTime createdAt = this.GetDateTimeField(RegisteredField);
            int createdBy = this.GetIntField(this.MainTable.CreatedBy);

            // -------------- CLIENT MUST GET FULL R/W ACCESS TO HIS CREATED TICKET / MESSAGE WITHIN 1 MINUTE ---------------
            // There is a bug in ZenreTix Ticket Client <= 11.7
            // If a ticket is created, client PUTs the message of the ticket and finally POSTs the ticket to create it.
            // Unfortunately the call to ticket is missing the link to the associate.
            if (HasFullAccess(createdAt, createdBy))
            {
                // The same right object serves the ticket and its messages, so the creator can
                // also write the message during the window.
                _messageRight = RightsFactory.Get(ETableRight.All, "");
                _tableRights[MainTable] = _messageRight;

                return;
            }

            int rowId = RowId;

            int ownedBy = this.GetIntField(this.MainTable.OwnedBy);

            int category = this.GetIntField(this.MainTable.Category);

            // All three intents start from the same base right, so each mask tells on its own
            // whether that level of access survived.
            TableRight tableRight = _tableRights[this.MainTable];
            (ETableRight NoRightsMask, string NoRightsReason) = EvaluateTicketRights(
                tableRight, rowId, ownedBy, category, createdAt, createdBy, TicketIntent.List);
            (ETableRight ViewRightsMask, string ViewRightsReason) = EvaluateTicketRights(
                tableRight, rowId, ownedBy, category, createdAt, createdBy, TicketIntent.View);
            (ETableRight EditRightsMask, string EditRightsReason) = EvaluateTicketRights(
                tableRight, rowId, ownedBy, category, createdAt, createdBy, TicketIntent.Edit);

            TableRight ticketRight;
            // Any surviving right counts as a grant. A result of None falls through to the next
            // lower intent.
            if (EditRightsMask != ETableRight.None)
            {
                // This is custom views of the ticket client and probably not appliable for core products
                if (SoContext.CurrentPrincipal is null || !SoContext.CurrentPrincipal.HasLicense("zenretix.ej-client"))
                {
                    // Without the client licence, edit access is cut down to read.
                    EditRightsMask = ETableRight.Read;
                    EditRightsReason = "[SR_ACCESS_LEVEL_R]";
                }

                ticketRight = RightsFactory.Get(EditRightsMask, EditRightsReason);
                _messageRight = RightsFactory.Get(EditRightsMask, EditRightsReason);
            }
            else if (ViewRightsMask != ETableRight.None)
            {
                // View access gives read-only rights on both the ticket and its messages.
                ticketRight = RightsFactory.Get(ETableRight.Read, EditRightsReason);
                _messageRight = RightsFactory.Get(ETableRight.Read, EditRightsReason);
            }
            else if (NoRightsMask != ETableRight.None)
            {
                // List-only users can see the ticket row but not its messages.
                ticketRight = RightsFactory.Get(ETableRight.Read, ViewRightsReason);
                _messageRight = RightsFactory.Get(ETableRight.None, ViewRightsReason);
            }
            else
            {
                ticketRight = RightsFactory.Get(ETableRight.None, NoRightsReason);
                _messageRight = RightsFactory.Get(ETableRight.None, NoRightsReason);
            }

            _tableRights[MainTable] = ticketRight;
        }

        protected override void ComputeDerivedTableRights()
        {
            // Matching is by table name, so only an ej_message table present in this query gets
            // the message right.
            var messageTableInfo = this._tableRights.Keys.Where(k => k.TableName == "ej_message").FirstOrDefault();
            if (messageTableInfo != null)
            {
                _tableRights[messageTableInfo] = _messageRight;
            }
        }


        /// <summary>
        /// Evaluates the user's rights to access a specific ticket row based on ownership, category, and task membership.
        /// Returns a tuple containing the effective rights and a reason for any denial.
        /// </summary>
        public static (ETableRight Rights, string Reason) EvaluateTicketRights(
            TableRight initialRight,
            int rowid,
            int ownedBy,
            int category,
            DateTime createdAt,
            int createdBy,
            TicketIntent intent = TicketIntent.List)
        {
            // Without the ticket module licence every intent is denied, including ghost rows and
            // the creator window.
            if (!(SoContext.CurrentPrincipal?.HasLicense("zenretix.ej-mod-ticket") ?? false))
                return (ETableRight.None, "[SA_ERR_ACCESS_DENIED]");

            // Return early for a ghost ticket
            if (rowid <= 0)
                return (initialRight.Mask, initialRight.Reason);

            // Rights can only be kept or lowered to None below. Nothing here raises them above the
            // initial right.
            ETableRight rights = initialRight.Mask;
            string reason = initialRight.Reason;

            // The creator keeps the base right for 60 seconds, before category and access-level
            // checks.
            if (HasFullAccess(createdAt, createdBy))
                return (rights, reason);

            int currentUserId = SoContext.CurrentPrincipal.GetEjUserId();
            var masterRights = SoContext.CurrentPrincipal.GetEjAccessLevel();
            var userStatus = SoContext.CurrentPrincipal.GetEjUserStatus();

            var categoryCache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<EjCategoryCache>();

            // If the category is marked as members only, the user must be a member of or master
            // of the category in order to read the ticket.
            // This has to be checked and applied prior to any additional rights granted by access level.
            // If the user doesn't have access to a specific category the call to ticket will have to
            // alter the category to `None`.
            const int MembersOnly = (int)EjCategoryFlags.MembersOnly;
            // The members-only check applies even to the owner, and no access-level flag restores
            // access once it denies.
            if ((categoryCache.GetFlags(category) & MembersOnly) != 0)
            {
                // A user id of 0 is never treated as a member.
                if (currentUserId == 0 || !categoryCache.IsMemberOrMasterOfCategory(category, currentUserId))
                {
                    rights = ETableRight.None;
                    reason = "[SR_TICKETSENTRY_ONLYMEMBERS]";
                }
            }

            // Check additional conditions if the user is not the owner
            // and the user is not prevented
            if (currentUserId != ownedBy && currentUserId > 0 && userStatus != EjUserStatus.StatusSystem)
            {
                // Default to denying cross-category access unless specific rights are found
                EjAccess onlyCategory = EjAccess.AccessListOnlyOwn;
                // The 'All' flag of the intent skips category checks. Lacking it, the
                // 'OwnCategory' flag requires membership, and lacking both, only the owner passes.
                EjAccess onlyOwn = EjAccess.AccessListOthers;

                if (intent == TicketIntent.View)
                {
                    onlyCategory = EjAccess.AccessReadOnlyOwn;
                    onlyOwn = EjAccess.AccessReadOthers;
                }
                if (intent == TicketIntent.Edit)
                {
                    onlyCategory = EjAccess.AccessEditOnlyOwn;
                    onlyOwn = EjAccess.AccessEditOthers;
                }

                // Owners, users with no ej user id, and prevented users skip this block and keep
                // the rights set above.
                if ((masterRights & onlyOwn) == 0)
                {
                    if ((masterRights & onlyCategory) != 0)
                    {
                        if (!categoryCache.IsMemberOrMasterOfCategory(category, currentUserId))
                        {
                            // The user is not a member of the category or master of it
                            // resulting in masking the call to the ticket completely out
                            // They should still be able to see it in a list, 
                            // but only if they are a member of the ticket.
                            rights = ETableRight.None;
                            reason = "[SR_TICKETSENTRY_ONLYOWNCAT]";
                        }
                    }
                    else
                    {
                        rights = ETableRight.None;
                        reason = "[SR_TICKETSENTRY_ONLYOWN]";
                    }
                }
            }

            return (rights, reason);
        }

        private enum EjCategoryFlags
        {
            /// <summary>
            /// Bit 7 (value 128) of the category flags.
            /// </summary>
            MembersOnly = 1 << 7,
        }

        public enum TicketIntent
        {
            List,
            View,
            Edit
        }

        protected override void ComputeFieldRights()
        {
            // Field rights are not used and would be to complicated to evaluate here. Diabled for performance reasons.
        }

        protected List<TargetTableInfo> GetTableInfoFromQuery<TargetTableInfo>() where TargetTableInfo : TableInfo
        {
            List<TargetTableInfo> result = new List<TargetTableInfo>(1);
            // Enumerating the query info yields all of its tables. Only those of the requested
            // type are kept, in order.
            foreach (TableInfo untypedTable in _queryInfo)
            {
                if (untypedTable is TargetTableInfo)
                    result.Add((TargetTableInfo)untypedTable);
            }
            return result;
        }

        public override Sentry GetRowSentry()
        {
            // When row sentries are ignored, no per-row sentry is needed if the user has at least
            // read through some ownership route and holds the ticket licence. Returning null
            // reflects that.
            if (IgnoreRowSentry())
            {
                var dataRightCache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<DataRightCache>();
                if (dataRightCache.HasAtLeastRead(MainTable.DictionaryTableNumber, EOwnershipIndex.Owner, EOwnershipIndex.Group, EOwnershipIndex.Other, EOwnershipIndex.OtherGroup, EOwnershipIndex.External, EOwnershipIndex.Anonymous)
                    && (SoContext.CurrentPrincipal?.HasLicense("zenretix.ej-mod-ticket") ?? false))
                    return null;
            }
            return new TicketSentry(_queryInfo);
        }

        private static bool HasFullAccess(DateTime createdAt, int createdBy)
        {
            // Uses local time and a 60-second window, inclusive. For example, a ticket created 59
            // s ago by the current user qualifies, while one created 61 s ago does not. A null
            // principal throws here.
            return (DateTime.Now - createdAt).TotalSeconds <= 60 && createdBy == SoContext.CurrentPrincipal.GetEjUserId();
        }
    }

    /// <summary>
    /// Adds the row filter to ticket queries when the per-row sentry is skipped, so the SQL applies
    /// roughly the same rules as EvaluateTicketRights.
    /// </summary>
    [SentryQueryTableUpdater("Ticket")]
    public class SentryQueryTicketTableUpdater : ISentryQueryTableUpdater
    {
        public void ModifySelect(Select sql, TableInfo tableInfo)
        {
            var ticketTableInfo = (TicketTableInfo)tableInfo;

            // These columns are what TicketSentry reads to evaluate each row.
            sql.ReturnFields.Add(
                ticketTableInfo.TicketId,
                ticketTableInfo.CreatedAt,
                ticketTableInfo.CreatedBy,
                ticketTableInfo.OwnedBy,
                ticketTableInfo.Category
            );

            if (Sentry.IgnoreRowSentry())
            {
                // We have to limit which tickets can be returned based on the user's rights.
                var user = SoContext.CurrentPrincipal.GetEjAccessLevel();
                var userId = SoContext.CurrentPrincipal.GetEjUserId();
                var status = SoContext.CurrentPrincipal.GetEjUserStatus();

                // Prevented users and users without an ej user id get no SQL restriction, matching
                // the checks skipped in EvaluateTicketRights.
                if (status == EjUserStatus.StatusSystem || userId <= 0)
                    return; // No ticket restriction is added for this user.

                var categoryCache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<EjCategoryCache>();
                int[] restrictedCategories = categoryCache.RestrictedCategories(userId);

                // Returns early only when the user lists all tickets and no category is restricted
                // for them.
                if (user.HasFlag(EjAccess.AccessListOthers) && !restrictedCategories.Any())
                    return;

                // Mirrors HasFullAccess, but the comparison is strict here, while HasFullAccess
                // includes the 60-second boundary.
                And takenbycreatedByme = ticketTableInfo.CreatedAt.GreaterThan(DateTime.Now.AddMinutes(-1)).And(ticketTableInfo.CreatedBy.Equal(userId)); // There is a special case for 1 minute for ticket create.

                CategoryMembershipTableInfo categoryMembershipTableInfo = TablesInfo.GetCategoryMembershipTableInfo();
                EjCategoryTableInfo ejCategoryTableInfo = TablesInfo.GetEjCategoryTableInfo();

                if (!user.HasFlag(EjAccess.AccessListOthers) && user.HasFlag(EjAccess.AccessListOnlyOwn))
                {
                    //	If Your not an admin, or don't have rights to see all tickets you must be the owner of the ticket or and member of the ticket
                    sql.JoinRestriction.LeftOuterJoin(ticketTableInfo.Category.Equal(ejCategoryTableInfo.EjCategoryId));
                    // The membership join is limited to the current user, so a non-null CategoryId
                    // means that user is a member.
                    sql.JoinRestriction.LeftOuterJoin(ejCategoryTableInfo.EjCategoryId.Equal(categoryMembershipTableInfo.CategoryId), categoryMembershipTableInfo.UserId.Equal(userId));

                    sql.RestrictionAnd(
                        ejCategoryTableInfo.EjCategoryId.IsNotNull().
                            And(ejCategoryTableInfo.CategoryMaster.Equal(userId).Or(categoryMembershipTableInfo.CategoryId.IsNotNull())).
                        Or(
                            ticketTableInfo.OwnedBy.Equal(userId)
                            .And(
                                ticketTableInfo.Category.LessThanOrEqual(0)
                                .Or(ejCategoryTableInfo.Flags.HasNoFlag(S.Parameter(TicketCategoryFlags.MembersOnly))
                                )
                            )
                        )
                        .Or(takenbycreatedByme)
                    );
                }
                else if (!user.HasFlag(EjAccess.AccessListOthers))
                {
                    //	Without list rights only owned tickets are shown, and members only categories still require membership
                    sql.JoinRestriction.LeftOuterJoin(ticketTableInfo.Category.Equal(ejCategoryTableInfo.EjCategoryId), ejCategoryTableInfo.Flags.HasFlag(S.Parameter(TicketCategoryFlags.MembersOnly)));
                    sql.JoinRestriction.LeftOuterJoin(ejCategoryTableInfo.EjCategoryId.Equal(categoryMembershipTableInfo.CategoryId), categoryMembershipTableInfo.UserId.Equal(userId));

                    sql.RestrictionAnd(
                        ticketTableInfo.OwnedBy.Equal(userId)
                            .And(ejCategoryTableInfo.EjCategoryId.IsNull()
                                .Or(ejCategoryTableInfo.CategoryMaster.Equal(userId).Or(categoryMembershipTableInfo.CategoryId.IsNotNull())))
                            .Or(takenbycreatedByme)
                    );
                }
                else
                {
                    //	Else hide only tickets in members only categories where the user is neither master nor member
                    sql.JoinRestriction.LeftOuterJoin(ticketTableInfo.Category.Equal(ejCategoryTableInfo.EjCategoryId), ejCategoryTableInfo.Flags.HasFlag(S.Parameter(TicketCategoryFlags.MembersOnly)));
                    sql.JoinRestriction.LeftOuterJoin(ejCategoryTableInfo.EjCategoryId.Equal(categoryMembershipTableInfo.CategoryId), categoryMembershipTableInfo.UserId.Equal(userId));

                    sql.RestrictionAnd(
                        ejCategoryTableInfo.EjCategoryId.IsNull()
                            .Or(ejCategoryTableInfo.CategoryMaster.Equal(userId).Or(categoryMembershipTableInfo.CategoryId.IsNotNull()))
                            .Or(takenbycreatedByme)
                    );
                }
            }
        }
    }

    [SentryQueryTableUpdater("Ej_Message")]
    public class SentryQueryEjMessageTableUpdater : ISentryQueryTableUpdater
    {
        public void ModifySelect(Select sql, TableInfo tableInfo)
        {
            var ejMessageTableInfo = (EjMessageTableInfo)tableInfo;

            sql.ReturnFields.Add(
                ejMessageTableInfo.EjMessageId,
                ejMessageTableInfo.TicketId
            );

            var ticketTableInfo = TablesInfo.GetTicketTableInfo();
            var relations = sql.GetRelations(ejMessageTableInfo, ticketTableInfo.Definition);
            // Joins the ticket and applies its filter only if the query does not relate to ticket
            // already. This avoids a second join and a duplicated restriction.
            if (relations == null || relations.Length == 0)
            {
                sql.JoinRestriction.InnerJoin(ejMessageTableInfo.TicketId.Equal(ticketTableInfo.TicketId));
                new SentryQueryTicketTableUpdater().ModifySelect(sql, ticketTableInfo);
            }
        }
    }

    [SentryQueryTableUpdater("ticket_log")]
    public class SentryQueryTicketLogTableUpdater : ISentryQueryTableUpdater
    {
        public void ModifySelect(Select sql, TableInfo tableInfo)
        {
            var ticketLogTableInfo = (TicketLogTableInfo)tableInfo;

            sql.ReturnFields.Add(
                ticketLogTableInfo.TicketLogId,
                ticketLogTableInfo.TicketId
            );

            var ticketTableInfo = TablesInfo.GetTicketTableInfo();
            var relations = sql.GetRelations(ticketLogTableInfo, ticketTableInfo.Definition);
            if (relations == null || relations.Length == 0)
            {
                sql.JoinRestriction.InnerJoin(ticketLogTableInfo.TicketId.Equal(ticketTableInfo.TicketId));
                new SentryQueryTicketTableUpdater().ModifySelect(sql, ticketTableInfo);
            }
        }
    }

    [SentryQueryTableUpdater("ticket_log_change")]
    public class SentryQueryTicketLogChangeTableUpdater : ISentryQueryTableUpdater
    {
        public void ModifySelect(Select sql, TableInfo tableInfo)
        {
            var ticketLogChangeTableInfo = (TicketLogChangeTableInfo)tableInfo;

            sql.ReturnFields.Add(
                ticketLogChangeTableInfo.TicketLogChangeId,
                ticketLogChangeTableInfo.TicketId
            );

            var ticketTableInfo = TablesInfo.GetTicketTableInfo();
            var relations = sql.GetRelations(ticketLogChangeTableInfo, ticketTableInfo.Definition);
            if (relations == null || relations.Length == 0)
            {
                sql.JoinRestriction.InnerJoin(ticketLogChangeTableInfo.TicketId.Equal(ticketTableInfo.TicketId));
                new SentryQueryTicketTableUpdater().ModifySelect(sql, ticketTableInfo);
            }
        }
    }

    [SentryQueryTableUpdater("ticket_log_action")]
    public class SentryQueryTicketLogActionTableUpdater : ISentryQueryTableUpdater
    {
        public void ModifySelect(Select sql, TableInfo tableInfo)
        {
            var ticketLogActionTableInfo = (TicketLogActionTableInfo)tableInfo;

            sql.ReturnFields.Add(
                ticketLogActionTableInfo.TicketLogActionId,
                ticketLogActionTableInfo.TicketId
            );

            var ticketTableInfo = TablesInfo.GetTicketTableInfo();
            var relations = sql.GetRelations(ticketLogActionTableInfo, ticketTableInfo.Definition);
            if (relations == null || relations.Length == 0)
            {
                sql.JoinRestriction.InnerJoin(ticketLogActionTableInfo.TicketId.Equal(ticketTableInfo.TicketId));
                new SentryQueryTicketTableUpdater().ModifySelect(sql, ticketTableInfo);
            }
        }
    }

}
