/*
 * Defines which tables a ticket sentry covers. The ticket table is the main table, and the
 * message, ticket log, log action and log change tables are its untyped members; the updaters in
 * TicketSentry.cs join each of these back to its ticket. The owner table candidates list is empty.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;

namespace ZenreTix.CRM.Security
{
    public class TicketSentryQueryInfo : SentryQueryInfo<TicketTableInfo>
    {
        /// <summary>
        /// ReplaceRelatedTableInstance hands this same array on, so a swap must keep the
        /// ticket-related tables in it.
        /// </summary>
        private readonly TableInfo[] _untypedTables = new TableInfo[]
        {
            TablesInfo.GetEjMessageTableInfo(),
            TablesInfo.GetTicketLogTableInfo(),
            TablesInfo.GetTicketLogActionTableInfo(),
            TablesInfo.GetTicketLogChangeTableInfo(),
        };

        private readonly TableInfo[] _ownerTableCandidates = Array.Empty<TableInfo>();

        public TicketSentryQueryInfo(TicketTableInfo ticketTableInfo): base(ticketTableInfo, false) { }

        internal override void UpdateTypedMembers(PrivateSelect sql)
        {
        }

        protected override TableInfo[] GetUntypedMembers()
        {
            return _untypedTables;
        }

        protected override TableInfo[] GetOwnerTableCandidates()
        {
            return _ownerTableCandidates;
        }

        internal override void ReplaceRelatedTableInstance(TableInfo original, TableInfo replacement)
        {
            ReplaceRelatedTableInstance(original, replacement, _untypedTables);
            ReplaceRelatedTableInstance(original, replacement, _ownerTableCandidates);
        }
    }
}
