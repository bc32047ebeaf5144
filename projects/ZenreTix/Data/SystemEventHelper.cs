/*
 * Manages system event rows, which are records keyed by event name, scope and owner that mark
 * long-running work. Examples are publishing user-defined fields and rebuilding the freetext index
 * or counters. Publish events are inserted unconditionally. Scoped events are looked up first and
 * wrapped in ScopedSystemEvent, whose disposal may delete the row. Publish and freetext activity
 * checks read SystemEventCache, while scoped checks query the table directly. Static synchronous
 * wrappers block on the async methods.
 */
using System;
using System.Data;
using System.Linq;
using ZenreTix.Configuration;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Internal;
using System.Threading.Tasks;
using ZenreTix.Data.Cache;
using ZenreTix.CRM.Cache;
using ZenreTix.Factory;
using System.Threading;
using ZenreTix.Diagnostics;

namespace ZenreTix.Data
{
    public class SystemEventHelper : ISystemEventHelper
    {
        /// <summary>
        /// Temporarily remove the Index on Tekst_tabell
        /// </summary>
        public const string ChangeDbModelEventName = "ChangeDbModel";

        /// <summary>
        /// Freetext index is rebuilding
        /// </summary>
        public const string FreetextRebuildEventName = "kSEFreetextRebuild";

        /// <summary>
        /// The key is a fixed prefix followed by the enum member's name, so a type whose ToString
        /// is X gives SEUdefRebuildPhaseOneX. RemovePublishSystemEventAsync selects on this exact
        /// text.
        /// </summary>
        public static string GetPublishSystemEventName(UDefType ownerType)
        {
            return "SEUdefRebuildPhaseOne" + ownerType.ToString();
        }

        public static string GetPublishStartSystemEventName(UDefType ownerType)
        {
            return "PublishStart" + ownerType.ToString();
        }

        /// <summary>
        /// Always inserts a new row with Database scope and the current id as owner, without
        /// checking for an existing one. Two calls therefore leave two rows, and
        /// RemovePublishSystemEventAsync deletes both.
        /// </summary>
        public async Task<SystemEventRow> CreatePublishSystemEventAsync(UDefType type)
        {
            var sysEventRow = SystemEventRow.CreateNew();
            sysEventRow.Eventkey = GetPublishSystemEventName(type);
            sysEventRow.Scope = (int)Scope.Database;
            sysEventRow.Owner = QuadaDor.GetCurrent().TravelCurrentId;
            await sysEventRow.SaveAsync();
            return sysEventRow;
        }

        /// <summary>
        /// Same as CreatePublishSystemEventAsync, but with the PublishStart key.
        /// </summary>
        public async Task<SystemEventRow> CreatePublishStartSystemEventAsync(UDefType type)
        {
            var sysEventRow = SystemEventRow.CreateNew();
            sysEventRow.Eventkey = GetPublishStartSystemEventName(type);
            sysEventRow.Scope = (int)Scope.Database;
            sysEventRow.Owner = QuadaDor.GetCurrent().TravelCurrentId;

            await sysEventRow.SaveAsync();
            return sysEventRow;
        }

        /// <summary>
        /// Placed while rebuilding freetext index
        /// </summary>
        public static async Task<ScopedSystemEvent> CreateFreetextRebuildEventAsync(CancellationToken cancellationToken = default)
        {
            SoLogger.LogInformation<SystemEventHelper>("Freetext rebuild start");

            // The callback runs when ScopedSystemEvent is disposed, after any delete of the row.
            // It refreshes the freetext status cache and logs completion.
            var result = await CreateScopedEventAsync(FreetextRebuildEventName, Scope.Database, QuadaDor.GetCurrent().TravelCurrentId, cancellationToken);
            result.OnDispose = () =>
            {
                FreetextStatusCache.Refresh();
                SoLogger.LogInformation<SystemEventHelper>("Freetext rebuild done");
            };
            return result;
        }

        public static async Task RemoveFreetextRebuildEventAsync(CancellationToken cancellationToken = default)
        {
            await RemoveScopedEventAsync(FreetextRebuildEventName, Scope.Database, QuadaDor.GetCurrent().TravelCurrentId, cancellationToken);
            // The refresh comes after the delete so the status cache is rebuilt without the
            // removed row.
            FreetextStatusCache.Refresh();
        }

