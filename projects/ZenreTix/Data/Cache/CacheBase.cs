/*
 * Provides the base for caches that manage themselves. A subclass loads its data in OnRefresh and
 * clears it in OnFlush, while a state machine and a timeout decide when a reload is due. Callers
 * use Validate, which takes the writer lock, checks IsValid and calls Refresh when the state is
 * not Normal or the timeout has passed. Refresh always flushes first, then repopulates the data
 * and stamps the update time. The constructor registers the instance and subscribes to post-change
 * soft triggers on the tables the subclass names, so a change to any of them raises Expired and
 * flushes the cache. Dispose flushes and moves the cache to the Disposed state, after which
 * Validate throws.
 */
using System;
using System.Threading;

using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Security.Permissions;
using ZenreTix.Security.Principal;
using ZenreTix.Threading;
using ZenreTix.Util;

namespace ZenreTix.Data.Cache
{
	/// <summary>
	/// CacheBase must be used by cache classes when the cache is no
	/// longer managed by a FlushableManager!
	/// </summary>
	/// <example>
	///  Here is a typical implementation of a cache with CacheBase
	/// <code>
	///		public class SimpleCache : CacheBase, ISimpleCache
	///		{
	///			private int[] _cachedTableNumbers = new int[] { (int)TableNumbers.Person };
	///
	///			private bool _cacheInit = false;
	///			private Dictionary&lt;int, string&gt; _cache = new Dictionary&lt;int, string&gt;();
	///
	///			public SimpleCache() : base("SimpleCache", CacheType.Unspecified, -1)
	///			{}
	///
	///			public override int[] GetCachedTableNumbers()
	///			{
	///				return _cachedTableNumbers;
	///			}
	///
	///			public string GetValue(int key)
	///			{
	///				if (!_cacheInit)
	///					Refresh();
	///
	///				return _cache.TryGetValue(key, out object ret) ? ret : null;
	///			}
	///
	///			// Implement abstract methods
	///			protected override void OnFlush()
	///			{
	///				_cacheInit = false;
	///				_cache.Clear();
	///			}
	///
	///			protected override void OnRefresh()
	///			{
	///				using (ConnectionFactory.BeginUseRawConnection())
	///				{
	///					ZenreTix.CRM.Data.PersonTableInfo t = TablesInfo.GetPersonTableInfo();
	///					SelectQuery s = SQ.NewSelect(
	///						ResultOptions.AllRows,
	///						t.PersonID,
	///						t.Firstname);
	///
	///					using (TargetedDataReader&lt;ZenreTix.CRM.Data.PersonTableInfo&gt; r = s.RunFrom(t).ExecuteReader())
	///					{
	///						while (r.Read())
	///						{
	///							_cache.Add(t.PersonID[r], t.Firstname[r]);
	///						}
	///					}
	///				}
	///
	///				_cacheInit = true;
	///			}
	///		}
	/// </code>
	/// </example>
	public abstract class CacheBase : IDisposable, IFlushable
	{
		#region Definitions

		/// <summary>
		/// The state of the cache.
		/// </summary>
		/// <remarks>
		/// The cache can change state from one to the other as long as the
		/// cache is not disposed. When disposed, it can no longer change
		/// state and cannot be used anymore.
		/// </remarks>
		/// <example>
		/// This sample shows the lifecycle of a cache.
		/// <code>
		///		using (SimpleCache sameCache = new SimpleCache())
		///		{
		///			// sameCache.State == CacheState.New
		///
		///			// ... Use cache -> cache will refresh
		///
		///			// sameCache.State == CacheState.Normal
		///
		///			// ... Flush cache
		///			sameCache.Flush();
		///
		///			// sameCache.State == CacheState.Flushed
		///
		///			// ... Use cache -> cache will refresh
		///
		///			// sameCache.State == CacheState.Normal
		///
		///			// ... Expire cache
		///			sameCache.Expire();
		///
		///			// sameCache.State == CacheState.Expired
		///
		///			// ... Use cache -> cache will refresh
		///
		///			// sameCache.State == CacheState.Normal
		///		}
		///
		///		// sameCache.State == CacheState.Disposed
		/// </code>
		/// </example>
		public enum CacheState
		{
			/// <summary>
			/// Indicates that nothing has been cached.
			/// </summary>
			New,
			/// <summary>
			/// Indicates that the cached data is valid.
			/// </summary>
			/// <remarks>
			/// This state indicates that the data is ready to be used. If a
			/// refresh is attempted on a cache having this state, the method
			/// exits and returns the cached data immediately.
			/// </remarks>
			Normal,
			/// <summary>
			/// Indicates that the cache is invalidated.
			/// </summary>
			/// <remarks>
			/// This state indicates that the data is no longer valid and is
			/// marked to be thrown away the next attempt to retreive data.
			/// When refreshing, the cache will erase all data and move into
			/// the Normal state again. If a cache generates data on the fly,
			/// then the Expired state is identical to the Flushed state.
			/// </remarks>
			Expired,
			/// <summary>
			/// Indicates that the cache is flushed.
			/// </summary>
			/// <remarks>
			/// This state indicates that the data isn't even valid the minute
			/// it is accessed. When refreshing, the cache will erase all data
			/// and move into the Normal state again.
			/// </remarks>
			Flushed,
			/// <summary>
			/// Indicates that the cache is disposed.
			/// </summary>
			/// <remarks>
			/// This state indicates that the object is not suppoed to be 
			/// used anymore. Usage in such a state will result in errors.
			/// </remarks>
			Disposed,
		}

