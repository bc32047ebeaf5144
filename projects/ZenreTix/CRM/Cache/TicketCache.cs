/*
 * Holds in-memory lookups for ticket priorities and ticket statuses, each filled by reading its
 * whole table during a load. Lookups by id return the default value for unknown ids instead of
 * throwing. The priority load also picks a default priority: the first row flagged Default in
 * SortOrder order.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Cache
{
    [CacheV2]
    public class TicketPriorityCache : CacheBaseV2
    {
        private IReadOnlyDictionary<int, TicketPriorityRecordData> _ticketPriorities;
        /// <summary>
        /// Stays null until a load finds a Default-flagged row; a load that finds none leaves the
        /// previous value in place, because the field is not cleared at the start of a load.
        /// </summary>
        private TicketPriorityRecordData _defaultTicketPriority;

        protected internal override IEnumerable<string> TableNames => new List<string> { "ticket_priority" };

        public TicketPriorityRecordData GetTicketPriority (int id)
        {
            this._ticketPriorities.TryGetValue (id, out var result);
            return result;
        }

        public TicketPriorityRecordData GetDefaultTicketPriority ()
        {
            return _defaultTicketPriority;
        }

        [CreateSyncVersion (OmitNullableDirective = true)]
        protected override async Task OnLoadAsync (CancellationToken cancellationToken)
        {
            var defaultIsSet = false;
            var ticketPriorities = new Dictionary<int, TicketPriorityRecordData>();

            // Ordering by SortOrder decides which Default-flagged row wins when several carry the
            // flag: with rows sorted 1, 2, 3 and rows 2 and 3 flagged, row 2 becomes the default.
            await foreach (var ticketPriority in S.NewSelect<TicketPriorityTableInfo>()
                .SetOrderBy (x => x.SortOrder)
                .FromSelectAsync(cancellationToken))
            {
                // A repeated TicketPriorityId overwrites the earlier entry, so the later row in
                // sort order is kept.
                ticketPriorities[ticketPriority.TicketPriorityId] = ticketPriority;
                if (!defaultIsSet && ticketPriority.Flags.HasFlag (ZenreTix.Data.TicketPriorityFlags.Default))
                {
                    _defaultTicketPriority = ticketPriority;
                    defaultIsSet = true;
                }
            }

            // The dictionary is assigned only after the loop, so lookups never see a half-filled
            // dictionary.
            _ticketPriorities = ticketPriorities;
        }

        protected override void OnLoad ()
        {
            var defaultIsSet = false;
            var ticketPriorities = new Dictionary<int, TicketPriorityRecordData>();
            foreach (var ticketPriority in S.NewSelect<TicketPriorityTableInfo>()
                .SetOrderBy (x => x.SortOrder)
                .FromSelect())
            {
                ticketPriorities[ticketPriority.TicketPriorityId] = ticketPriority;
                if (!defaultIsSet && ticketPriority.Flags.HasFlag (ZenreTix.Data.TicketPriorityFlags.Default))
                {
                    _defaultTicketPriority = ticketPriority;
                    defaultIsSet = true;
                }
            }
            _ticketPriorities = ticketPriorities;
        }
    }

    [CacheV2]
    public class TicketStatusCache : CacheBaseV2
    {
        private IReadOnlyDictionary<int, TicketStatusRecordData> _ticketStatuses;

        protected internal override IEnumerable<string> TableNames => new List<string>() { "ticket_status" };

        /// <summary>
        /// The short id widens to the int key; an unknown id yields the default value.
        /// </summary>
        public TicketStatusRecordData GetTicketStatus (short id)
        {
            _ticketStatuses.TryGetValue (id, out var result);
            return result;
        }

        [CreateSyncVersion (OmitNullableDirective = true)]
        protected override async Task OnLoadAsync (CancellationToken cancellationToken)
        {
            // Unlike the priority load, a duplicate TicketStatusId makes ToDictionaryAsync throw
            // rather than overwrite.
            var statuses = await S.NewSelect<Data.TicketStatusTableInfo>()
                .FromSelectAsync(cancellationToken).ToDictionaryAsync (x => x.TicketStatusId, x => x, cancellationToken: cancellationToken);
            _ticketStatuses = statuses;
        }

        protected override void OnLoad ()
        {
            // Must match OnLoadAsync so the sync and async loads fill the same dictionary.
            _ticketStatuses = S.NewSelect<Data.TicketStatusTableInfo>()
                .FromSelect().ToDictionary(x => x.TicketStatusId, x => x);
        }
    }
}
