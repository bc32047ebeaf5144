using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.Extensions.Logging;

using ZenreTix.Security.Principal;

namespace ZenreTix.Threading;

/// <summary>
/// Base for queues that capture the caller's principal and database context at enqueue time and
/// restore them while the item is processed.
/// </summary>
public abstract class AsyncQueueBase<TItem> : IAsyncQueueBase<TItem>, IAsyncQueueInstance
{
	protected readonly ConcurrentDictionary<Guid, AsyncQueueItem> _itemsBeingProcessed = [];

	protected readonly INSPrincipalAccessor _principalAccessor;
	protected readonly ILogger<AsyncQueueBase<TItem>> _logger;

	protected readonly object _dequeueLock = new();

	/// <summary>
	/// Cancelled once the processing loop ends, so waiters stop instead of waiting for items nobody
	/// will process.
	/// </summary>
	protected readonly CancellationTokenSource _endOfProcessingCancellation = new();

	protected AsyncQueueBase(INSPrincipalAccessor principalAccessor, ILogger<AsyncQueueBase<TItem>> logger, AsyncQueueTracker tracker)
	{
		_principalAccessor = principalAccessor;
		_logger = logger;

		// register instance
		tracker.Register(this);
	}

	protected abstract void InnerEnqueue(AsyncQueueItem queItem);

	/// <summary>
	/// Must be called inside a database context; both the context identifier and the current user
	/// travel with the item.
	/// </summary>
	public void Enqueue(TItem item)
	{
		var user = _principalAccessor.User;
		var contextIdentifier = QuadaDorContext.GetCurrent().ContextIdentifier;

		var queItem = new AsyncQueueItem { Item = item, User = user, ContextIdentifier = contextIdentifier! };
		InnerEnqueue(queItem);
	}

	/// <summary>
	/// Only marks the item; the queue re-adds it after the processor returns without throwing.
	/// </summary>
	public void Requeue(IAsyncQueueProcessItemContext<TItem> context)
	{
		if(context is AsyncQueueItem queItem)
			queItem.Requeue = true;
		else
			throw new ArgumentException("Context is not a valid queue item", nameof(context));
	}

	public async Task ProcessItemsAsync(AsyncQueueProcessItemAsync<TItem> processor, CancellationToken cancellationToken = default)
	{
		try
		{
			// we don't really want to handle exceptions here, as that
			// should/will be handled further down - no need to try/catch inside the loop...
			while(!cancellationToken.IsCancellationRequested)
				await ProcessNextItemAsync(processor, cancellationToken);
		}
		finally
		{
			// Runs on cancellation and on any exception escaping the loop, releasing waiters.
			SignalProcessingCanceled();
		}
	}

	protected void SignalProcessingCanceled()
	{
		_endOfProcessingCancellation.Cancel();
	}

	public abstract Task ProcessNextItemAsync(AsyncQueueProcessItemAsync<TItem> processor, CancellationToken cancellationToken);

	public abstract bool HasItemsInTheQueue { get; }

	protected abstract IEnumerable<Task> GetInnerQueueCompletionTasks();

	public async Task WaitForItemsInQueueToBeProcessedAsync(CancellationToken cancellationToken = default)
	{
		Task[] itemsToWaitFor;

		lock(_dequeueLock)
		{
			// concurrently close the queue so no more items can be dequeued from it
			// and wait for the existing set of items in the queue to be processed

			// Once we have the current set of items in the queue (and being processed) with a
			// possibility of more to be added when items are being processed, waiting for the queue
			// to be empty again should signal a proper wait for all items in the queue
			itemsToWaitFor = _itemsBeingProcessed.Select(x => x.Value.Completion.Task)
				.Concat(GetInnerQueueCompletionTasks())
				.ToArray();
		}
		// Either the caller's token or the end of processing stops the wait.
		var waitCancellation = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, _endOfProcessingCancellation.Token).Token;

		// wait for the items to be done - while we don't expect many items here, wait in chunks of a
		// reasonable size to not bloat the memory requirements or overflow the amount of concurrency allowed
		foreach(var chunk in itemsToWaitFor.Batch(100))
			await TaskHelper.WaitAsync(Task.WhenAll(chunk), waitCancellation);
	}

	public async Task WaitForInFlightItemsAsync(CancellationToken cancellationToken = default)
	{
		Task[] itemsToWaitFor;

		lock(_dequeueLock)
		{
			// concurrently close the queue so no more items can be dequeued from it
			// and wait for the existing items being processed to end

			itemsToWaitFor = _itemsBeingProcessed.Select(x => x.Value.Completion.Task).ToArray();
		}

		// Unlike the full drain wait, this ignores queued items and the end-of-processing signal.
		if(itemsToWaitFor.Length != 0)
		{
			// wait for the items to be done - while we don't expect many items here, wait in chunks of a
			// reasonable size to not bloat the memory requirements or overflow the amount of concurrency allowed
			foreach(var chunk in itemsToWaitFor.Batch(100))
				await TaskHelper.WaitAsync(Task.WhenAll(chunk), cancellationToken);
		}
	}

	public abstract TItem[] ToArray(bool includeItemsBeingProcessed);

	protected IDisposable EnterQueueItemContext(AsyncQueueItem queueItem)
	{
		return new AsyncQueueItemContext(_principalAccessor, queueItem);
	}

	/// <summary>
	/// The item is its own processing context, which is why Requeue can cast the context back to
	/// it.
	/// </summary>
	protected class AsyncQueueItem : IAsyncQueueProcessItemContext<TItem>
	{
		// item completion reflects this queue items completion
		public readonly Guid Id = Guid.NewGuid();
		public readonly TaskCompletionSource<bool> Completion = new();

		public TItem? Item { get; set; }

		public ClaimsPrincipal? User { get; set; }
		public string? ContextIdentifier { get; set; }

		public bool Requeue { get; set; }
	}

	protected class AsyncQueueItemContext : IDisposable
	{
		private readonly IDisposable? _enteredDatabaseContext;
		private readonly IDisposable? _signInTempUser;

		public AsyncQueueItemContext(INSPrincipalAccessor principalAccessor, AsyncQueueItem queueItem)
		{
			var contextIdentifier = QuadaDorContext.GetCurrent().ContextIdentifier;
			// The database context is entered only when it differs, compared case-insensitively.
			if(!string.Equals(queueItem.ContextIdentifier, contextIdentifier, StringComparison.OrdinalIgnoreCase))
				_enteredDatabaseContext = QuadaDorContext.EnterDatabaseContext(queueItem.ContextIdentifier!);

			// User must be non-null here; it comes from the principal accessor at enqueue time.
			if(!queueItem.User!.IsSameUser(principalAccessor.User))
				_signInTempUser = principalAccessor.SignInWithTemporaryUser(queueItem.User!, false);
		}

		public void Dispose()
		{
			// Disposed in reverse order of entry: user first, then database context.
			_signInTempUser?.Dispose();
			_enteredDatabaseContext?.Dispose();
		}
	}
}