		#endregion

		#region Instance variables

		#region Locks

		/// <summary>
		/// A read/writelock to synchronize validation and flushing of the
		/// cached data.
		/// </summary>
		protected ReaderWriterLock Lock { get { return _lock; } }

		/// <summary>
		/// A read context on the cache's lock, for using (EnterReadContext()) { ... }.
		/// </summary>
		protected Locking.ReadContext EnterReadContext() { return Locking.EnterReadContext(_lock); }
		/// <summary>
		/// Guards _cacheState, _lastUpdated and the subclass's data. Validate, Refresh, Flush and
		/// Dispose each take the writer side, and Refresh and Dispose call Flush while already
		/// inside it.
		/// </summary>
		private ReaderWriterLock _lock     = new ReaderWriterLock();
		#endregion

		#region Basic cache items

		/// <summary>
		/// Used in the failure messages of Validate, Refresh and Flush and as the label of the
		/// refresh timer.
		/// </summary>
		private string    _name;
		private CacheType _cacheType;
		private int       _timeout;

		/// <summary>
		/// Indicates the moment in time that the cache was updated.
		/// DateTime.MinValue indicates that it was not updated yet.
		/// </summary>
		protected DateTime _lastUpdated  = DateTime.MinValue;
		/// <summary>
		/// Indicates the state of the cache.
		/// </summary>
		protected CacheState _cacheState = CacheState.New;

		#endregion

		#endregion

		#region Constructors

		/// <summary>
		/// Initialize a new instance of the cache.
		/// </summary>
		/// <param name="name">
		/// Cache name. Is used to identity the cache. Pick a meaningful name
		/// as it will be used in ZenreTix statistics tools.
		/// </param>
		/// <param name="cacheType">
		/// User cache, system cache, or unspecified.
		/// </param>
		/// <param name="timeout">
		/// Cache timeout value in seconds.
		/// Value less than 0 indicates no time out. The value 0 will cause the
		/// cache to be no cache at all. Every action will result in a refresh.
		/// </param>
		/// <remarks>
		/// <para>
		/// The <b>name</b> parameter is used to identify the cache.
		/// </para>
		/// <para>
		/// The <b>cacheType</b> is used to decide in which cache container the
		/// cache must be placed. If the cached data is identical for everyone
		/// of the system type, then pick CacheType.System. If the data is
		/// different per user then pick CacheType.User.
		/// </para>
		/// <para>
		/// The <b>timeout</b> parameter is used to determine the lifetime of
		/// the cache. After which the data will be flushed and refreshed.
		/// </para>
		/// </remarks>
		protected CacheBase( string name, CacheType cacheType, int timeout )
		{
			_name      = name;
			_cacheType = cacheType;
			_timeout   = timeout;

			// Runs before registration and trigger subscription, so nothing is registered or
			// subscribed if this call throws.
			SoStrongName.Permission.Demand();
			SoCache.RegisterCache(this);

			// Register soft triggers for all tables in the returned 
			// array of tablenumbers
			int[] tableNumbers = GetCachedTableNumbers();
			// GetCachedTableNumbers is virtual and is called from this constructor, so an override
			// sees the subclass's field initializers (as in the example) but nothing set in its
			// constructor body. A null result skips subscription, so such a cache goes stale only
			// by timeout or an explicit Flush.
			SoftTrigger softTrigger = ClassFactory.Create<SoftTrigger>();
			if (tableNumbers != null)
			{
				// One delegate instance is subscribed for every listed table number.
				SoftTrigger.OnChange d = new SoftTrigger.OnChange(OnTableChange);
				foreach (int tableNumber in tableNumbers)
				{
					softTrigger.SubscribeOnPostChange(tableNumber, d);
				}
			}
		}

		#endregion

		#region Accessors

		/// <summary>
		/// The name of the cache.
		/// </summary>
		public string Name
		{
			get { return _name; }
		}

