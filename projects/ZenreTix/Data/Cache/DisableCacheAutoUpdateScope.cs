/*
 * Turns cache auto update off for a set of tables while the scope lives: the names are added to
 * the cache manager on creation and the same copied names are removed on async disposal.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Factory;

namespace ZenreTix.Data.Cache;

internal class DisableCacheAutoUpdateScope : IAsyncDisposable {
  private readonly string[] _disabledTables;

  public DisableCacheAutoUpdateScope(IEnumerable<string> namesToDisable) {
    _disabledTables = [.. namesToDisable];
    ((ICacheManagerInternal)ClassFactory.CreateRequired<ICacheManager>()).AddAutoDisableTables(_disabledTables);
  }

  public async ValueTask DisposeAsync() => await ((ICacheManagerInternal)ClassFactory.Create<ICacheManager>()).RemoveAutoDisableTablesAsync(_disabledTables, CancellationToken.None);
}
