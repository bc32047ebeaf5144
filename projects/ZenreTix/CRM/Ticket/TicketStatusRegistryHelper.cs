/*
 * Keeps an in-memory copy of two registry-backed sets of ticket status ids and writes changes back
 * to the registry. InitializeAsync fills the default-status set from the five base-status entries
 * and the queue list from its comma-separated value. The factory runs it before handing out the
 * helper, so IsDefault and UsedInQueue afterwards read only memory. Queue changes go through
 * UpdateUsedInQueueRegistryAsync, which edits the list and then rewrites the whole registry value.
 * Changing a default can move the new status's queue flag the same way.
 */
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Ticket
{
	/// <summary>
	/// The ticket statuses that the registry names: the CRM's own status of each base status (the "Default ticket status"
	/// entries, each holding a status id) and the statuses shown in the tickets queue (QueueTicketStatuses, a
	/// comma-separated list of status ids).
	/// </summary>
	public class TicketStatusRegistryHelper : ITicketStatusRegistryHelper
	{
		/// <summary>
		/// Each base status maps to one registry entry. A base status missing here makes
		/// GetDefaultTicketStatusRegistryRowAsync throw.
		/// </summary>
		static readonly Dictionary<TicketBaseStatus, ZenreTix.Data.Registry> DefaultStatusEntries = new Dictionary<TicketBaseStatus, ZenreTix.Data.Registry>
		{
			[TicketBaseStatus.Active] = ZenreTix.Data.Registry.DefaultTicketStatusOpen,
			[TicketBaseStatus.Closed] = ZenreTix.Data.Registry.DefaultTicketStatusClosed,
			[TicketBaseStatus.Postponed] = ZenreTix.Data.Registry.DefaultTicketStatusInactive,
			[TicketBaseStatus.Deleted] = ZenreTix.Data.Registry.DefaultTicketStatusDeleted,
			[TicketBaseStatus.Merged] = ZenreTix.Data.Registry.DefaultTicketStatusConnected,
		};

		/// <summary>
		/// Filled by InitializeAsync and AddToDefaultTicketStatusRegistryAsync; nothing shown
		/// removes ids from it.
		/// </summary>
		readonly HashSet<int> _defaultStatuses = new HashSet<int>();

		/// <summary>
		/// Order follows the registry value, then later additions, and that order is what gets
		/// written back.
		/// </summary>
		public List<int> StatusesWithUsedInQueueFlag { get; private set; } = new List<int>();

		public async Task InitializeAsync(CancellationToken cancellationToken = default)
		{
			foreach (TicketBaseStatus status in DefaultStatusEntries.Keys)
			{
				// A value that is not an integer is skipped, so that base status adds nothing to
				// the set.
				if (int.TryParse((await GetDefaultTicketStatusRegistryRowAsync(status, cancellationToken)).RegValue, out int ticketStatusId))
					_defaultStatuses.Add(ticketStatusId);
			}
			string queue = (await ZenreTix.Data.Registry.QueueTicketStatuses.GetRegistryRowAsync("", cancellationToken)).RegValue;
			// Pieces that are not integers are dropped, so "3,,x,7" gives [3, 7].
			StatusesWithUsedInQueueFlag = queue.Split(',').Where(id => int.TryParse(id, out _)).Select(int.Parse).ToList();
		}

		public async Task<RegistryRow> GetDefaultTicketStatusRegistryRowAsync(TicketBaseStatus ticketStatus, CancellationToken cancellationToken = default)
		{
			if (!DefaultStatusEntries.TryGetValue(ticketStatus, out ZenreTix.Data.Registry entry))
				throw new SoException("No default ticket status is registered for the base status " + ticketStatus);
			return await entry.GetRegistryRowAsync(null, cancellationToken);
		}

		public bool IsDefault(int ticketStatusId)
		{
			return _defaultStatuses.Contains(ticketStatusId);
		}

		public bool UsedInQueue(int ticketStatusId)
		{
			return StatusesWithUsedInQueueFlag.Contains(ticketStatusId);
		}

		public async Task UpdateUsedInQueueRegistryAsync(bool usedInQueue, int ticketStatusId, CancellationToken cancellationToken = default)
		{
			// Returning early leaves the registry untouched when the flag already matches.
			if (usedInQueue == UsedInQueue(ticketStatusId))
				return;
			if (usedInQueue)
				StatusesWithUsedInQueueFlag.Add(ticketStatusId);
			else
				StatusesWithUsedInQueueFlag.Remove(ticketStatusId);
			RegistryRow row = await ZenreTix.Data.Registry.QueueTicketStatuses.GetRegistryRowAsync(null, cancellationToken);
			// The stored value is rebuilt from the in-memory list, so [3, 7] after adding 9 is
			// saved as "3,7,9".
			row.RegValue = string.Join(",", StatusesWithUsedInQueueFlag);
			await row.SaveAsync();
		}

		public async Task RemoveFromUsedInQueueRegistryAsync(int ticketStatusId, CancellationToken cancellationToken = default)
		{
			// Only this path refuses default statuses, because UpdateUsedInQueueRegistryAsync has
			// no such check.
			if (IsDefault(ticketStatusId))
				throw new SoException("The ticket status " + ticketStatusId + " is one of the CRM's default statuses");
			await UpdateUsedInQueueRegistryAsync(false, ticketStatusId, cancellationToken);
		}

		public async Task AddToDefaultTicketStatusRegistryAsync(TicketBaseStatus status, int ticketStatusId, CancellationToken cancellationToken = default)
		{
			RegistryRow row = await GetDefaultTicketStatusRegistryRowAsync(status, cancellationToken);
			// A status in the queue list follows the status it takes over from, except that the first status (by id)
			// made the closing default leaves the queue.
			int.TryParse(row.RegValue, out int formerDefault);
			row.RegValue = ticketStatusId.ToString();
			await row.SaveAsync();
			_defaultStatuses.Add(ticketStatusId);
			// Only a status already in the queue can change its flag here. A status outside the
			// queue is never added, even when the former default is in it.
			if (UsedInQueue(ticketStatusId))
			{
				// True when no stored status id is lower than the new one. For ids 4, 6 and 9, a
				// new id of 4 gives true.
				bool first = S.NewSelect<TicketStatusTableInfo>().Records(t => new[] { t.TicketStatusId }).All(r => r.Table.TicketStatusId[r] >= ticketStatusId);
				// With the former default 5 in the queue and a new id of 6 that is not the lowest,
				// 6 stays in the queue. If 5 is not in the queue, 6 is removed.
				await UpdateUsedInQueueRegistryAsync(!(first && status == TicketBaseStatus.Closed) && UsedInQueue(formerDefault), ticketStatusId, cancellationToken);
			}
		}
	}

	/// <summary>
	/// Makes the registry helper ready (its registry entries read) before handing it out.
	/// </summary>
	public class TicketStatusRegistryHelperFactory : ITicketStatusRegistryHelperFactory
	{
		/// <summary>
		/// The helper is returned only after its registry values have been read.
		/// </summary>
		public async Task<ITicketStatusRegistryHelper> CreateAsync(CancellationToken cancellationToken = default)
		{
			var helper = new TicketStatusRegistryHelper();
			await helper.InitializeAsync(cancellationToken);
			return helper;
		}
	}
}