		/// <summary>
		/// User or System.
		/// </summary>
		public CacheType CacheType
		{
			get { return _cacheType; }
		}

		/// <summary>
		/// Time out in seconds.
		/// </summary>
		public int Timeout
		{
			get { return _timeout; }
		}

		/// <summary>
		/// The state of the cache.
		/// </summary>
		public CacheState State
		{
			get { return _cacheState; }
		}

		/// <summary>
		/// Indicates true if the data in the cache is valid.
		/// If not, the data will be refreshed upon access.
		/// </summary>
		public virtual bool IsValid
		{
			get
			{
				// Checks run in order. Any state other than Normal is invalid. Then a negative
				// timeout never expires and a zero timeout always expires. Otherwise the cache
				// stays valid while _lastUpdated plus the timeout lies in the future.
				return _lock.WithReaderLock(() =>
		{
					if (_cacheState != CacheState.Normal)
						return false;

					if (_timeout < 0)
						return true;

					if (_timeout == 0)
						return false;

					// Example: refreshed at 10:00:00 with a 300-second timeout, this passes until
					// just before 10:05:00. At exactly 10:05:00 the comparison is not greater, so
					// the cache falls through to expiry.
					if (_lastUpdated.AddSeconds(_timeout) > DateTime.Now)
					{
						return true;
					}

					// The first check after the deadline moves the state to Expired and raises
					// Expired once. Later checks stop at the first test and return false without
					// raising it again.
					_cacheState = CacheState.Expired;
					OnExpired();

					return false;
				});
			}
		}

		#endregion

		#region Soft trigger handler

		private void OnTableChange(SoTable table, SqlType sqlType, int primaryKey, PrivateSave save, SqlCommand orgSqlCommandInner)
		{
			if (IsCacheInvalidated(table.TableNumber, sqlType, primaryKey))
			{
				// Expired is raised before the flush, so its handlers still see the old state and
				// data. Afterwards the state is Flushed and the next Validate reloads.
				OnExpired();
				Flush();
			}
		}

		#endregion

		#region IFlushable members

		/// <summary>
		/// This method is called when a modification is done to a table that the
		/// cache subscribed to through the <see cref="SoftTrigger"/> class. It can
		/// be used to indicate if the cache needs to be invalidated or could be
		/// used as it is.
		/// </summary>
		/// <param name="tableNumber">The the <see cref="SoTable"/> on which the softtrigger is trigered</param>
		/// <param name="sqlType">Insert, Delete or Update</param>
		/// <param name="primaryKey">Primary key of the modified record</param>
		/// <returns>True if the cache needs to be invalidated, else false</returns>
		protected virtual bool IsCacheInvalidated( int tableNumber, SqlType sqlType, int primaryKey )
		{
			// An override that returns false leaves state and data untouched for that change.
			return true;
		}

		#endregion

		#region IDisposable members

		/// <summary>
		/// Dispose the object.
		/// </summary>
		public void Dispose()
		{
			// Flush runs first, so OnFlush clears the data and Flushed is raised before the state
			// becomes Disposed and Disposed is raised.
			_lock.WithWriterLock(() =>
				{
					Flush();
					_cacheState = CacheState.Disposed;
					OnDisposed();
				});
		}

		#endregion

		#region PublicMethods

		/// <summary>
		/// If data is no longer valid, the cache is refreshed.
		/// </summary>
		public void Validate()
		{
			_lock.WithWriterLock(() =>
				{
					try
					{
						// Only Validate rejects a disposed cache; Refresh and Flush have no such
						// check.
						if (_cacheState == CacheState.Disposed)
							throw new SoIllegalOperationException("The cache has been disposed");

						if (!IsValid)
						{
							Refresh();
						}
					}
					catch (Exception exception)
					{
						// Every failure here, including the disposed check and a failed Refresh,
						// is logged and rethrown as a new SoException naming the cache. A Refresh
						// failure is therefore logged twice and arrives wrapped twice.
						SoLogger.LogError<CacheBase>(exception);
						throw new SoException("Failed to Validate cache: " + Name, exception);
					}
				});
		}

