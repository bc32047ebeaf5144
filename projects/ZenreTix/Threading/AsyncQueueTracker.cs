/*
 * Records every queue created through the base class, so that callers can wait until all
 * registered queues are drained or idle.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.Threading;

public class AsyncQueueTracker
{
	private readonly ConcurrentBag<IAsyncQueueInstance> _instances = [];

	internal void Register(IAsyncQueueInstance instance)
	{
		_instances.Add(instance);
	}

	public IReadOnlyCollection<IAsyncQueueInstance> GetAll()
	{
		return _instances.ToArray();
	}

	public async Task WaitForAllQueuesAsync(CancellationToken cancellationToken = default)
	{
		// Takes a snapshot, so queues registered after this call are not waited for.
		var queues = _instances.ToArray();
		if(queues.Length == 0)
			return;

		bool anyHadItems;
		// Repeats full passes until one finds no queue with items, because processing one queue
		// can add items to a queue that was already checked.
		do
		{
			anyHadItems = false;

			foreach(var queue in queues)
			{
				cancellationToken.ThrowIfCancellationRequested();

				if(queue.HasItemsInTheQueue)
				{
					anyHadItems = true;
					await queue.WaitForItemsInQueueToBeProcessedAsync(cancellationToken);
				}
			}
		} while(anyHadItems);
	}

	public async Task WaitForInFlightItemsAsync(CancellationToken cancellationToken = default)
	{
		var queues = _instances.ToArray();
		foreach(var queue in queues)
		{
			cancellationToken.ThrowIfCancellationRequested();
			await queue.WaitForInFlightItemsAsync(cancellationToken);
		}
	}
}
