using ZenreTix.CRM.Rows;
using ZenreTix.Data;

namespace ZenreTix.CRM.Ticket
{
	/// <summary>
	/// Call InitializeAsync before the synchronous members IsDefault and UsedInQueue, which have no
	/// async form.
	/// </summary>
	public interface ITicketStatusRegistryHelper
	{
		/// <summary>
		/// Contains a list of all ticket status IDs that have or had been configured to be shown in the tickets queue.
		/// </summary>
		List<int> StatusesWithUsedInQueueFlag { get; }

		/// <summary>
		/// Adds a registry for the provided ticket status row and its relation to the default base status known by the application's logic.
		/// 
		/// If a Ticket Status Used-In-Queue registry exists for the provided ticket status, that registry is also dealt with according to the following conditions:
		/// <list type="bullet">
		/// <item>The provided ticket status is first in the list of all statuses sorted by its ID and the given default status is "Closing". In this case, the registry value associated to the provided statuc is removed.</item>
		/// <item>All other cases: The existing registry value associated to the provided status is updated as to match the value of the registry associated to the given default status.</item>
		/// </list>
		/// </summary>
		/// <param name="status"></param>
		/// <param name="ticketStatusId"></param>
		/// <param name="cancellationToken"></param>
		/// <returns>Task</returns>
		Task AddToDefaultTicketStatusRegistryAsync(TicketBaseStatus status, int ticketStatusId, CancellationToken cancellationToken = default);

		/// <summary>
		/// Initializes the class for its first use.
		/// This method should be called before first use, but not in the constructor as this method does work and this class cannot run asynchronously.
		/// </summary>
		/// <returns></returns>
		Task InitializeAsync(CancellationToken cancellationToken = default);

		/// <summary>
		/// Retrieves a <see cref="RegistryRow"/> from the set of default ticket statuses.
		/// </summary>
		/// <param name="ticketStatus"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		/// <exception cref="SoException"/>
		Task<RegistryRow> GetDefaultTicketStatusRegistryRowAsync(TicketBaseStatus ticketStatus, CancellationToken cancellationToken = default);

		/// <summary>
		/// Gets whether statusId exists in the default ticket status registry collection, i.e., if the given ticket status is one of those that comes with the CRM.
		/// </summary>
		/// <param name="ticketStatusId"></param>
		/// <returns></returns>
		bool IsDefault(int ticketStatusId);

		/// <summary>
		/// Removes the given ticket status from the list of known statuses that are shown in the tickets queue.
		/// Throws an exception if the given status is one of the statuses that has been configured by the CRM, by design.
		/// </summary>
		/// <param name="ticketStatusId"></param>
		/// <param name="cancellationToken"></param>
		/// <returns></returns>
		Task RemoveFromUsedInQueueRegistryAsync(int ticketStatusId, CancellationToken cancellationToken = default);

		/// <summary>
		/// Adds or update the given ticket status to the list of statuses to be shown in the tickets queue.
		/// </summary>
		/// <param name="usedInQueue"></param>
		/// <param name="ticketStatusId"></param>
		/// <param name="cancellationToken"></param>
		Task UpdateUsedInQueueRegistryAsync(bool usedInQueue, int ticketStatusId, CancellationToken cancellationToken = default);

		/// <summary>
		/// Gets whether the provided ticket status is to be shown in the tickets queue.
		/// </summary>
		/// <param name="ticketStatusId"></param>
		/// <returns></returns>
		bool UsedInQueue(int ticketStatusId);
	}

	/// <summary>
	/// CreateAsync is async so that the helper can be made ready before it is handed back.
	/// </summary>
	public interface ITicketStatusRegistryHelperFactory
	{
		/// <summary>
		/// Creates an <see cref="ITicketStatusRegistryHelper"/>.
		/// </summary>
		/// <returns></returns>
		Task<ITicketStatusRegistryHelper> CreateAsync(CancellationToken cancellationToken = default);
	}
}