		/// <summary>
		/// Refresh the cache. 
		/// All data will be flushed and the cached data is repopulated.
		/// </summary>
		public void Refresh()
		{
			// The SoTimer spans the whole call, including the wait for the writer lock.
			using (var timer = new SoTimer(SoTimerType.Cache, "Cache.Refresh", new DeferredToString(_name)))
			{
				_lock.WithWriterLock(() => {
					try
					{
						// Flush runs first so OnRefresh always starts from empty data. If
						// OnRefresh then throws, the cache is left Flushed with _lastUpdated at
						// MinValue, so the next Validate tries again.
						Flush();
                        SoLocalPrincipal lp = SoContext.CurrentPrincipal?.Principal as SoLocalPrincipal;
                        // While the current principal is still being authorized, the load runs
                        // with the strong-name permission asserted and inside an ignore-sentry
                        // scope. In every other case, including when there is no principal, it
                        // runs inside a raw-connection scope.
                        if (lp != null && lp.State == AuthorizationState.Authorizing)
                        {
                            SoStrongName.Permission.Assert();
                            using (ThreadManager.BeginIgnoreSentry())
                            {
                                OnRefresh();
                            }
                        }
                        else
                        {
                            using (ConnectionFactory.BeginUseRawConnection())
                            {
                                OnRefresh();
                            }
                        }
						// The time and the Normal state are set only after OnRefresh returns, so
						// IsValid measures the timeout from the end of the load.
						_lastUpdated = DateTime.Now;
						_cacheState = CacheState.Normal;
						OnRefreshed();
					}
					catch (Exception exception)
					{
						SoLogger.LogError<CacheBase>(exception);
						throw new SoException("Failed to Refresh cache: " + Name, exception);
					}
				});
			}
		}

		/// <summary>
		/// Flush the cache. 
		/// All cached data is deleted.
		/// </summary>
		public void Flush()
		{
			_lock.WithWriterLock(() =>
				{
					try
					{
						// OnFlush runs before the state changes, so if it throws, the previous
						// state and _lastUpdated stay in place.
						OnFlush();
						_lastUpdated = DateTime.MinValue;
						_cacheState = CacheState.Flushed;
						OnFlushed();
					}
					catch(Exception exception)
					{
						SoLogger.LogError<CacheBase>(exception);
						throw new SoException("Failed to Flush cache: " + Name, true);
					}
				});
		}

		#endregion

		#region Abstract methods

		/// <summary>
		///  Returns the tablenumbers of the tables the cache is relying on. Whenever
		/// a modification is done to any of the tables [save, delete or insert],
		/// the cache will be flushed. If the cache relies on no tables, or if the 
		/// return value is null, the cache will never be flushed.
		/// </summary>
		public virtual int[] GetCachedTableNumbers()
		{
			// Caches written against the tables themselves name them through GetCachedTables.
			return GetCachedTables()?.Select(table => table.TableNumber).ToArray();
		}

		/// <summary>
		/// Returns the tables the cache is relying on; an alternative to GetCachedTableNumbers.
		/// </summary>
		public virtual ZenreTix.Data.Dictionary.SoTable[] GetCachedTables()
		{
			// Returning null here makes the default GetCachedTableNumbers return null too, so a
			// subclass that overrides neither method subscribes to no tables.
			return null;
		}

		/// <summary>
		/// Implement the functionality to refresh the cache.
		/// </summary>
		/// <remarks>
		/// When this method is called, the data is already flushed.
		/// </remarks>
		protected abstract void OnRefresh();

		/// <summary>
		/// Implement the functionality to flush the cache.
		/// </summary>
		protected abstract void OnFlush();

		#endregion

		#region Events

		/// <summary>
		/// This event is raised when after the cache is refreshed.
		/// </summary>
		public event CacheEventHandler Refreshed;

		/// <summary>
		/// This event is raised when the cache is flushed.
		/// </summary>
		public event CacheEventHandler Flushed;

		/// <summary>
		/// This event is raised when the cache is disposed.
		/// </summary>
		public event CacheEventHandler Disposed;

		/// <summary>
		/// This event is raised just before the cache is flushed.
		/// </summary>
		public event CacheEventHandler Expired;

		#region Event postings

		/// <summary>
		/// Raises the event.
		/// </summary>
		/// <seealso cref="Expired"/>
		protected void OnExpired()
		{
			// Handlers run synchronously on the calling thread. When raised from IsValid they run
			// inside the reader lock; when raised from a table change they run outside it.
			if (Expired != null)
				Expired(this);
		}

		/// <summary>
		/// Raises the event.
		/// </summary>
		/// <seealso cref="Refreshed"/>
		protected void OnRefreshed()
		{
			// Raised inside Refresh's writer lock, after the state is already Normal.
			if (Refreshed != null)
				Refreshed(this);
		}

		/// <summary>
		/// Raises the event.
		/// </summary>
		/// <seealso cref="Flushed"/>
		protected void OnFlushed()
		{
			// Raised inside the writer lock once the state is Flushed, including the flush at the
			// start of every Refresh and the one in Dispose.
			if (Flushed != null)
				Flushed(this);
		}

		/// <summary>
		/// Raises the event.
		/// </summary>
		/// <seealso cref="Disposed"/>
		protected void OnDisposed()
		{
			// Raised inside Dispose's writer lock, after the state is Disposed.
			if (Disposed != null)
				Disposed(this);
		}

		#endregion

		#endregion
	}
}
