/*
 * Keeps one manager per database. It hands out CacheBaseV2 instances from instance containers and
 * keeps them in step with other machines through per-table generation numbers in the
 * CacheInvalidation table. Registering a cache records the current generation of each of its
 * tables and creates rows for unseen ones, while RegisterCacheInvalidation bumps a table's
 * generation in the database. Two self-restarting timers run in the captured database context: one
 * replaces caches whose generation in the database has passed the recorded one, and the other
 * replaces every cache. Replacing means storing a fresh, unloaded instance in the container and
 * detaching the old one's soft triggers. Nested disable scopes can exclude tables from the check,
 * and a static per-context count of invalidations is reported periodically.
 */
using ZenreTix.Configuration;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Events;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Timers;

namespace ZenreTix.Data.Cache
{
	/// <summary>
	/// Responsible for registering the DataCache with a cache invalidation row.
	/// While the cache lived in ApplicationCache, it should only be instantiated once per DB.
	/// </summary>
	[SoInject("Database")]
	public class CacheManager : IDisposable, ICacheManagerInternal
	{
		/// <summary>
		/// Captured at construction because the timer callbacks run on other threads and must enter
		/// this database's context again.
		/// </summary>
		private readonly string _contextIdentifier; // To enter in timers, events...

		/// <summary>
		/// Case-insensitive map from table name to the last generation this process knows plus the
		/// CacheInvalidation row id. A missing entry reads as (0, 0), and id 0 means no row is
		/// known.
		/// </summary>
		private readonly Dictionary<string, (int Generation, int Id)> _generationCache
			= new Dictionary<string, (int, int)>(StringComparer.OrdinalIgnoreCase);
		private readonly CacheInvalidationTableInfo _ciTi = TablesInfo.GetCacheInvalidationTableInfo();

		/// <summary>
		/// Checked once, in the constructor. When false, registration, invalidation and the
		/// generation check all return early and the timers never start.
		/// </summary>
		private readonly bool _invalidationTableExists;

		/// <summary>
		/// Nesting counter per table name; the generation check skips a table while its count is at
		/// least 1.
		/// </summary>
		private readonly Dictionary<string, int> _autoUpdateDisabled
			= new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

		[AllowedMultitenantStatic]
		private static readonly SimplePeriodicGrafanaReporter _grafanaReporter
			= new SimplePeriodicGrafanaReporter(600, LogToGrafana, null);

		/// <summary>
		/// Shared by every manager and guarded by locking the dictionary itself. It counts
		/// RegisterCacheInvalidation calls per context identifier between reports.
		/// </summary>
		private static Dictionary<string, int> _cacheFlushesPerContext = new Dictionary<string, int>();

		private static void LogToGrafana(SimplePeriodicGrafanaReporter reporter, object state)
		{
			Dictionary<string, int> cacheFlushesSnapshot;
			lock (_cacheFlushesPerContext)
			{
				// The counts are copied and cleared under the lock and reported outside it. Each
				// sample is therefore the number of invalidations since the previous report, and
				// counting never waits on the reporter.
				cacheFlushesSnapshot = _cacheFlushesPerContext.ToDictionary(c => c.Key, c => c.Value);
				_cacheFlushesPerContext.Clear();
			}

			foreach (var context in cacheFlushesSnapshot)
				reporter.ReportSample("CacheFlush", context.Key, "Total", context.Value);
		}

		[SoInjectConstructor]
		private CacheManager()
		{
			_contextIdentifier = QuadaDorContext.GetCurrent().ContextIdentifier;

			// Subscribed for the manager's lifetime; OnGlobalFlush flushes every cache found in
			// the current context.
			SoEventManager.OnGlobalFlush += OnGlobalFlush;

			_invalidationTableExists = QuadaDor.GetCurrent().Dictionary.HasTable("CacheInvalidation");

			// Both timers stay stopped unless their configured interval is positive and the
			// invalidation table exists.
			CacheCheckTimer =
				MakeTimer(ConfigFile.Data.Database.CacheCheckInterval,
					CacheCheckTimerElapsed);
			ForceRefreshTimer =
				MakeTimer(ConfigFile.Data.Database.ForceCacheRefreshInterval,
					ForceRefreshTimerElapsed);
		}

