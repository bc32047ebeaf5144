/*
 * Runs work synchronously on the calling thread while carrying ambient values across. Each
 * registered ISafeBlockingTaskInheritor is asked for its current value, the SynchronizationContext
 * is cleared, and the values are set again for the work. Afterwards the returned disposables are
 * disposed and the previous context is restored. The Task overloads block on the result, and the
 * delegate overloads just call the delegate.
 */
using Microsoft.Extensions.DependencyInjection;
using ZenreTix.Factory;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.Threading;

public static class ISafeBlockingTaskInheritorExtensions
{
	public static List<IDisposable> InheritValues(this IEnumerable<ISafeBlockingTaskInheritor> inheritors)
	{
		var dict = inheritors.ToDictionary(key => key, key => key.GetSourceTaskValue());
		return dict
			.Select(kv => kv.Key.SetChildTaskValue(kv.Value))
			.Where(kv => kv != null)
			.ToList();
	}
}

public static class SafeBlockingTasks
{
	public static void SafeBlock(Func<Task> task)
	{
		SafeBlock(async () =>
		{
			await task();
			return true;
		});
	}

	public static T SafeBlock<T>(Func<Task<T>> task)
	{
		SynchronizationContext? previousSyncContext = SynchronizationContext.Current;

		try
		{
			// Values are captured before anything is changed; ToDictionary throws if the same
			// inheritor instance is returned twice.
			Dictionary<ISafeBlockingTaskInheritor, object> inheritors = ClassFactory.ServiceProvider
				.GetServices<ISafeBlockingTaskInheritor>()
				.ToDictionary(key => key, key => key.GetSourceTaskValue());

			// With no context, awaits inside the task resume on the thread pool instead of posting
			// back to this blocked thread, which would otherwise wait forever.
			SynchronizationContext.SetSynchronizationContext(null);

			List<IDisposable> disposables = inheritors
				.Select(kv => kv.Key.SetChildTaskValue(kv.Value))
				.Where(kv => kv != null)
				.ToList();

			try
			{
				return task().GetAwaiter().GetResult();
			}
			finally
			{
				// Runs even when the work throws; null results were already filtered out.
				disposables.ForEach(d => d?.Dispose());
			}
		}
		finally
		{
			SynchronizationContext.SetSynchronizationContext(previousSyncContext);
		}
	}

	public static void SafeBlock(Action action)
	{
		SafeBlock(() =>
		{
			action();
			return true;
		});
	}

	public static T SafeBlock<T>(Func<T> action)
	{
		SynchronizationContext? previousSyncContext = SynchronizationContext.Current;

		try
		{
			Dictionary<ISafeBlockingTaskInheritor, object> inheritors = ClassFactory.ServiceProvider
				.GetServices<ISafeBlockingTaskInheritor>()
				.ToDictionary(key => key, key => key.GetSourceTaskValue());

			SynchronizationContext.SetSynchronizationContext(null);

			List<IDisposable> disposables = inheritors
				.Select(kv => kv.Key.SetChildTaskValue(kv.Value))
				.Where(kv => kv != null)
				.ToList();

			try
			{
				return action();
			}
			finally
			{
				// Same cleanup as the Task overload: the child values are disposed before the
				// previous context is restored.
				disposables.ForEach(d => d?.Dispose());
			}
		}
		finally
		{
			SynchronizationContext.SetSynchronizationContext(previousSyncContext);
		}
	}
}