        public static bool IsFreetextRebuildEventActive()
        {
            // Reads the cached event state instead of querying the table.
            SystemEventCache cache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<SystemEventCache>();
            return cache.IsFreetextRebuildEventActive();
        }

        public static async Task<ScopedSystemEvent> CreateCounterRebuildEventAsync(CancellationToken cancellationToken = default)
        {
            return await CreateScopedEventAsync("ROURebuild", Scope.Database, QuadaDor.GetCurrent().TravelCurrentId, cancellationToken);
        }

        /// <summary>
        /// Finds the row matching key, scope and owner. When none exists the search yields an
        /// unsaved row with IsNew set, which is then filled in and inserted.
        /// </summary>
        public static async Task<ScopedSystemEvent> CreateScopedEventAsync(string key, Scope scope, int owner, CancellationToken cancellationToken = default)
        {
            var findEvent = new SystemEventRow.CustomSearch();
            findEvent.Restriction = findEvent.TableInfo.Eventkey.Equal(S.Parameter(key))
                .And(findEvent.TableInfo.Scope.Equal(S.Parameter(scope)))
                .And(findEvent.TableInfo.Owner.Equal(S.Parameter(owner)));

            var row = await findEvent.ToSystemEventRowAsync(cancellationToken);
            bool isNew = row.IsNew;

            if (row.IsNew)
            {
                // Any save failure, such as another caller having inserted the same event first,
                // is handled by re-reading the row and marking it not new. A later dispose then
                // deletes that row only if it was registered more than three days ago.
                try
                {
                    row.Eventkey = key;
                    row.Scope = (int)scope;
                    row.Owner = owner;
                    await row.SaveAsync();
                }
                catch
                {
                    // CancellationToken.None lets the recovery read complete even if the caller's
                    // token is already cancelled.
                    row = await findEvent.ToSystemEventRowAsync(CancellationToken.None);
                    isNew = false;
                }
            }

            return new ScopedSystemEvent(row, isNew);
        }

        public static async Task RemoveScopedEventAsync(string key, Scope scope, int owner, CancellationToken cancellationToken = default)
        {
            var removeEventFinder = new SystemEventRow.CustomSearch();
            removeEventFinder.Restriction = removeEventFinder.TableInfo.Eventkey.Equal(S.Parameter(key))
                .And(removeEventFinder.TableInfo.Scope.Equal(S.Parameter(scope)))
                .And(removeEventFinder.TableInfo.Owner.Equal(S.Parameter(owner)));

            // Only the single row returned by the search is deleted.
            var removeSystemEventRowQueriResult = await removeEventFinder.ToSystemEventRowAsync(cancellationToken);
            await removeSystemEventRowQueriResult.DeleteAsync();

        }

        /// <summary>
        /// Queries the table directly rather than the cache, and reports true only when a saved row
        /// matches all three values.
        /// </summary>
        public static async Task<bool> IsScopedEventActiveAsync(string key, Scope scope, int owner, CancellationToken cancellationToken = default)
        {
            var findEvent = new SystemEventRow.CustomSearch();
            findEvent.Restriction = findEvent.TableInfo.Eventkey.Equal(S.Parameter(key))
                .And(findEvent.TableInfo.Scope.Equal(S.Parameter(scope)))
                .And(findEvent.TableInfo.Owner.Equal(S.Parameter(owner)));

            var row = await findEvent.ToSystemEventRowAsync(cancellationToken);
            bool exists = !row.IsNew;

            return exists;
        }

        public async Task RemovePublishSystemEventAsync(UDefType type)
        {
            // Matches every row with this publish key, Database scope and the current owner, so
            // duplicates left by repeated create calls are all removed.
            var select = S.NewSelect<SystemEventTableInfo>(t => t.Scope.Equal((int)Scope.Database).And(t.Eventkey.Equal(GetPublishSystemEventName(type)))
                    .And(t.Owner.Equal(QuadaDor.GetCurrent().TravelCurrentId)));

            // Fetches only primary keys and turns each one into a delete query.
            var saves = await select.RecordsAsync(t => t.PrimaryKeyField)
                .Select(r => S.NewDelete<SystemEventTableInfo>(r.Table.PrimaryKeyField[r])).ToArrayAsync();

            // All the deletes run together as one BatchSave.
            var undo = new BatchSave(saves);
            await QueryExectionExtensions.ExecuteNonQueryAsync(undo);
        }

