/*
 * Resolves a list name to an ISoListProvider by looking it up in a lazily built, lock-guarded
 * cache of plugins and then asking wildcard providers, and exposes the history information
 * gathered during that scan. Each CreateAsync overload fills in defaults and forwards, directly or
 * through another overload, to the full overload. That overload normalizes the name, tries a
 * statically or dynamically registered plugin first, falls back to the wildcard providers, and
 * constructs whichever provider it found. The static Create methods block on the same path through
 * the factory registered with ClassFactory. FindMDOProviderPlugins builds the cache on first use,
 * Flush discards it, and a failed scan leaves it empty so that the next call retries.
 */
using Microsoft.Extensions.Logging;

using ZenreTix.Configuration;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.HistoryReader;
using ZenreTix.CRM.QueryParsing;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using Sentry = ZenreTix.CRM.Security.Sentry;
using ZenreTix.ServiceProvider;
using ZenreTix.Util;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Lookups and the cache rebuild share _providerLock, so concurrent callers wait for a single
    /// scan rather than scanning in parallel.
    /// </summary>
    public class SoListProviderFactory : ISoListProviderFactory
    {
        public const string FlagIncludeAll = "IncludeAll";

        private readonly ILogger<SoListProviderFactory> _logger;
        /// <summary>
        /// Guards the three cache fields; both the scan and Flush take it.
        /// </summary>
        object _providerLock = new object();
        /// <summary>
        /// Null means not yet scanned, flushed, or the last scan failed; FindMDOProviderPlugins
        /// tests only this field to decide whether the cache is valid.
        /// </summary>
        private Dictionary<string, Factory.PluginInfo> _cachedRegisteredPlugins;
        /// <summary>
        /// Filled in the same scan as the registered plugins and keyed by the same lowered names,
        /// but only for providers whose HistoryInfo is not null.
        /// </summary>
        private Dictionary<string, HistoryInfo> _cachedHistoryInformation;
        /// <summary>
        /// Static, so it is shared by every instance of the factory, while the other two caches
        /// belong to one instance; each scan replaces it.
        /// </summary>
        private static List<IWildcardMDOProvider> _cachedWildcardPlugins;

        /// <summary>
        /// Creates a new instance of SoListProviderFactory.
        /// </summary>
        /// <param name="logger"></param>
        public SoListProviderFactory(ILogger<SoListProviderFactory> logger)
        {
            _logger = logger;
        }

        #region Synchronous creation for the callers outside async code

        // Each runs the matching CreateAsync of the registered factory; the list steps run synchronously.
        public static ISoListProvider Create(string listName) => Run(f => f.CreateAsync(listName));
        public static ISoListProvider Create(string listName, bool forceFlatList) => Run(f => f.CreateAsync(listName, forceFlatList));
        public static ISoListProvider Create(string listName, string additionalInfo) => Run(f => f.CreateAsync(listName, additionalInfo));
        public static ISoListProvider Create(string listName, string additionalInfo, bool forceFlatList) => Run(f => f.CreateAsync(listName, additionalInfo, forceFlatList));
        public static ISoListProvider Create(string listName, string additionalInfo, string searchValue) => Run(f => f.CreateAsync(listName, additionalInfo, searchValue));
        public static ISoListProvider Create(string listName, string additionalInfo, bool readOnlyHistory, bool forceFlatList) => Run(f => f.CreateAsync(listName, additionalInfo, readOnlyHistory, forceFlatList));
        public static ISoListProvider Create(string listName, string additionalInfo, int[] historyIds, bool forceFlatList) => Run(f => f.CreateAsync(listName, additionalInfo, historyIds, forceFlatList));
        public static ISoListProvider Create(string listName, string additionalInfo, int[] historyIds, bool readOnlyHistory, bool forceFlatList) => Run(f => f.CreateAsync(listName, additionalInfo, historyIds, readOnlyHistory, forceFlatList));
        public static ISoListProvider Create(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList) => Run(f => f.CreateAsync(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList));

        /// <summary>
        /// Resolves the factory from ClassFactory on each call rather than using this instance, and
        /// blocks the calling thread until the task completes; GetAwaiter().GetResult() rethrows
        /// the original exception instead of wrapping it in an AggregateException.
        /// </summary>
        private static ISoListProvider Run(Func<ISoListProviderFactory, Task<ISoListProvider>> create)
        {
            return create(Factory.ClassFactory.CreateRequired<ISoListProviderFactory>()).GetAwaiter().GetResult();
        }

        #endregion

        /// <inheritdoc />
        public async Task<ISoListProvider> CreateAsync(string listName, CancellationToken cancellationToken = default)
        {
            // Defaults are additionalInfo "0", an empty history id array, no read-only history, an
            // empty search value and no flat list.
            return await CreateAsync(listName, "0", new int[0], false, "", false, cancellationToken);
        }

        /// <inheritdoc />
        public async Task<ISoListProvider> CreateAsync(string listName, string additionalInfo, CancellationToken cancellationToken = default)
        {
            return await CreateAsync(listName, additionalInfo, new int[0], false, "", false, cancellationToken);
        }

        /// <inheritdoc />
        public async Task<ISoListProvider> CreateAsync(string listName, bool forceFlatList, CancellationToken cancellationToken = default)
        {
            return await CreateAsync(listName, "0", forceFlatList, cancellationToken);
        }

        /// <inheritdoc />
        public async Task<ISoListProvider> CreateAsync(string listName, string additionalInfo, bool forceFlatList, CancellationToken cancellationToken = default)
        {
            // Passes null rather than an empty array for the history ids, as the readOnlyHistory
            // and searchValue overloads also do.
            return await CreateAsync(listName, additionalInfo, null, false, "", forceFlatList, cancellationToken);
        }

        /// <inheritdoc />
        public async Task<ISoListProvider> CreateAsync(string listName, string additionalInfo, int[] historyIds, bool forceFlatList, CancellationToken cancellationToken = default)
        {
            return await CreateAsync(listName, additionalInfo, historyIds, false, "", forceFlatList, cancellationToken);
        }

        /// <inheritdoc />
        public async Task<ISoListProvider> CreateAsync(string listName, string additionalInfo, int[] historyIds, bool readOnlyHistory, bool forceFlatList, CancellationToken cancellationToken = default)
        {
            return await CreateAsync(listName, additionalInfo, historyIds, readOnlyHistory, "", forceFlatList, cancellationToken);
        }

        /// <inheritdoc />
        public async Task<ISoListProvider> CreateAsync(string listName, string additionalInfo, bool readOnlyHistory, bool forceFlatList, CancellationToken cancellationToken = default)
        {
            return await CreateAsync(listName, additionalInfo, null, readOnlyHistory, "", forceFlatList, cancellationToken);
        }

        /// <inheritdoc />
        public async Task<ISoListProvider> CreateAsync(string listName, string additionalInfo, string searchValue, CancellationToken cancellationToken = default)
        {
            return await CreateAsync(listName, additionalInfo, null, false, searchValue, false, cancellationToken);
        }

        /// <inheritdoc />
        public async Task<ISoListProvider> CreateAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken = default)
        {
            // some magic when mdotoextends query is opened from count or ::
            if (string.IsNullOrEmpty(CollectionOps.GetNamedValue(additionalInfo, "context")))
            {
                // Split into at most three parts, so any further colons stay in the third part.
                // Example: "x:y:z:w" gives "x", "y" and "z:w"; the list name becomes "x:y" and
                // context is set to "z:w". Names with fewer than two colons are left unchanged.
                var mdoParts = listName.Split(new char[] { ':' }, 3);
                if (mdoParts.Length == 3)
                {
                    listName = $"{mdoParts[0]}:{mdoParts[1]}";
                    additionalInfo = CollectionOps.ReplaceNamedValue(additionalInfo, "context", mdoParts[2]);
                }
            }

            // Lowered before lookup so it matches the lowered keys of the registered dictionary;
            // the provider is also constructed with this lowered name.
            listName = listName.ToLowerInvariant();

            ISoListProvider result = null;

            // Plugin lookup and provider construction run inside the scope returned by
            // BeginIgnoreSentry, which is disposed before the method returns.
            using (Sentry.BeginIgnoreSentry())
            {
                // May trigger the full plugin scan on first use; after a failed scan all three
                // outputs are null, so both cases are skipped and null is returned.
                FindMDOProviderPlugins(out var plugins, out var history, out var wildcardPlugins);

                // Case 1:  Statically-registered plugins for the specified list-name, e.g. "contact_personlist"
                Factory.PluginInfo pi = null;
                // A name found here wins over every wildcard provider; a dynamic provider's
                // PluginInfo is stored under each list it supports, so this also creates that
                // dynamic provider.
                plugins?.TryGetValue(listName, out pi);
                if (pi != null)
                    result = (ISoListProvider)pi.Create(Factory.ClassFactory.ServiceProvider);

                // Case 2:  Wildcard provider that publishes a list that looks like <namespace>$<schema-name>, eg. "CRM$Saleslist"
                if (result == null && wildcardPlugins != null)
                    result = (await System.Threading.Tasks.Task.WhenAll(wildcardPlugins.Select(p => p.GetProviderAsync(listName, cancellationToken)))).FirstOrDefault(p => p != null);

                // All wildcard providers are queried concurrently and every query must finish; the
                // result is the first non-null in cache order, not the first to complete. Only a
                // found provider is constructed, with the lowered name and the possibly rewritten
                // additionalInfo.
                if (result != null)
                    await result.ConstructAsync(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList, cancellationToken);
            }

            // Null when neither a registered nor a wildcard provider claims the name.
            return result;
        }

        /// <summary>
        /// Returns the cached dictionary itself rather than a copy, so changes made by a caller
        /// alter the cache; it is null after a failed scan.
        /// </summary>
        public Dictionary<string, Factory.PluginInfo> KnownSoListProviders
        {
            get
            {
                FindMDOProviderPlugins(out Dictionary<string, ZenreTix.Factory.PluginInfo> registeredPlugins, out Dictionary<string, HistoryInfo> historyInformation, out List<IWildcardMDOProvider> _);
                return registeredPlugins;
            }
        }

        public List<string> KnownListProviders
        {
            get
            {
                // Keys are the lowered list names collected by the scan.
                return KnownSoListProviders.Keys.ToList();
            }
        }

        public Dictionary<string, HistoryInfo> KnownHistoryInfos
        {
            get
            {
                // Holds only static providers with a non-null HistoryInfo and every list offered
                // by a dynamic provider.
                FindMDOProviderPlugins(out var registeredPlugins, out var historyInformation, out var _);
                return historyInformation;
            }
        }


        public HistoryInfo GetHistoryInformation(string listName)
        {
            FindMDOProviderPlugins(out var registeredPlugins, out var historyInformation, out var _);
            listName = listName.ToLowerInvariant();
            // Lookup ignores case; on a miss a HistoryInfo is built from the lowered name for both
            // names and an extra id of 0, so a successful scan always yields an instance.
            if (!historyInformation.TryGetValue(listName, out HistoryInfo result))
                result = new HistoryInfo(listName, listName, 0);
            return result;
        }


        public HistoryInfo GetHistoryInformation(string tableName, int extraId)
        {
            FindMDOProviderPlugins(out var registeredPlugins, out var historyInformation, out var _);
            tableName = tableName.ToLowerInvariant();
            // Linear search over every entry; it returns the first match in dictionary enumeration
            // order, comparing the table name without case and the extra id exactly.
            foreach (var k in historyInformation)
            {
                if (k.Value != null &&
                    k.Value.HistoryTableName != null &&
                    k.Value.HistoryTableName.ToLowerInvariant() == tableName &&
                    k.Value.HistoryExtraId == extraId)
                    return k.Value;
            }

            // The fallback uses the lowered table name twice together with the given extra id.
            return new HistoryInfo(tableName, tableName, extraId);
        }

        public void Flush()
        {
            lock (_providerLock)
            {
                // Clearing this field alone is enough: the cache check looks only at it, so the
                // next lookup rescans and replaces all three caches.
                _cachedRegisteredPlugins = null;
            }
        }

        void FindMDOProviderPlugins(out Dictionary<string, Factory.PluginInfo> registeredPlugins, out Dictionary<string, HistoryInfo> historyInformation, out List<IWildcardMDOProvider> wildcardPlugins)
        {
            lock (_providerLock)
            {
                // Fast path under the lock; the check and the rebuild both hold it, so two threads
                // never scan at once.
                if (_cachedRegisteredPlugins != null)
                {
                    registeredPlugins = _cachedRegisteredPlugins;
                    historyInformation = _cachedHistoryInformation;
                    wildcardPlugins = _cachedWildcardPlugins;
                    return;
                }

                // Both dictionaries are stored in the cache fields before they are filled, and
                // they compare keys without case even though the keys are also lowered.
                registeredPlugins = _cachedRegisteredPlugins = new Dictionary<string, Factory.PluginInfo>(StringComparer.OrdinalIgnoreCase);
                historyInformation = _cachedHistoryInformation = new Dictionary<string, HistoryInfo>(StringComparer.OrdinalIgnoreCase);

                // Tracks the name being processed so the error log can name the entry that failed.
                string listName = null;
                try
                {
                    var pis = Factory.PluginFactory.GetPluginInfo(typeof(ISoListProvider));

                    // A scan that finds fewer than 200 providers is treated as failed: the
                    // exception lands in the catch below, which clears the caches so that a later
                    // call scans again.
                    if (pis.Length < 200)
                        throw new Exception(string.Format("Only {0} list providers found; error in ClassFactory/PluginFactory scanning?  Please come back later", pis.Length));

                    // Add non-wildcard hard-registered MDO providers to our dictionary
                    if (pis != null)
                    {
                        foreach (var p in pis)
                        {
                            listName = p.Name.ToLowerInvariant();
                            // The first plugin registered under a name wins; because static
                            // plugins are added before dynamic ones, a dynamic list with the same
                            // name is ignored.
                            if (!registeredPlugins.ContainsKey(listName))
                            {
                                registeredPlugins.Add(listName, p);

                                // create a dummy instance to grab the HistoryInfo
                                ISoListProvider _pi = (ISoListProvider)p.Create(Factory.ClassFactory.ServiceProvider);
                                // Each static plugin is instantiated once during the scan only to
                                // read its HistoryInfo, and that instance is then dropped.
                                var hi = _pi.HistoryInfo;
                                if (hi != null)
                                    historyInformation.Add(listName, hi);
                            }
                        }
                    }

                    // Add IDynamicMDOProviders (each one can offer multiple MDO lists)
                    var dynpis = Factory.PluginFactory.GetPluginInfo(typeof(IDynamicMDOProvider));
                    if (dynpis != null)
                    {
                        foreach (var p in dynpis)
                        {
                            IDynamicMDOProvider dynamicProvider = (IDynamicMDOProvider)p.Create(Factory.ClassFactory.ServiceProvider);

                            // create a HistoryInfo for each list registered by this provider
                            foreach (var hi in dynamicProvider.SupportedLists)
                            {
                                // Each supported list gets its own key pointing to the same
                                // PluginInfo p, together with that list's HistoryInfo.
                                listName = hi.ListName.ToLowerInvariant();
                                if (!registeredPlugins.ContainsKey(listName))
                                {
                                    registeredPlugins.Add(listName, p);
                                    historyInformation.Add(listName, hi);
                                }
                            }
                        }
                    }

                    // Publish wildcard providers that may create an MDO for *some unknown list*.
                    //   ...Unfortunately we can't lazy-evaluate this daisy-chain, because we don't even know if *all* wildcard
                    //   providers can create an MDO for a given list until their CreateAsync methods run.  This does make it
                    //   cpu-heavy when opening a not-fully-qualified ContactDB MDO string.
                    var wildcardplgs = Factory.PluginFactory.GetPluginInfo(typeof(IWildcardMDOProvider));
                    // Wildcard providers are instantiated once here and reused by every later
                    // CreateAsync until the cache is rebuilt; a plugin that does not implement the
                    // interface becomes a null entry.
                    var wildcards = wildcardplgs?.Select(p => p.Create(Factory.ClassFactory.ServiceProvider) as IWildcardMDOProvider).ToList();
                    wildcardPlugins = wildcards;
                    _cachedWildcardPlugins = wildcards;

                    // The count covers static and dynamic list names, not wildcard providers.
                    _logger.LogInformation("Found {count} list providers", registeredPlugins.Count);
                }
                catch (Exception e)
                {
                    // Any failure, including the count check, is logged and sets every cache and
                    // output to null, so the next call retries the whole scan.
                    _logger.LogError(e, "Unable to create list provider for {listName}", listName);
                    _cachedRegisteredPlugins = null;
                    registeredPlugins = null;
                    _cachedHistoryInformation = null;
                    historyInformation = null;
                    _cachedWildcardPlugins = null;
                    wildcardPlugins = null;
                }
            }
        }
    }
}
