using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Diagnostics;

namespace ZenreTix.Threading;

/// <summary>
/// A ParallelConsumerQueue processes its items asynchronously in parallel using
/// a specified number of consumer tasks.
/// </summary>
/// <remarks>
/// Initializes a new instance of the <see cref="ParallelConsumerQueue{T}"/> class.
/// </remarks>
/// <param name="maxCapacity">The maximum capacity of the queue</param>
public class ParallelConsumerQueue<T>(int maxCapacity) where T : class
{
	/// <summary>
	/// Counts items available to consumers; starts empty.
	/// </summary>
	private readonly SemaphoreSlim _dequeueGuard = new(0);
	/// <summary>
	/// Counts free slots; Enqueue blocks once maxCapacity items are waiting.
	/// </summary>
	private readonly SemaphoreSlim _enqueueGuard = new(maxCapacity, maxCapacity);
	private readonly ConcurrentQueue<T> _concurrentQueue = [];
	private Task[]? _consumerTasks;
	private bool _inTermination;
	private readonly object _terminationLock = new();

	/// <summary>
	/// Enqueues an item to the queue
	/// </summary>
	/// <param name="item">Item</param>
	/// <exception cref="System.InvalidOperationException">If the queue is in termination</exception>
	public void Enqueue(T item)
	{
		// Checked before blocking, and again under the lock once a slot is taken.
		if(_inTermination)
			throw new System.InvalidOperationException("Cannot Enqueue after termination has started");

		_enqueueGuard.Wait();
		lock(_terminationLock)
		{
			if(_inTermination)
			{
				_enqueueGuard.Release();
				throw new System.InvalidOperationException("Cannot Enqueue after termination has started");
			}
			_concurrentQueue.Enqueue(item);
			_dequeueGuard.Release();
		}
	}

	private T? Dequeue()
	{
		_dequeueGuard.Wait();
		_concurrentQueue.TryDequeue(out var item);
		// A slot is freed once a real item is removed; stop signals never take a slot.
		if(item != null)
			_enqueueGuard.Release();
		return item;
	}

	/// <summary>
	/// Starts a number of tasks for consuming the enqueued items
	/// </summary>
	/// <param name="numberOfParallelTasks">The number of consuming tasks to run in parallel</param>
	/// <param name="consumerActionAsync">The consuming action</param>
	/// <param name="cancellationToken">Cancellation token for cancelling all consumer tasks</param>
	public void StartConsumers(int numberOfParallelTasks, Func<T, CancellationToken, Task> consumerActionAsync, CancellationToken cancellationToken = default)
	{
		var tasks = new List<Task>();
		for(int i = 0; i < numberOfParallelTasks; i++)
		{
			// Each consumer runs with the caller's user context carried over.
			var consumer = TaskHelper.RunInUserContext(() => ConsumerTaskAsync(consumerActionAsync, cancellationToken), cancellationToken);
			tasks.Add(consumer);
		}
		_consumerTasks = [.. tasks];
	}

	private async Task ConsumerTaskAsync(Func<T, CancellationToken, Task> consumerActionAsync, CancellationToken cancellationToken)
	{
		var item = Dequeue();
		// A null item is the stop signal for one consumer, which is why T is a reference type.
		while(item != null && !cancellationToken.IsCancellationRequested)
		{
			try
			{
				await consumerActionAsync(item, cancellationToken);
			}
			catch(Exception e)
			{
				SoLogger.LogExceptionError<ParallelConsumerQueue<T>>(e, "The code provided for the consumerActionAsync func threw an exception");
			}
			item = Dequeue();
		}
	}

	/// <summary>
	/// Starts the consumers with a synchronous action; disposing the result waits for them to finish the
	/// queued items (as <see cref="WaitForConsumers"/>), so the items are enqueued inside a using block.
	/// </summary>
	public IDisposable Consume(int numberOfParallelTasks, Action<T> consumerAction)
	{
		StartConsumers(numberOfParallelTasks, (item, cancellationToken) =>
		{
			consumerAction(item);
			return Task.CompletedTask;
		});
		return new ConsumersWaiter(this);
	}

	private sealed class ConsumersWaiter(ParallelConsumerQueue<T> queue) : IDisposable
	{
		public void Dispose() => queue.WaitForConsumers().GetAwaiter().GetResult();
	}

	/// <summary>
	/// Waits for the consumer tasks to complete any currenct jobs in the queue
	/// </summary>
	public async Task WaitForConsumers()
	{
		lock(_terminationLock)
		{
			_inTermination = true;
			for(int i = 0; i < _consumerTasks!.Length; i++)
			{
				_concurrentQueue.Enqueue(null!);
				_dequeueGuard.Release();
			}
		}

		await Task.WhenAll(_consumerTasks);
	}
}