        public async Task RemovePublishStartSystemEventAsync(UDefType type)
        {
            // Same as RemovePublishSystemEventAsync, but with the PublishStart key.
            var select = S.NewSelect<SystemEventTableInfo>(t => t.Scope.Equal((int)Scope.Database).And(t.Eventkey.Equal(GetPublishStartSystemEventName(type)))
                    .And(t.Owner.Equal(QuadaDor.GetCurrent().TravelCurrentId)));

            var saves = await select.RecordsAsync(t => t.PrimaryKeyField)
                .Select(r => S.NewDelete<SystemEventTableInfo>(r.Table.PrimaryKeyField[r])).ToArrayAsync();

            var undo = new BatchSave(saves);
            await QueryExectionExtensions.ExecuteNonQueryAsync(undo);
        }

        // The synchronous forms the publish and freetext code use; each waits for its async twin.
        public static bool IsAnyPublishEventActiveExcept(UDefType type) => new SystemEventHelper().IsAnyPublishEventActiveExceptAsync(type).GetAwaiter().GetResult();

        /// <summary>
        /// Each wrapper creates a throwaway helper because the async forms are instance methods.
        /// </summary>
        public static bool IsPublishEventActive(UDefType type) => new SystemEventHelper().IsPublishEventActiveAsync(type).GetAwaiter().GetResult();

        public static bool IsPublishStartEventActive(UDefType type) => new SystemEventHelper().IsPublishStartEventActiveAsync(type).GetAwaiter().GetResult();

        public static SystemEventRow CreatePublishSystemEvent(UDefType type) => new SystemEventHelper().CreatePublishSystemEventAsync(type).GetAwaiter().GetResult();

        public static bool IsAnyPublishEventActive() => new SystemEventHelper().IsAnyPublishEventActiveAsync().GetAwaiter().GetResult();

        public static SystemEventRow CreatePublishStartSystemEvent(UDefType type) => new SystemEventHelper().CreatePublishStartSystemEventAsync(type).GetAwaiter().GetResult();

        public static void RemovePublishStartSystemEvent(UDefType type) => new SystemEventHelper().RemovePublishStartSystemEventAsync(type).GetAwaiter().GetResult();

        public static ScopedSystemEvent CreateFreetextRebuildEvent() => CreateFreetextRebuildEventAsync().GetAwaiter().GetResult();

        public static ScopedSystemEvent CreateScopedEvent(string key, Scope scope, int owner) => CreateScopedEventAsync(key, scope, owner).GetAwaiter().GetResult();

        public static void RemoveScopedEvent(string key, Scope scope, int owner) => RemoveScopedEventAsync(key, scope, owner).GetAwaiter().GetResult();

        public static bool IsScopedEventActive(string key, Scope scope, int owner) => IsScopedEventActiveAsync(key, scope, owner).GetAwaiter().GetResult();

        public async Task<bool> IsAnyPublishEventActiveAsync()
        {
            // The cache comes from the required ICacheManager and is created on first use.
            SystemEventCache cache = await ClassFactory.CreateRequired<ICacheManager>().GetOrCreateAsync<SystemEventCache>();
            return cache.IsAnyPublishEventActive();
        }

        public async Task<bool> IsAnyPublishEventActiveExceptAsync(UDefType type)
        {
            SystemEventCache cache = await ClassFactory.CreateRequired<ICacheManager>().GetOrCreateAsync<SystemEventCache>();
            return cache.IsAnyPublishEventActiveExcept(type);
        }

        public async Task<bool> IsPublishEventActiveAsync(UDefType type)
        {
            SystemEventCache cache = await ClassFactory.CreateRequired<ICacheManager>().GetOrCreateAsync<SystemEventCache>();
            return cache.IsPublishEventActive(type);
        }

        public async Task<bool> IsPublishStartEventActiveAsync(UDefType type)
        {
            SystemEventCache cache = await ClassFactory.CreateRequired<ICacheManager>().GetOrCreateAsync<SystemEventCache>();
            return cache.IsPublishStartEventActive(type);
        }

        /// <summary>
        /// Stored in the row's Scope column as its int value, so Database is saved as 2.
        /// </summary>
        public enum Scope
        {
            SystemWide = 1,
            Database = 2,
            Group = 3,
            User = 4
        }
    }
}
