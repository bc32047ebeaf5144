/*
 * Collects every flushable cache in the running context into one sequence of named flush actions,
 * then runs either all of them or only those whose names match. The fixed pre-flushes come first,
 * then the managed SoCache caches, then the CacheManager caches, then the fixed post-flushes.
 * Names are compared case-insensitively throughout. Each flush runs in its own try block, so one
 * failure does not stop the rest. Cache state is read from the stored generation numbers of the
 * named caches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Lists;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.Private;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Events;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal sealed class CacheImplementation : ICacheFlusher
    {
        /// <summary>
        /// Hard-wired flush actions, keyed case-insensitively by name, that are yielded before and
        /// after the managed caches.
        /// </summary>
        private static readonly Dictionary<string, Action> _preSoCacheFlushes;
        private static readonly Dictionary<string, Action> _postSoCacheFlushes;

        static CacheImplementation()
        {
            _preSoCacheFlushes = new Dictionary<string, Action>(StringComparer.InvariantCultureIgnoreCase);
            _postSoCacheFlushes = new Dictionary<string, Action>(StringComparer.InvariantCultureIgnoreCase);

            _preSoCacheFlushes["QuoteConnectionManager"] = QuoteConnectionManager.Flush;
            _preSoCacheFlushes["SoEventManager"] = SoEventManager.ReInitalize;
            _postSoCacheFlushes["ArchiveProviderFactory"] = ArchiveProviderFactory.Flush;
            _postSoCacheFlushes["RestrictionCriteriaStorage"] = RestrictionCriteriaStorage.Flush;
            _postSoCacheFlushes["FreetextIndexerProcessor"] = FreetextIndexerProcessor.FlushCache;
            _postSoCacheFlushes["FreetextIncrementalIndexer"] = FreetextIncrementalIndexer.FlushCache;
            _postSoCacheFlushes["RelationsSearchListProvider"] = RelationsSearchListProvider.FlushCache;
            _postSoCacheFlushes["SoListProviderFactory"] = () => ClassFactory.CreateRequired<ISoListProviderFactory>().Flush();
            // The method group is bound to the helper instance that is current when the static
            // constructor runs, not to the one current at flush time.
            _postSoCacheFlushes["ListItemLookupHelper"] = ListItemLookupHelper.GetCurrent().Flush;
            // This is the same flush as the pre entry, so a full flush runs it both before and
            // after the managed caches.
            _postSoCacheFlushes["QuoteConnections"] = QuoteConnectionManager.Flush;
            // This entry first runs every other post entry and then disconnects. The configuration
            // overrides are captured before the disconnect and added back after it, so they are
            // still in effect afterwards.
            _postSoCacheFlushes["DatabaseConnection"] = () =>
            {
                foreach (var cf in _postSoCacheFlushes.Where(f => f.Key != "DatabaseConnection"))
                {
                    cf.Value();
                }

                var overrides = ZenreTix.Configuration.ConfigFile.GetAllOverrides();
                QuadaDorContext.GetCurrent().DisconnectDatabase();

                ZenreTix.Configuration.ConfigFile.AddOverrides(overrides);
            };
            _postSoCacheFlushes["SystemInfo"] = () =>
            {
                SoSystemInfo.GetCurrent().Flush();
            };
        }

        private static IEnumerable<KeyValuePair<string, Action>> GetAllCaches()
        {
            foreach (var cacheFlush in _preSoCacheFlushes)
            {
                yield return cacheFlush;
            }

            //get all managed caches
            foreach (var iflushable in SoCache.GetAllCachesInContext())
            {
                // CacheBase instances report their own Name, and any other flushable is named by
                // its type, so names can repeat.
                string cacheName = iflushable is CacheBase ? ((CacheBase)iflushable).Name : iflushable.GetType().Name;
                yield return new KeyValuePair<string, Action>(cacheName, iflushable.Flush);
            }

            foreach (var iflushable in Factory.ClassFactory.Create<CacheManager>().GetAllCachesInContext().Select(c => new KeyValuePair<string, Action>(c.GetType().Name, c.Flush)))
            {
                yield return iflushable;
            }

            foreach (var cacheFlush in _postSoCacheFlushes)
            {
                yield return cacheFlush;
            }
        }

        public static void FlushCaches()
        {
            //1) call all registered SoCaches
            var allCaches = GetAllCaches();
            // ToList runs the lazy enumeration to its end before the first flush executes.
            foreach (var cacheFlush in allCaches.ToList())
            {
                try
                {
                    cacheFlush.Value();
                }
                catch (Exception)
                {
                    //continue flushing other caches
                }
            }
        }

        internal static string[] GetCacheNames()
        {
            return GetAllCaches().Select(cache => cache.Key).ToArray();
        }

        internal static void FlushCachesByName(string[] cacheNames)
        {
            var namesToCheck = cacheNames.ToDictionary(t => t, t => t, StringComparer.InvariantCultureIgnoreCase);

            foreach (var cacheFlush in GetAllCaches().ToList())
            {
                // Every entry whose name matches is flushed, including several entries that share
                // one name.
                if (namesToCheck.ContainsKey(cacheFlush.Key))
                {
                    try
                    {
                        cacheFlush.Value();
                    }
                    catch (Exception)
                    {
                        //continue flushing other caches
                    }
                }
            }
        }

        IEnumerable<KeyValuePair<string, Action>> ICacheFlusher.GetAllCaches() => GetAllCaches();

        void ICacheFlusher.Flush(params string[] cacheNames) => ((ICacheFlusher)this).Flush((IEnumerable<string>)cacheNames);

        /// <summary>
        /// A table name (as a cache's soft trigger passes it) flushes the caches that watch that table.
        /// </summary>
        void ICacheFlusher.Flush(IEnumerable<string> cacheNames)
        {
            var byTable = ClassFactory.Create<CacheManager>().GetAllCachesByTableNames();
            // Each given name is also treated as a table name: the caches watching that table are
            // added by type name, and the combined list is de-duplicated ignoring case. For
            // example, "Ticket" flushes a cache named Ticket plus every cache registered under the
            // Ticket table.
            FlushCachesByName(cacheNames.Concat(cacheNames.SelectMany(n => byTable[n]).Select(c => c.GetType().Name)).Distinct(StringComparer.InvariantCultureIgnoreCase).ToArray());
        }

        internal static string GetCacheState(string[] cacheNames)
        {
            var generationDictionary = S.NewSelect<CacheInvalidationTableInfo>(t => t.Name.In(cacheNames)).Records(t => new FieldInfo[] { t.Name, t.Generation })
                                        .ToDictionary(r => r.Table.Name[r], r => r.Table.Generation[r]);

            // Generations are joined in key order, not in request order, and names with no stored
            // row add nothing. For example, A at generation 3 and B at 7 give "3,7".
            return string.Join(",", generationDictionary.OrderBy(n => n.Key).Select(n => n.Value.ToString()));
        }
    }
}
