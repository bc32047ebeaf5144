/*
 * Runs as a hosted background service that drains one queue until the host's stopping token is
 * cancelled. ExecuteAsync passes OuterProcessItemAsync into the queue's processing loop, and that
 * method wraps the subclass's ProcessItemAsync.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace ZenreTix.Threading;

public abstract class AsyncQueueProcessor<TQueue, TItem> : BackgroundService
	where TQueue : IAsyncQueueBase<TItem>
{
	protected readonly TQueue _queue;
	private readonly ILogger _logger;

	protected AsyncQueueProcessor(TQueue queue, ILogger<AsyncQueueProcessor<TQueue, TItem>> logger)
	{
		_queue = queue;
		_logger = logger;
	}

	protected override async Task ExecuteAsync(CancellationToken stoppingToken)
	{
		var queue = _queue;
		await queue.ProcessItemsAsync(OuterProcessItemAsync, stoppingToken);
	}

	/// <summary>
	/// Exceptions are logged and swallowed here, so the queue treats the item as succeeded and
	/// completes it with true. A cancellation returns quietly and counts as success too.
	/// </summary>
	protected async Task OuterProcessItemAsync(IAsyncQueueProcessItemContext<TItem> context, CancellationToken cancellationToken)
	{
		try
		{
			await ProcessItemAsync(context, cancellationToken);
		}
		catch(OperationCanceledException)
		{
			return;
		}
		catch(Exception ex)
		{
			_logger.LogError(ex, "Error processing item in queue: {Item}", context.Item);
		}
	}

	protected abstract Task ProcessItemAsync(IAsyncQueueProcessItemContext<TItem> context, CancellationToken cancellationToken);
}
