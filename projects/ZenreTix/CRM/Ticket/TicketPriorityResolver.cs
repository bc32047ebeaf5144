/*
 * Chooses a ticket priority id. A positive id is kept as given. The automatic marker looks up the
 * person's priority and then their company's. Any other value, or a lookup that finds nothing,
 * falls back to the cached default priority, or to -1 when there is no default.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Extensions;
using ZenreTix.Factory;
using ZenreTix.Data.Cache;

namespace ZenreTix.CRM.Ticket;

public static class TicketPriorityResolver
{
	/// <summary>
	/// Passing -2 requests a lookup from the person and then the contact.
	/// </summary>
	private const int AssignPriorityAutomatically = -2;

	public static async Task<int> ResolvePriorityAsync(int priorityId, int personId, CancellationToken cancellationToken = default)
	{
		if (priorityId > 0)
			return priorityId;

		// Here priorityId is already 0 or less, so any value other than -2 goes straight to the
		// default.
		if (priorityId <= 0 && priorityId != AssignPriorityAutomatically)
			return await GetDefaultPriorityIdAsync(cancellationToken);

		var personPriority = await S.NewSelect<PersonTableInfo>(personId)
			.RecordsAsync(p => new[] { p.TicketPriorityId, p.ContactId }, cancellationToken)
			.Select(r => new { TicketPriorityId = r.Table.TicketPriorityId[r], ContactId = r.Table.ContactId[r] })
			.FirstOrDefaultAsync(cancellationToken);

		// A missing person gives -1 and skips the contact lookup, since ContactId is then null.
		int ret = personPriority?.TicketPriorityId ?? -1;
		if (ret <= 0 && personPriority?.ContactId > 0)
		{
			ret = await S.NewSelect<ContactTableInfo>(personPriority.ContactId)
				.ExecuteScalarAsync<int>(t => t.TicketPriorityId, cancellationToken);
		}

		if (ret <= 0)
			return await GetDefaultPriorityIdAsync(cancellationToken);

		return ret;
	}

	public static async Task<TicketPriorityRecordData> GetPriorityAsync(int priorityId, CancellationToken cancellationToken = default)
	{
		var cache = await ClassFactory.CreateRequired<ICacheManager>().GetOrCreateAsync<TicketPriorityCache>(cancellationToken);
		// Served from the shared priority cache rather than by a query per call.
		return cache.GetTicketPriority(priorityId);
	}

	private static async Task<int> GetDefaultPriorityIdAsync(CancellationToken cancellationToken)
	{
		var cache = await ClassFactory.CreateRequired<ICacheManager>().GetOrCreateAsync<TicketPriorityCache>(cancellationToken);

		return cache.GetDefaultTicketPriority()?.TicketPriorityId ?? -1;
	}
}
