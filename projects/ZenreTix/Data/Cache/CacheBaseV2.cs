#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Tables;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Threading;

namespace ZenreTix.Data.Cache;

/// <summary>
/// Base for caches that load once per database context, subscribe to post-change triggers on their
/// tables, optionally expire on a timer and unregister themselves on dispose.
/// </summary>
public abstract class CacheBaseV2 : IInstanceContainerDisposable {
  protected internal abstract IEnumerable<string> TableNames { get; }

  /// <summary>
  /// Called when the cache is loaded. Is called synchronously
  /// with the Load method. Override this method to perform
  /// any cache loading operations in a synchronous context.
  /// </summary>
  protected abstract void OnLoad();

  /// <summary>
  /// Called when the cache is loaded. Is called asynchronously
  /// with the LoadAsync method. Override this method to perform
  /// any cache loading operations in an asynchronous context.
  /// </summary>
  protected abstract Task OnLoadAsync(CancellationToken cancellationToken);


  /// <summary>
  /// Holds the exact delegate subscribed per table so the same instance can later be passed to
  /// UnsubscribeOnPostChange.
  /// </summary>
  readonly Dictionary<string, SoftTrigger.OnChange?> _softTriggers = [];
  readonly SemaphoreSlim _loadSemaphore = new(1);
  /// <summary>
  /// Serializes table-change handling so invalidation registration and broadcast for one change
  /// finish before the next change is processed.
  /// </summary>
  readonly SemaphoreSlim _softTriggerSemaphore = new(1);
  List<string> ValidTableNames { get; set; } = new List<string>();


  /// <summary>
  /// This is a protected constructor, we do not want
  /// external code creating instances of this class directly
  /// </summary>
  protected CacheBaseV2() {
    _softTrigger = ClassFactory.Create<SoftTrigger>();
  }

  /// <summary>
  /// Name of the instance container that holds this cache, as its SoInject attribute gives it.
  /// </summary>
  internal string InstanceContainerName
    => ((SoInjectAttribute)Attribute.GetCustomAttribute(GetType(), typeof(SoInjectAttribute), true))?.InstanceContainer ?? InstanceContainers.Context;

  /// <summary>
  /// Refreshes cache on absolute expiration.
  /// </summary>
  private void AbsoluteExpirationTimer_Elapsed(object sender, ElapsedEventArgs e) {
    try {
      // Exceptions are caught and only logged, since an exception escaping a Timers.Timer Elapsed
      // handler would otherwise go unobserved on a pool thread.
      using (SoServiceProviderScope.BeginNewServiceProviderScope())
      using (QuadaDorContext.EnterDatabaseContext(DatabaseContextId))
      using (ConnectionFactory.BeginUseRawConnection()) {
        _cacheManager.Flush(this);
      }
    } catch (Exception ex) {
      // ignore exceptions anyway, to avoid unhandled exceptions
      // escaping the catch above.
      try { SoLogger.LogExceptionError<CacheBaseV2>(ex, "Absolute expiration for cache " + GetType().Name + " threw exception"); } catch {
        /* Ignore cleanup */
      }
    }
  }

  /// <summary>
  /// Default treats every change as invalidating; overrides can return false to skip registration
  /// and broadcast for irrelevant rows.
  /// </summary>
  protected virtual Task<bool> IsCacheInvalidatedAsync(string tableName, int primaryKey, PrivateSave save, CancellationToken cancellationToken = default) {
    return Task.FromResult(true);
  }

  /// <summary>
  /// Do soft processing when one of the caches registered tables is changed on this server.
  /// If this is the first computer to detect that the table has been altered, the cache info
  /// will be registered in the database, and other servers may be informed as well ( ServiceBroker )
  /// </summary>
  private async Task OnTableChangeAsync(string tableName, int primaryKey, PrivateSave save, CancellationToken cancellationToken = default) {
    await _softTriggerSemaphore.WaitAsync(cancellationToken);
    try {
      // Changes are ignored until the cache has loaded, after it is disposed, or while auto-update
      // is disabled for the table, so no invalidation is recorded in those states.
      if (Loaded && !Disposed && !_cacheManager.IsAutoUpdateDisabled(tableName) && await IsCacheInvalidatedAsync(tableName, primaryKey, save, cancellationToken)) {
        // The invalidation is recorded in the database before broadcasting, so peers reading the
        // generation see the new value.
        await _cacheManager.RegisterCacheInvalidationAsync(tableName, cancellationToken);
        await ClassFactory.CreateRequired<IFlushCacheAndBroadcastPlugin>().FlushAndBroadcastAsync([tableName], cancellationToken);
      }
    } finally {
      _softTriggerSemaphore.Release();
    }
  }