		/// <summary>
		/// The manager of the current database: one per database, kept in the database instance container as its
		/// SoInject("Database") says (the class factory's default binding would make a new one on every call).
		/// </summary>
		public static CacheManager GetCurrent()
		{
			var container = InstanceContainerManager.GetCurrent().GetContainer(InstanceContainers.Database);
			// The container's per-type lock makes the manager be created once even when threads
			// race; a stored null is also replaced.
			lock (container.GetLockFor(typeof(CacheManager)))
			{
				if (!container.TryGetInstance(typeof(CacheManager), out object instance) || instance == null)
					container.SetInstance(typeof(CacheManager), instance = new CacheManager());
				return (CacheManager)instance;
			}
		}

		public System.Timers.Timer CacheCheckTimer { get; }
		public System.Timers.Timer ForceRefreshTimer { get; }

		public void Dispose()
		{
			CacheCheckTimer.Dispose();
			ForceRefreshTimer.Dispose();
		}

		public CacheBaseV2 Get(Type cacheType)
		{
			// Polls every half second while a logout is in progress or the database is not
			// Initiated. After 120 polls, about 60 seconds, it stops waiting.
			for (int i = 0; QuadaDor.GetCurrent().LogOutInProgress ||
							QuadaDor.GetCurrent()._state != QuadaDor._internalStateType.Initiated; i++)
			{
				// wait for logout to finish, but no more than one minute
				if (i >= 120)
					break;
				Thread.Sleep(TimeSpan.FromSeconds(0.5));
			}

			// Rechecked after the wait, so a call either proceeds with an initiated database or
			// throws.
			if (QuadaDor.GetCurrent().LogOutInProgress ||
				QuadaDor.GetCurrent()._state != QuadaDor._internalStateType.Initiated)
			{
				throw new SoException("Database Logout in progress, try again later", true);
			}

			// This only makes the object; GetOrCreateInstance places it in a container.
			return (CacheBaseV2)ClassFactory.Create(cacheType);
		}

		public T Get<T>() where T : CacheBaseV2
		{
			return GetOrCreate<T>();
		}

		public T GetOrCreate<T>() where T : CacheBaseV2
		{
			// Load is called on every retrieval, not only on creation, and runs outside the
			// container lock.
			var cache = (T)GetOrCreateInstance(typeof(T));
			cache.Load();
			return cache;
		}

		public async ValueTask<T> GetOrCreateAsync<T>(CancellationToken cancellationToken = default) where T : CacheBaseV2
		{
			var cache = (T)GetOrCreateInstance(typeof(T));
			await cache.LoadAsync(cancellationToken);
			return cache;
		}

		/// <summary>
		/// The cache kept in the instance container of its type (Context unless its SoInject names another);
		/// made through Get and handed this manager when there is none yet (or only a disposed one).
		/// </summary>
		private CacheBaseV2 GetOrCreateInstance(Type cacheType)
		{
			var container = GetCacheContainer(cacheType);
			lock (container.GetLockFor(cacheType))
			{
				// A disposed instance still held by the container is replaced rather than
				// returned.
				if (container.TryGetInstance(cacheType, out object instance) && instance is CacheBaseV2 existing && !existing.Disposed)
					return existing;

				var cache = Get(cacheType);
				// The manager is set before the instance is published in the container, so a
				// caller who takes the same lock never gets it without one.
				cache._cacheManager = this;
				container.SetInstance(cacheType, cache);
				return cache;
			}
		}

