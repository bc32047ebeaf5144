/*
 * Task utilities built around RunInUserContext, which runs work on the thread pool as the calling
 * user, inside a fresh service scope, and records the task in a shared set. GetAllRunningTasks,
 * WaitForAllRunningTasksAsync and IterativelyWaitForRunningTasks read that set so callers can wait
 * until background work has drained. WaitAsync and WhenAllBatched are general helpers for waiting
 * with cancellation and for awaiting tasks one group at a time.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Factory;
using Microsoft.Win32.SafeHandles;
using ZenreTix.Threading.AmbientContext;
using ZenreTix.Security.Principal;
using System.Security.Claims;

namespace ZenreTix.Threading;

public static class TaskHelper
{
	public static async Task WaitAsync(this Task task, CancellationToken cancellationToken)
	{
		var cancellationTcs = new TaskCompletionSource<bool>();

		// The registration is disposed on return, so it does not stay on the token after the task completes.
		using var registration = cancellationToken.Register(() => cancellationTcs.TrySetCanceled(cancellationToken));

		// The outer await yields whichever task finished first, and the inner await rethrows its
		// fault or cancellation; if the token wins, the original task keeps running and is not
		// observed here.
		await await Task.WhenAny(task, cancellationTcs.Task);
	}

	public static async Task WhenAllBatched(this IEnumerable<Task> tasks, int batchSize)
	{
		foreach (IEnumerable<Task> batch in tasks.Batch(batchSize))
			await Task.WhenAll(batch);
	}

	public static async IAsyncEnumerable<T> WhenAllBatched<T>(this IEnumerable<Task<T>> tasks, int batchSize)
	{
		foreach (IEnumerable<Task<T>> batch in tasks.Batch(batchSize))
		{
			var result = await Task.WhenAll(batch);
			foreach (var item in result)
				yield return item;
		}
	}

	public static Task RunInUserContext(Action action, CancellationToken cancellationToken = default)
	{
		return RunInUserContext(
			() =>
			{
				action();
				return Task.CompletedTask;
			}
			, cancellationToken);
	}

	public static Task RunInUserContext(Func<Task> action, CancellationToken cancellationToken = default)
	{
		return RunInUserContext(_ => action(), cancellationToken);
	}

	public static Task RunInUserContext(Func<CancellationToken, Task> action, CancellationToken cancellationToken = default)
	{
		INSPrincipalAccessor principalService = ClassFactory.CreateRequired<INSPrincipalAccessor>();

		// Captured on the calling thread so the worker signs in as that same user.
		ClaimsPrincipal? user = principalService.User;

		Task task = Task.Run(async () =>
		{
			using var serviceProvider = SoServiceProviderScope.BeginNewServiceProviderScope();

			// Resolved again after the new scope has begun, so this instance comes from the
			// worker's scope.
			INSPrincipalAccessor principalService = ClassFactory.CreateRequired<INSPrincipalAccessor>();
			using var _ = principalService.SignInWithTemporaryUser(user, forceCleanStack: true);
			await action(cancellationToken);
		}, cancellationToken);

		lock (s_executingTasks)
		{
			s_executingTasks.Add(task);
		}

		// Removes the finished task whether it ran, failed or was cancelled, because
		// CancellationToken.None keeps this continuation from being cancelled.
		task.ContinueWith(
			t =>
			{
				lock (s_executingTasks)
				{
					s_executingTasks.Remove(task);
				}
			}, CancellationToken.None);
		return task;
	}

	public static Task[] GetAllRunningTasks()
	{
		lock (s_executingTasks)
		{
			// Completed tasks are pruned here as well, because the removal continuation may not
			// have run yet.
			s_executingTasks.RemoveWhere(t => t.IsCompleted);
			return s_executingTasks.ToArray();
		}
	}

	public static async Task WaitForAllRunningTasksAsync(CancellationToken cancellationToken = default)
	{
		await Task.WhenAll(GetAllRunningTasks()).WaitAsync(cancellationToken);
	}

	public static async Task IterativelyWaitForRunningTasks()
	{
		await Task.Delay(50); // give it an extra 50 ms to allow any new tasks to be registered

		// Loops because tasks started while waiting are not in the earlier snapshot; it ends only
		// after a check finds none running.
		while (GetAllRunningTasks().Any())
		{
			await WaitForAllRunningTasksAsync();
			await Task.Delay(50); // give it an extra 50 ms to allow any new tasks to be registered
		}
	}

	private static readonly HashSet<Task> s_executingTasks = new();
}