  private long _loaded;
  /// <summary>
  /// Backed by a long with Interlocked so the flag reads consistently across the timer, trigger and
  /// load threads.
  /// </summary>
  internal bool Loaded {
    get => Interlocked.Read(ref _loaded) != 0L;
    private set => Interlocked.Exchange(ref _loaded, value ? 1 : 0);
  }

  /// <summary>
  /// Whether this cache is disposed or not.
  /// </summary>
  public bool Disposed { get; private set; }
  internal string DatabaseContextId { get; private set; } = default!;
  internal System.Timers.Timer AbsoluteExpirationTimer { get; private set; } = default!;

  internal ICacheManagerInternal _cacheManager = default!;

  /// <summary>
  /// Flushes this cache through its cache manager, as the absolute expiration does: the data is loaded again on next use.
  /// </summary>
  public void Flush() => _cacheManager.Flush(this);
  private readonly SoftTrigger _softTrigger;


  internal static CacheV2Attribute GetCacheAttribute(Type concreteCache) {
    return (concreteCache.GetCustomAttributes(typeof(CacheV2Attribute), true).FirstOrDefault() as CacheV2Attribute) ?? throw new SoIllegalOperationException(string.Format("Type {0} must have a Cache attribute to be a valid cache", concreteCache.Name), true); ;
  }

  /// <summary>
  /// Disposed is set first so a trigger firing during teardown sees it and skips invalidation.
  /// </summary>
  public void InstanceDispose() {
    Disposed = true;
    AbsoluteExpirationTimer?.Dispose();
    _cacheManager.Unregister(this);
    UnregisterSoftTriggers();
    OnDispose();
  }
  protected virtual void OnDispose() { }


  /// <summary>
  /// Immitate the disabling of cache update logic
  /// as is used during install or databse maintenance.
  /// </summary>
  public IAsyncDisposable BeginDisableAutoUpdate() => new DisableCacheAutoUpdateScope(TableNames);

  /// <summary>
  /// Only tables that were actually subscribed are walked, so the dictionary lookup always finds a
  /// key.
  /// </summary>
  internal void UnregisterSoftTriggers() {
    foreach (var tableName in ValidTableNames) {
      _softTrigger.UnsubscribeOnPostChange(tableName, _softTriggers[tableName]);
      _softTriggers[tableName] = null;
    }
  }

  protected internal async Task LoadAsync(CancellationToken cancellationToken) {
    // The semaphore is taken with a blocking Wait, not WaitAsync, so this thread blocks while
    // another load runs.
    _loadSemaphore.Wait();

    var methodName = nameof(LoadAsync);
    using var cbl = new CacheBlockLogger();
    try {

      if (!Loaded) {
        cbl.Register($"{GetType().Name}-{methodName} Load");

        int i = 0;
        // Waits up to 120 polls of half a second (about 60 seconds) for the database to reach
        // Initiated before giving up.
        while (QuadaDor.GetCurrent()._state != QuadaDor._internalStateType.Initiated && i < 120) {
          await Task.Delay(TimeSpan.FromSeconds(.5), cancellationToken);
          i++;
        }

        if (QuadaDor.GetCurrent()._state != QuadaDor._internalStateType.Initiated) {
          throw new SoException("Database Logout in progress, try again later", true);
        }

        DatabaseContextId = QuadaDorContext.GetCurrent().ContextIdentifier;
        // The context id is captured before registering, because the expiration timer and flushes
        // later re-enter this context by id.
        await _cacheManager.RegisterAsync(this, cancellationToken);

        cbl.Register($"{GetType().Name}-{methodName} Load / Registered");

        // Tables not present in the current database dictionary are skipped, so no trigger is
        // subscribed for them.
        var validCacheTables = TableNames.Where(n => QuadaDor.GetCurrent().Dictionary.HasTable(n));
        UnregisterSoftTriggers();
        ValidTableNames.Clear();


        foreach (var validTable in validCacheTables) {
          // The trigger callback is synchronous, so the async handler is blocked on; the table's
          // DbName is passed as the table name.
          SoftTrigger.OnChange onTableChanged = (table, _, primaryKey, save, _) => SafeBlockingTasks.SafeBlock(() => OnTableChangeAsync(table.DbName, primaryKey, save));
          ClassFactory.Create<SoftTrigger>().SubscribeOnPostChange(validTable, onTableChanged);
          _softTriggers[validTable] = onTableChanged;
          ValidTableNames.Add(validTable);
        }

        var attr = GetCacheAttribute(GetType());

        // A value of 0 or less means no absolute expiration and no timer is created.
        if (attr.AbsoluteExpirationInSeconds > 0) {
          // Seconds converted to milliseconds; for example 300 seconds gives an interval of
          // 300000.
          int interval = attr.AbsoluteExpirationInSeconds * 1000;
          // AutoReset is false, so the timer fires once per load; the flush it triggers is what
          // leads to a fresh load.
          AbsoluteExpirationTimer?.Dispose();
          AbsoluteExpirationTimer = new(interval) {
            AutoReset = false
          };
          AbsoluteExpirationTimer.Elapsed += AbsoluteExpirationTimer_Elapsed;
          AbsoluteExpirationTimer.Start();
        }

        using (ConnectionFactory.BeginUseRawConnection())
        using (Sentry.BeginIgnoreSentry()) {
          cbl.Register($"{GetType().Name}-{methodName} Load / BeforeOnLoad");
          await OnLoadAsync(cancellationToken);
          cbl.Register($"{GetType().Name}-{methodName} Load / AfterOnLoad");
        }

        // Set only after OnLoadAsync succeeds, so a failed load leaves the cache unloaded and the
        // next call retries.
        Loaded = true;
      }
    } finally {
      _loadSemaphore.Release();
    }
  }

