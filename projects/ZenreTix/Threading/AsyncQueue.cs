/*
 * Holds pending items in a FIFO queue and processes them one at a time. InnerEnqueue adds an item
 * and releases the semaphore. ProcessNextItemAsync waits on that semaphore, then moves the head
 * item into the base's in-progress set under the shared dequeue lock. It runs the processor inside
 * the item's captured context. After that it either requeues the item at the tail or settles the
 * item's completion as a result, a cancellation or a fault.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.Extensions.Logging;

using ZenreTix.Security.Principal;

namespace ZenreTix.Threading;

public class AsyncQueue<TItem> : AsyncQueueBase<TItem>, IAsyncQueue<TItem>
{
	private readonly ConcurrentQueue<AsyncQueueItem> _queue;
	private readonly SemaphoreSlim _queueSemphore;

	public AsyncQueue(INSPrincipalAccessor principalAccessor, ILogger<AsyncQueue<TItem>> logger, AsyncQueueTracker tracker)
		: base(principalAccessor, logger, tracker)
	{
		_queue = new ConcurrentQueue<AsyncQueueItem>();
		_queueSemphore = new SemaphoreSlim(1);
	}

	protected override void InnerEnqueue(AsyncQueueItem queItem)
	{
		_queue.Enqueue(queItem);
		// Releases once per enqueue, including a requeue, so each stored item can wake one waiting
		// ProcessNextItemAsync.
		_queueSemphore.Release();
	}

	protected override IEnumerable<Task> GetInnerQueueCompletionTasks()
	{
		return _queue.Select(x => x.Completion.Task);
	}

	public override bool HasItemsInTheQueue
	{
		get
		{
			// Locked so that an item moving from the queue into the in-progress set between the
			// two checks is still counted.
			lock(_dequeueLock)
				return !_queue.IsEmpty || !_itemsBeingProcessed.IsEmpty;
		}
	}

	public override TItem[] ToArray(bool includeItemsBeingProcessed)
	{
		var items = _queue.ToArray().Select(x => x.Item).ToArray();
		if(includeItemsBeingProcessed)
			items = [.. items, .. _itemsBeingProcessed.Values.Select(x => x.Item)];
		return items;
	}

	public override async Task ProcessNextItemAsync(AsyncQueueProcessItemAsync<TItem> processor, CancellationToken cancellationToken)
	{
		await _queueSemphore.WaitAsync(cancellationToken);

		AsyncQueueItem? queueItem = null;

		lock(_dequeueLock)
		{
			// Dequeue and in-progress registration share the lock that waiters snapshot under, so
			// a snapshot never misses the item between the two collections.
			if(_queue.TryDequeue(out queueItem))
				_itemsBeingProcessed.TryAdd(queueItem.Id, queueItem);
		}

		// When nothing was dequeued, the call returns and the caller's loop waits again.
		if(queueItem != null)
		{
			try
			{
				using(EnterQueueItemContext(queueItem))
				{
					try
					{
						await processor(queueItem, cancellationToken);

						if(queueItem.Requeue)
						{
							// The flag is cleared before re-adding and the completion stays
							// pending, so waiters keep waiting for the next run.
							queueItem.Requeue = false;
							InnerEnqueue(queueItem);
						}
						else
							queueItem.Completion.SetResult(true);
					}
					catch(OperationCanceledException)
					{
						queueItem.Completion.SetCanceled();
					}
					catch(Exception ex)
					{
						_logger.LogError(ex, "Error processing {QueueItem} in queue", queueItem);
						queueItem.Completion.SetException(ex);
					}
				}
			}
			catch(Exception ex)
			{
				// Catches failures from entering or disposing the item context, which fall outside
				// the inner try; these are only logged.
				_logger.LogError(ex, "Error processing {QueueItem} in queue", queueItem);
			}
			finally
			{
				_itemsBeingProcessed.TryRemove(queueItem.Id, out var item);
			}
		}
	}
}