		private static IInstanceContainer GetCacheContainer(Type cacheType)
		{
			// The attribute is looked up with inheritance, so a subclass without its own SoInject
			// uses its base class's container. With no attribute at all, Context is used.
			var containerName = ((SoInjectAttribute)Attribute.GetCustomAttribute(cacheType, typeof(SoInjectAttribute), true))?.InstanceContainer;
			return InstanceContainerManager.GetCurrent().GetContainer(containerName ?? InstanceContainers.Context);
		}

		public void Flush<T>() where T : CacheBaseV2
		{
			Flush(GetAllCachesInContext().OfType<T>().ToArray());
		}

		/// <summary>
		/// Forgets each cache in its instance container and disposes it, so the next GetOrCreate makes and loads it again.
		/// </summary>
		public void Flush(params CacheBaseV2[] cache)
		{
			foreach (var c in cache.Where(c => c != null))
			{
				var container = GetCacheContainer(c.GetType());
				lock (container.GetLockFor(c.GetType()))
				{
					// The instance is removed only if it is still the one stored. A cache already
					// replaced by CreateNewAndSwap leaves the newer one in place, but the instance
					// passed in is still disposed below.
					if (container.TryGetInstance(c.GetType(), out object instance) && ReferenceEquals(instance, c))
						container.RemoveInstance(c.GetType());
				}

				if (!c.Disposed)
					c.InstanceDispose();
			}
		}

		public IEnumerable<CacheBaseV2> GetAllCachesInContext()
		{
			var icm = InstanceContainerManager.GetCurrent();
			var cacheBaseType = typeof(CacheBaseV2);
			// The result is lazy, so the containers are read again each time it is enumerated.
			return icm.GetContainerNames()
				.Select(n => icm.GetContainer(n))
				.SelectMany(container => container.GetTypesInContainer()
					.Where(t => cacheBaseType.IsAssignableFrom(t))
					.ToArray() // Create an array of remaining types, to avoid modifying while iterating
					.Select(rt => container.TryGetInstance(rt, out object instance) ? instance : null))
				.OfType<CacheBaseV2>()
				.Distinct(); // Several container names can stand for one container (Context and Session: the principal's).
		}

		public IEnumerable<string> GetAllCacheNames()
		{
			return GetAllCachesInContext().Select(c => c.GetType().Name).Distinct();
		}

		public Task RegisterAsync(CacheBaseV2 cache, CancellationToken cancellationToken = default)
		{
			Register(cache);
			return Task.CompletedTask;
		}

		public Task RegisterAsync(string[] cachedTables, CancellationToken cancellationToken = default)
		{
			Register(cachedTables);
			return Task.CompletedTask;
		}

		public Task RegisterCacheInvalidationAsync(string tableName, CancellationToken cancellationToken = default)
		{
			RegisterCacheInvalidation(tableName);
			return Task.CompletedTask;
		}

		internal void Register(CacheBaseV2 cache)
		{
			// Only the table names are passed on; the cache itself is not stored here.
			Register(cache.TableNames.ToArray());
		}

		private void Register(string[] cachedTables)
		{
			// Nothing happens without the invalidation table or when there are no table names.
			if (!_invalidationTableExists)
				return;

			if (cachedTables.Length == 0)
				return;

			// Case-insensitive, like the generation map. Whatever is left after the query gets a
			// fresh row through RegisterCacheInvalidation, which also counts as an invalidation in
			// the report.
			var tablesWithoutInfo = new HashSet<string>(cachedTables, StringComparer.OrdinalIgnoreCase);

			using (ConnectionFactory.BeginUseRawConnection())
			{
				// Reads the existing rows for these names. Each row found has its generation and
				// id stored, and its name struck from the set of unseen tables.
				var tablesInfo = S.NewSelect<CacheInvalidationTableInfo>(t => t.Name.In(cachedTables))
					.Records(t => new SQL.Argument[] { t.Name, t.Generation, t.CacheInvalidationId })
					.Select(r => (Name: r.Table.Name[r], Generation: r.Table.Generation[r],
						CacheInvalidationId: r.Table.CacheInvalidationId[r]));

				// Update the cache with the known generations
				lock (_generationCache)
				{
					foreach (var info in tablesInfo)
					{
						_generationCache[info.Name] = (info.Generation, info.CacheInvalidationId);
						tablesWithoutInfo.Remove(info.Name);
					}
				}

				// Populate last references for the unseen tables
				foreach (var missing in tablesWithoutInfo)
					RegisterCacheInvalidation(missing);
			}
		}

