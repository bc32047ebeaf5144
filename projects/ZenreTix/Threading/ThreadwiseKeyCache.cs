using System.Collections.Generic;
using System.Threading;

namespace ZenreTix.Threading;

/// <summary>
/// Quickmade helper class to mitigate Idle Suspendables:
/// Note! This is no good for general threading usage, since it will never
/// release memory used by the cache during the lifacycle of the thread (app domain).
/// Use only in threadpool threads or during short runs.
/// </summary>
public class ThreadwiseKeyCache<Item>
{
	// dictionary of dictionaries, each thread has a inner dictionary
	private readonly Dictionary<int, Dictionary<Item, object?>> _theCache = new Dictionary<int, Dictionary<Item, object?>>();

	// a setting used to pre-allocate memory for the cache
	private readonly int _defaultAllocationSize = -1;

	public ThreadwiseKeyCache()
	{
	}

	public ThreadwiseKeyCache(int defaultAllocationSize)
	{
		_defaultAllocationSize = defaultAllocationSize;
	}

	public bool ContainsKey(Item item)
	{
		return GetCacheForCurrentThread().ContainsKey(item);
	}

	/// <summary>
	/// Add a item key that's unique "in process" (more or less static users)
	/// Within the current thread, the key is guaranteed to be unique and not release held
	/// memory for the life cycle of the thread (app domain).
	/// Returns true of the item allready had been added
	/// </summary>
	public bool Add(Item item)
	{
		// Returns true for a key already seen on this thread; the same key on another thread
		// counts as new.
		if (ContainsKey(item))
			return true;

		GetCacheForCurrentThread().Add(item, null);
		return false;
	}

	private Dictionary<Item, object?> GetCacheForCurrentThread()
	{
		// if we have the instance, then the callee will hold it until termination
		int currentThreadId = Thread.CurrentThread.ManagedThreadId;

		// The outer dictionary is shared by all threads; each inner dictionary is used only by its
		// own thread, so it is used without a lock.
		lock (_theCache)
		{
			if (_theCache.TryGetValue(currentThreadId, out Dictionary<Item, object?>? tmpCache))
				return tmpCache;

			// -1 means no size was given and the default capacity is used.
			tmpCache = _defaultAllocationSize != -1 ? new Dictionary<Item, object?>(_defaultAllocationSize) : new Dictionary<Item, object?>();
			_theCache.Add(currentThreadId, tmpCache);
			return tmpCache;
		}
	}
}
