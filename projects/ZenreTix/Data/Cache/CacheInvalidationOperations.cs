using System;
using System.Data;
using System.Linq;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Tables;
using ZenreTix.Data.SQL;
using ZenreTix.Threading;
namespace ZenreTix.Data.Cache;

/// <summary>
/// Used to implement the keeping track of whether or not a cache must be updated between servers
/// </summary>
public static class CacheInvalidationOperations {
  /// <summary>
  /// Update, then insert, then update again: if a concurrent insert by another server beats ours,
  /// the second update still bumps the existing row.
  /// </summary>
  public static void UpsertCacheInvalidation(string name) {
    var funcs = new Func<bool>[] { () => UpdateCacheInvalidation(name), () => InsertCacheInvalidation(name), () => UpdateCacheInvalidation(name) };
    using (ConnectionFactory.BeginUseRawConnection()) {
      foreach (var func in funcs) {
        // Stops at the first step that reports success; if all three fail the invalidation is
        // silently not recorded.
        if (func()) return;
      }
    }
  }


  /// <summary>
  /// Gets the id of the CacheInvalidationRow that corresponds to
  /// the given db table
  /// </summary>
  private static int GetCacheIdForTableName(string name) {
    // Returns 0 when no row exists for the name, which callers use as "not found".
    return S.NewSelect<CacheInvalidationTableInfo>(t => t.Name.Equal(name))
      .Records(t => t.CacheInvalidationId)
      .Select(r => r.Table.CacheInvalidationId[r])
      .FirstOrDefault();
  }

  /// <summary>
  /// Updates the CacheInvalidationRow corresponding to the given db table name
  /// </summary>
  private static bool UpdateCacheInvalidation(string name) {
    var primaryKey = GetCacheIdForTableName(name);

    if (primaryKey == 0) return false;

    var tableInfo = TablesInfo.GetCacheInvalidationTableInfo();
    var upd = S.NewUpdate();
    upd.SetPrimaryKey(tableInfo.CacheInvalidationId);
    upd.SetPrimaryKeyValue(S.Parameter(primaryKey));
    // Generation is incremented in SQL (Generation + 1) so concurrent servers never overwrite each
    // other's increment.
    upd.FieldValuePairs.Add(tableInfo.Generation, S.Math.NewAdd(tableInfo.Generation, S.Parameter(1)));
    upd.FieldValuePairs.Add(tableInfo.LastChange, S.Parameter(DateTime.UtcNow));
    upd.FieldValuePairs.Add(tableInfo.LastChangeMachine, S.Parameter(Environment.MachineName));

    try {
      using var conn = ConnectionFactory.GetConnection();
      using var cmd = conn.CreateCommand();
      conn.Open();
      var trans = conn.BeginTransaction(IsolationLevel.RepeatableRead);
      cmd.Transaction = trans;
      cmd.SqlCommand = upd;
      var numAffected = cmd.ExecuteNonQuery();
      trans.Commit();

      // Success only when exactly one row changed; any exception also yields false so the caller
      // tries the next step.
      return numAffected == 1;

    } catch { return false; }
  }

  /// <summary>
  /// Creates a new CacheInvalidationRow if one is not already present in the database for the given table name.
  /// </summary>
  private static bool InsertCacheInvalidation(string name) {
    var key = GetCacheIdForTableName(name);

    // An existing row means another caller already inserted it, so insertion reports failure and
    // the following update runs.
    if (key > 0) return false;

    CacheInvalidationRow cir = CacheInvalidationRow.CreateNew();
    // Name is stored lower-cased; lookups by name rely on the database comparison to match other
    // casings.
    cir.Name = name.ToLowerInvariant();
    cir.Generation = 1;
    cir.LastChange = DateTime.Now;
    cir.LastChangeMachine = Environment.MachineName;
    cir.FirstChange = cir.LastChange;


    try {
      SafeBlockingTasks.SafeBlock(() => cir.SaveAsync());
      return true;
    } catch (Exception) { return false; }
  }
}
