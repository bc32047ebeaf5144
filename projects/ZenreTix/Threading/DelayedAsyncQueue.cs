/*
 * Queues items that become eligible only once their prerequisite task completes, whether that task
 * is a delay or one the caller supplies. InnerEnqueue stores each entry in a list and attaches a
 * continuation that releases the semaphore when the prerequisite finishes. ProcessNextItemAsync
 * waits on that semaphore and then takes the first ready entry under the shared dequeue lock.
 * Context entry, requeue handling and completion handling match the plain queue. A requeue swaps
 * in a new prerequisite, so the item waits again before it runs.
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

internal class DelayedAsyncQueue<TItem> : AsyncQueueBase<DelayedItem<TItem>>, IDelayedAsyncQueue<TItem>
{
	/// <summary>
	/// Keeps the prerequisite that was in force when the entry was added next to the entry, and
	/// TryDequeue checks that copy.
	/// </summary>
	private readonly List<(AsyncQueueItem delayedEntry, Task)> _items;
	private readonly SemaphoreSlim _signal;

	public DelayedAsyncQueue(INSPrincipalAccessor principalAccessor, ILogger<DelayedAsyncQueue<TItem>> logger, AsyncQueueTracker tracker)
		: base(principalAccessor, logger, tracker)
	{
		_items = [];
        _signal = new SemaphoreSlim(1);
	}

	public void Enqueue(TItem item, TimeSpan delay)
	{
		// Task.Delay starts its timer immediately, so the delay is counted from the enqueue call,
		// not from when processing begins.
		Enqueue(item, Task.Delay(delay));
	}

	public void Enqueue(TItem item, Task prerequisiteTask)
	{
		Enqueue(new DelayedItem<TItem> { Item = item, PrerequisiteTask = prerequisiteTask });
	}

	public void Requeue(IAsyncQueueProcessItemContext<DelayedItem<TItem>> context, TimeSpan delay)
	{
		Requeue(context, Task.Delay(delay));
	}

	public void Requeue(IAsyncQueueProcessItemContext<DelayedItem<TItem>> context, Task prerequisiteTask)
	{
		if(context is AsyncQueueItem queItem)
		{
			queItem.Requeue = true;
			// The new prerequisite is picked up when ProcessNextItemAsync re-adds the item after
			// the processor returns. For example, a 5 s delay makes the item eligible about 5 s
			// after this call.
			queItem.Item!.PrerequisiteTask = prerequisiteTask;
		}
		else
			throw new ArgumentException("Context is not a valid queue item", nameof(context));
	}

	protected override void InnerEnqueue(AsyncQueueItem queItem)
	{
		lock(_dequeueLock)
		{
			_items.Add((queItem, queItem.Item!.PrerequisiteTask));

			// A ContinueWith with no options runs on success, fault or cancellation. Because
			// IsCompleted is also true in all three cases, failed prerequisites still release the
			// item for processing.
			queItem.Item!.PrerequisiteTask.ContinueWith(_ => NotifyReady());
		}
	}

	private void NotifyReady()
	{
        _signal.Release();
	}

	/// <summary>
	/// The caller must hold _dequeueLock. The scan runs in insertion order and returns the first
	/// completed entry, so a ready item can overtake earlier ones. For example, if A is added with
	/// 10 s and then B with 1 s, B is taken after about 1 s.
	/// </summary>
	private bool TryDequeue(out AsyncQueueItem? item)
	{
		for(var i = 0; i < _items.Count; i++)
		{
			if(_items[i].Item2.IsCompleted)
			{
				item = _items[i].delayedEntry;
				_items.RemoveAt(i);
				return true;
			}
		}

		item = null;
		return false;
	}

	public override bool HasItemsInTheQueue
	{
		get
		{
			lock(_dequeueLock)
				return _items.Count > 0 || !_itemsBeingProcessed.IsEmpty;
		}
	}

	public override DelayedItem<TItem>[] ToArray(bool includeItemsBeingProcessed)
	{
		DelayedItem<TItem>[] items;

		lock(_dequeueLock)
		{
			items = _items.Select(i => i.delayedEntry.Item!).ToArray();
		}

		if(includeItemsBeingProcessed)
			items = [.. items, .. _itemsBeingProcessed.Values.Select(x => x.Item!)];

		return items;
	}

	public override async Task ProcessNextItemAsync(AsyncQueueProcessItemAsync<DelayedItem<TItem>> processor, CancellationToken cancellationToken)
	{
        await _signal.WaitAsync(cancellationToken);

		AsyncQueueItem? queueItem = null;

		lock(_dequeueLock)
		{
			if(TryDequeue(out queueItem))
				_itemsBeingProcessed.TryAdd(queueItem.Id, queueItem);
		}

		// When no entry is ready, the call returns without processing anything.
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
				_logger.LogError(ex, "Error processing {QueueItem} in queue", queueItem);
			}
			finally
			{
				_itemsBeingProcessed.TryRemove(queueItem.Id, out var item);
			}
		}
	}

	protected override IEnumerable<Task> GetInnerQueueCompletionTasks()
	{
		lock(_dequeueLock)
			return _items.Select(i => i.delayedEntry.Completion.Task).ToArray();
	}
}