  /// <summary>
  /// Synchronous twin of LoadAsync with the same steps and the same 120 by half-second wait for the
  /// database.
  /// </summary>
  protected internal void Load() {
    _loadSemaphore.Wait();

    var methodName = nameof(Load);
    using var cbl = new CacheBlockLogger();
    try {

      if (!Loaded) {

        cbl.Register($"{GetType().Name}-{methodName} Load");

        for (int i = 0; QuadaDor.GetCurrent()._state != QuadaDor._internalStateType.Initiated && i < 120; i++) {
          Thread.Sleep(TimeSpan.FromSeconds(.5));
        }

        if (QuadaDor.GetCurrent()._state != QuadaDor._internalStateType.Initiated) {
          throw new SoException("Database Logout in progress, try again later", true);
        }

        DatabaseContextId = QuadaDorContext.GetCurrent().ContextIdentifier;

        // synchronously wait for the register, since this happens in the constructor
        SafeBlockingTasks.SafeBlock(() => _cacheManager.RegisterAsync(this));

        cbl.Register($"{GetType().Name}-{methodName} Load / Registered");

        var validCacheTables = TableNames.Where(n => QuadaDor.GetCurrent().Dictionary.HasTable(n));
        UnregisterSoftTriggers();
        ValidTableNames.Clear();


        foreach (var validTable in validCacheTables) {
          SoftTrigger.OnChange onTableChanged = (table, _, primaryKey, save, _) => SafeBlockingTasks.SafeBlock(() => OnTableChangeAsync(table.DbName, primaryKey, save));
          ClassFactory.Create<SoftTrigger>().SubscribeOnPostChange(validTable, onTableChanged);
          _softTriggers[validTable] = onTableChanged;
          ValidTableNames.Add(validTable);
        }

        var attr = GetCacheAttribute(GetType());

        if (attr.AbsoluteExpirationInSeconds > 0) {
          int interval = attr.AbsoluteExpirationInSeconds * 1000;
          AbsoluteExpirationTimer?.Dispose();
          AbsoluteExpirationTimer = new(interval) {
            AutoReset = false
          };
          AbsoluteExpirationTimer.Elapsed += AbsoluteExpirationTimer_Elapsed;
          AbsoluteExpirationTimer.Start();
        }

        using (ConnectionFactory.BeginUseRawConnection())
        using (Sentry.BeginIgnoreSentry()) {
          cbl.Register($"{GetType().Name}-{methodName} Load / BeforeOnLoad");
          OnLoad();
          cbl.Register($"{GetType().Name}-{methodName} Load / AfterOnLoad");
        }

        Loaded = true;
      }
    } finally {
      _loadSemaphore.Release();
    }
  }
}