		internal void RegisterCacheInvalidation(string tableName)
		{
			// Counting comes first, so an invalidation is counted even when the invalidation table
			// does not exist.
			var contextId = QuadaDorContext.GetCurrent().ContextIdentifier;
			lock (_cacheFlushesPerContext)
			{
				if (_cacheFlushesPerContext.TryGetValue(contextId, out int count))
					_cacheFlushesPerContext[contextId] = count + 1;
				else
					_cacheFlushesPerContext.Add(contextId, 1);
			}

			if (!_invalidationTableExists)
				return;

			(int Generation, int Id) gen;
			Func<bool>[] retryStrategy;

			lock (_generationCache)
			{
				if (_generationCache.TryGetValue(tableName, out gen))
				{
					retryStrategy = new Func<bool>[]
					{
						() => UpdateCacheInvalidation(tableName, gen.Id),
						// If concurrently another connection did this, try to refresh the value once.
						() => InsertCacheInvalidation(tableName, gen.Id),
						() => UpdateCacheInvalidation(tableName, gen.Id)
					};
				}
				else
				{
					retryStrategy = new Func<bool>[]
					{
						() => InsertCacheInvalidation(tableName, gen.Id),
						// If concurrently another connection did this, try to update the value once.
						() => UpdateCacheInvalidation(tableName, gen.Id)
					};
				}
			}

			// Tactics run in order until one returns true. If all of them return false, the call
			// ends without an exception.
			using (ConnectionFactory.BeginUseRawConnection())
			{
				foreach (var retryTactic in retryStrategy)
					if (retryTactic())
						return;
			}
		}

		/// <summary>
		/// Returns false at once for id 0, the value an unknown entry reads as.
		/// </summary>
		private bool UpdateCacheInvalidation(string tableName, int ciPk)
		{
			// Could not find an existing entry for this table.
			if (ciPk == 0)
				return false;

			var update = S.NewUpdate();
			update.SetPrimaryKey(_ciTi.CacheInvalidationId);
			update.SetPrimaryKeyValue(S.Parameter(ciPk));
			// The generation is incremented in SQL, so concurrent increments from several machines
			// each add one to the stored value.
			update.FieldValuePairs.Add(_ciTi.Generation, S.Math.NewAdd(_ciTi.Generation, S.Parameter(1)));
			update.FieldValuePairs.Add(_ciTi.LastChange, S.Parameter(DateTime.UtcNow));
			update.FieldValuePairs.Add(_ciTi.LastChangeMachine, S.Parameter(Environment.MachineName));

			var select = S.NewSelect();
			select.ReturnFields.Add(_ciTi.Generation);
			select.Restriction = _ciTi.CacheInvalidationId.Equal(ciPk);

			try
			{
				using (var connection = ConnectionFactory.GetConnection())
				using (var command = connection.CreateCommand())
				{
					connection.Open();

					// The update and the read-back share one repeatable-read transaction, so the
					// generation read back is the one this update produced.
					var transaction = connection.BeginTransaction(System.Data.IsolationLevel.RepeatableRead);
					command.Transaction = transaction;

					command.SqlCommand = update;
					int c = command.ExecuteNonQuery();

					// Do this after executing the update to increase the chance the transaction locked the row.
					command.SqlCommand = select;
					// Example: a row at generation 7 becomes 8, and 8 is stored locally. The timer
					// check then does not count this machine's own change, because 8 is not
					// greater than 8.
					var newGen = Convert.ToInt32(command.ExecuteScalar());

					transaction.Commit();

					// Zero affected rows returns false so the next tactic runs; any exception also
					// returns false.
					if (c != 1)
						return false;

					lock (_generationCache)
						_generationCache[tableName] = (newGen, ciPk);

					return true;
				}
			}
			catch
			{
				return false;
			}
		}

		private bool InsertCacheInvalidation(string tableName, int ciPk)
		{
			var row = CacheInvalidationRow.CreateNew();
			// Names are stored in lower case, while local lookups ignore case.
			row.Name = tableName.ToLowerInvariant();
			row.Generation = 1;
			row.LastChange = DateTime.UtcNow;
			row.LastChangeMachine = Environment.MachineName;

			try
			{
				// Any failure of Save returns false so the next tactic runs.
				row.Save();
				lock (_generationCache)
					_generationCache[tableName] = (row.Generation, row.CacheInvalidationId);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Only the class factory's instance is forgotten; the instance containers used by
		/// GetOrCreate are not touched.
		/// </summary>
		public void Unregister(CacheBaseV2 cache)
		{
			// enforce a future recreation of the object
			ClassFactory.ForgetInstance(cache.GetType());
		}

		private void CacheCheckTimerElapsed(object _, ElapsedEventArgs __)
		{
			if (!_invalidationTableExists)
				return;
			using (QuadaDorContext.EnterDatabaseContext(_contextIdentifier))
			using (ConnectionFactory.BeginUseRawConnection())
			{
				var allCaches = GetAllCachesByTableNames();
				// All CacheInvalidation rows are read, except those for tables whose auto update
				// is disabled.
				var ciTableEntries =
					S.NewSelect<CacheInvalidationTableInfo>().Records(t => new SQL.Argument[] { t.Name, t.Generation })
						.Select(r => (Name: r.Table.Name[r], Generation: r.Table.Generation[r]))
						.Where(r => !_autoUpdateDisabled.TryGetValue(r.Name, out int i) || i < 1)
						.ToArray();
				List<CacheBaseV2> changedCaches = null;

				lock (_generationCache)
				{
					// A cache is replaced only when its table is known locally and the database
					// generation is higher. Example: known 4 and database 5 swaps the caches for
					// that table, while a table this process never registered is ignored.
					changedCaches = ciTableEntries
						.Where(ci => _generationCache.TryGetValue(ci.Name, out var gen) && ci.Generation > gen.Generation && allCaches.Contains(ci.Name))
						.SelectMany(ci => allCaches[ci.Name])
						.Distinct()
						.ToList();
				}

				foreach (var cache in changedCaches)
				{
					CreateNewAndSwap(cache);
				}
			}

			// AutoReset is off, so the timer is restarted only after this run finishes and runs
			// never overlap.
			CacheCheckTimer.Start();
		}

		public ILookup<string, CacheBaseV2> GetAllCachesByTableNames()
		{
			// Example: a cache with tables person and contact appears under both keys, while a
			// cache with no table names appears under its type name. Callers apply Distinct so a
			// cache is swapped once.
			return GetAllCachesInContext()
				.SelectMany(cb =>
					(cb.TableNames.Count() > 0 ? cb.TableNames : new[] { cb.GetType().Name })
						.Select(n => new { Name = n, Cache = cb }))
				.ToLookup(cb => cb.Name, cb => cb.Cache, StringComparer.OrdinalIgnoreCase);
		}

		private void ForceRefreshTimerElapsed(object sender, ElapsedEventArgs e)
		{
			using (QuadaDorContext.EnterDatabaseContext(_contextIdentifier))
			using (ConnectionFactory.BeginUseRawConnection())
			{
				// Replaces every cache on its own interval, whatever the generations say.
				foreach (var cache in GetAllCachesInContext().Cast<CacheBaseV2>())
				{
					CreateNewAndSwap(cache);
				}
			}

			ForceRefreshTimer.Start();
		}

		private System.Timers.Timer MakeTimer(int intervalSeconds, ElapsedEventHandler elapsed)
		{
			var timer = new System.Timers.Timer();

			timer.Elapsed += elapsed;
			timer.AutoReset = false;
			if (intervalSeconds > 0 && _invalidationTableExists)
			{
				// The interval is configured in seconds, so 30 becomes 30000 milliseconds.
				// Otherwise the timer is never started and its handler never runs.
				timer.Interval = intervalSeconds * 1000;
				timer.Start();
			}

			return timer;
		}

		private void CreateNewAndSwap(CacheBaseV2 oldCache)
		{
			// The new instance is not loaded here; GetOrCreate loads it on its next retrieval.
			var newCache = (CacheBaseV2)ClassFactory.CreateNew(oldCache.GetType());
			newCache._cacheManager = this;

			// Patch the instance container to serve an updated dataset
			InstanceContainerManager.GetCurrent().GetContainer(oldCache.InstanceContainerName)
				.SetInstance(newCache.GetType(), newCache);

			// The old instance is not disposed here. Holders of it keep reading its data, but it
			// no longer reacts to table changes.
			oldCache.UnregisterSoftTriggers();
		}

		private void OnGlobalFlush()
		{
			foreach (var cache in GetAllCachesInContext())
			{
				cache.Flush();
			}
		}


		/// <summary>
		/// Meant for a using block: construction raises the disable count of each name and disposal
		/// lowers it again, so scopes can nest.
		/// </summary>
		public class DisableAutoUpdateScope : IDisposable
		{
			private readonly string[] _disabledTables;

			public DisableAutoUpdateScope(IEnumerable<string> namesToDisable)
			{
				// The names are copied so disposal decrements exactly the names counted at
				// construction.
				_disabledTables = namesToDisable.ToArray();

				var mgr = ClassFactory.Create<CacheManager>();
				mgr.AddAutoDisableTables(_disabledTables);
			}

			public void Dispose()
			{
				var mgr = ClassFactory.Create<CacheManager>();
				mgr.RemoveAutoDisableTables(_disabledTables);
			}
		}

		public void AddAutoDisableTables(string[] namesToDisable)
		{
			lock (_autoUpdateDisabled)
			{
				foreach (var name in namesToDisable)
				{
					// A missing name reads as 0. Example: two open scopes on person give a count
					// of 2.
					_autoUpdateDisabled.TryGetValue(name, out int i);
					_autoUpdateDisabled[name] = i + 1;
				}
			}
		}

		public Task RemoveAutoDisableTablesAsync(string[] namesToReenable, CancellationToken cancellationToken = default)
		{
			RemoveAutoDisableTables(namesToReenable);
			return Task.CompletedTask;
		}

		private void RemoveAutoDisableTables(string[] namesToReenable)
		{
			lock (_autoUpdateDisabled)
			{
				foreach (var name in namesToReenable)
				{
					_autoUpdateDisabled.TryGetValue(name, out int i);
					// Counts of 1 or below are removed, so an extra removal cannot go negative.
					// Closing one of the two scopes above leaves person at 1 and still disabled.
					if (i <= 1)
						_autoUpdateDisabled.Remove(name);
					else
						_autoUpdateDisabled[name] = i - 1;
				}
			}

			// Re-enable caches (should have been disposed uninitialized)
			foreach (var name in namesToReenable)
				RegisterCacheInvalidation(name);

			// Every name passed in has its generation bumped just above, even while another scope
			// still holds it. The caches for those names are then replaced at once rather than
			// waiting for the timer.
			var allCaches = GetAllCachesByTableNames();
			var changedCaches = namesToReenable
						.Where(n => allCaches.Contains(n))
						.SelectMany(n => allCaches[n])
						.Distinct()
						.ToList();

			foreach (var cache in changedCaches)
			{
				CreateNewAndSwap(cache);
			}
		}

		public bool IsAutoUpdateDisabled(string tableName)
		{
			lock (_autoUpdateDisabled)
			{
				return _autoUpdateDisabled.TryGetValue(tableName, out int i) && i > 0;
			}
		}
	}
}
