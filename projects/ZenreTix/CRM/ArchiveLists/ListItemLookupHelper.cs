/*
 * Resolves list items for a list name, a list table number or a string key, choosing per list
 * between reflected CustomLookup decoders, MDO table caches, user-defined list rows and plugin
 * list providers. The first lookup of a name picks a provider and caches it in _listProviders,
 * which is guarded by a single-slot semaphore. String-keyed lookups use their own cache, indexed
 * by ExtraInfo. When a plugin list lacks an id, the helper either fetches that one item (for large
 * lists) or flushes both caches and retries once. Flush empties both caches, so the next lookup
 * rebuilds them.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.ArchiveLists
{
    [SoInject("Database")]
    public class ListItemLookupHelper
    {
        delegate ISoListItem DirectDecoder(int id);

        /// <summary>
        /// Maps a list name to its provider, which is a MethodInfo, an SoTable or a
        /// Dictionary&lt;int, ISoListItem&gt;; it is read and written only while _listProvidersLock
        /// is held.
        /// </summary>
        private readonly Dictionary<string, object> _listProviders = new(StringComparer.OrdinalIgnoreCase);
        [AllowedMultitenantStatic]
        private static readonly Dictionary<string, MethodInfo> _directDecoders;
        private readonly ZenreTix.Data.Dictionary.SoDictionary _dataDictionary = QuadaDor.GetCurrent().Dictionary;
        [AllowedMultitenantStatic]
        private static readonly ISoListItem _blankItem = new SoListItem(0, string.Empty, string.Empty, string.Empty);

        /// <summary>
        /// Records each (list name, id) pair that has already caused a flush-and-retry, so a pair
        /// that stays missing flushes only once; Flush does not clear it.
        /// </summary>
        private readonly ConcurrentDictionary<ValueTuple<string, int>, object> _failedLookups = new();
        /// <summary>
        /// Outer key is the list name concatenated with the additional info; the inner dictionary
        /// maps item ExtraInfo to the item.
        /// </summary>
        private readonly ConcurrentDictionary<string, ConcurrentDictionary<string, ISoListItem>> _listsByExtraInfo;
        private readonly ISoListProviderFactory _listProviderFactory;
        private readonly SemaphoreSlim _listProvidersLock;

        [SoInjectConstructor]
        ListItemLookupHelper()
        {
            // A semaphore is used instead of lock because the guarded section awaits provider
            // creation; it is not reentrant, so code holding it must neither wait on it again nor
            // call Flush.
            _listProvidersLock = new SemaphoreSlim(1, 1);
            _listsByExtraInfo = new(StringComparer.OrdinalIgnoreCase);
            _listProviderFactory = ClassFactory.CreateRequired<ISoListProviderFactory>();
        }

        /// <summary>
        /// Scans instance methods whose names start with CustomLookup and registers each under its
        /// suffix, e.g. CustomLookupFoo as "Foo". A method with that prefix but any other signature
        /// than one int-compatible parameter returning ISoListItem throws here, which makes type
        /// initialization fail.
        /// </summary>
        static ListItemLookupHelper()
        {
            var members = typeof(ListItemLookupHelper).GetMembers(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            _directDecoders = new Dictionary<string, MethodInfo>(members.Length, StringComparer.OrdinalIgnoreCase);

            foreach (var member in members)
            {
                if (member is not MethodInfo method)
                    continue;
                if (!method.Name.StartsWith("CustomLookup"))
                    continue;

                var parmeters = method.GetParameters();

                if ((parmeters.Length == 1) && parmeters[0].ParameterType.IsAssignableFrom(typeof(int)) && (method.ReturnType == typeof(ISoListItem)))
                {
                    _directDecoders.Add(method.Name.Substring("CustomLookup".Length), method);
                }
                else
                {
                    throw new SoIllegalOperationException($"The custom lookup method {method.Name} does not conform to the signature: ISoListItem CustomLookupXXX(int id)", true);
                }
            }
        }

        public void Flush()
        {
            // Synchronous wait, so the caller must not already hold the semaphore.
            _listProvidersLock.Wait();
            try
            {
                _listProviders.Clear();
                _listsByExtraInfo.Clear();
            }
            finally
            {
                _listProvidersLock.Release();
            }
        }

        public static ListItemLookupHelper GetCurrent() => ClassFactory.Create<ListItemLookupHelper>();

        /// <summary>
        /// For these lists an id of -1 becomes the blank item before any provider is loaded.
        /// </summary>
        private static readonly HashSet<string> _minusOneEarlyOut = new(new[] { "TicketTicketStatus", "TicketPriority", "TicketType" }, StringComparer.OrdinalIgnoreCase);

        public async Task<ISoListItem> LookupItemAsync(int listTableNumber, int id, CancellationToken cancellationToken = default)
        {
            SoTable table = _dataDictionary[listTableNumber];

            // Only MDO list tables and the usergroup and shipmenttype tables are resolved by name;
            // any other table number yields the blank item.
            if (table.IsMDOList || table.Name.ToLowerInvariant() == "usergroup" || table.Name.ToLowerInvariant() == "shipmenttype")
                return await LookupItemAsync(table.Name, id, cancellationToken);

            return _blankItem;
        }

        public async Task<ISoListItem> LookupItemAsync(string listName, string listAdditionalInfo, string key, CancellationToken cancellationToken)
        {

            // On a miss the whole list is loaded through the factory with the additional info and
            // indexed by ExtraInfo; a null provider leaves the index empty, so every key is then
            // synthesized below.
            if (!_listsByExtraInfo.TryGetValue(listName + listAdditionalInfo, out ConcurrentDictionary<string, ISoListItem> oneList))
            {
                oneList = new ConcurrentDictionary<string, ISoListItem>(StringComparer.OrdinalIgnoreCase);
                var soList = await _listProviderFactory.CreateAsync(listName, listAdditionalInfo, true, cancellationToken);
                if (soList != null)
                    foreach (var item in await soList.GetRootItemsAsync(cancellationToken))
                        oneList[item.ExtraInfo] = item;
                _listsByExtraInfo.TryAdd(listName + listAdditionalInfo, oneList);
            }

            if (!oneList.TryGetValue(key, out ISoListItem listItem))
            {
                // Keys "0" and "-1" map to the blank item. Any other unknown key gets a
                // synthesized item whose id and rank are one past the current count, e.g. with 3
                // entries the key "X" becomes item 4, named "X".
                if (key == "0" || key == "-1")
                {
                    listItem = _blankItem;
                }
                else
                {
                    listItem = new SoListItem(oneList.Count + 1, key, key, (short)(oneList.Count + 1), false, string.Empty, 0, string.Empty, string.Empty, key, "");

                }
                // Storing the synthesized item means later lookups of the same key return it
                // instead of creating another.
                oneList.TryAdd(key, listItem);
            }

            return listItem;
        }

        public async Task<ISoListItem> LookupItemAsync(string listName, int id, CancellationToken cancellationToken = default)
        {
            return await InnerLookupItemAsync(listName, id, true, cancellationToken);
        }

        // Synchronous forms for the callers that are not async; the lookup steps run synchronously.
        public ISoListItem LookupItem(int listTableNumber, int id) => LookupItemAsync(listTableNumber, id).GetAwaiter().GetResult();

        public ISoListItem LookupItem(string listName, int id) => LookupItemAsync(listName, id).GetAwaiter().GetResult();

        public ISoListItem LookupItem(string listName, string listAdditionalInfo, string key) => LookupItemAsync(listName, listAdditionalInfo, key, default).GetAwaiter().GetResult();

        /// <summary>
        /// canRecurse is false on the retry after a flush, so this method recurses at most once per
        /// call.
        /// </summary>
        private async Task<ISoListItem> InnerLookupItemAsync(string listName, int id, bool canRecurse, CancellationToken cancellationToken = default)
        {
            // This is a special empty object we always return for NULL values
            if (listName == null)
                return _blankItem;

            // Always map magic MinusOne (0xffffffff) zero to an empty item
            if (id == -1 && _minusOneEarlyOut.Contains(listName))
                return _blankItem;

            object provider;
            await _listProvidersLock.WaitAsync(cancellationToken);
            try
            {
                // On the first lookup of a name the provider is chosen in this order: custom
                // decoder, MDO table, udlist name, plugin list.
                if (!_listProviders.TryGetValue(listName, out provider))
                {
                    if (_directDecoders.TryGetValue(listName, out MethodInfo methodInfo))
                    {
                        provider = methodInfo;
                        _listProviders.Add(listName, provider);
                    }
                    else if (_dataDictionary.HasTable(listName) && _dataDictionary[listName].IsMDOList)
                    {
                        provider = _dataDictionary[listName];
                        _listProviders.Add(listName, _dataDictionary[listName]);
                    }
                    else if (listName.ToLowerInvariant().StartsWith("udlist"))
                    {
                        // Nothing is cached for udlist names, so every such lookup reaches this
                        // branch again and then queries the user-defined list rows.
                        provider = null;
                        var udefDefintionId = GetUDefListDefinitionId(listName);
                    }
                    else
                    {
                        var knownPlugins = _listProviderFactory.KnownSoListProviders;

                        ISoList soList = default;
                        // Tries the exact name first, then the UcToCamelCase form for names that
                        // contain an underscore, loading with "IncludeAll".
                        if (knownPlugins.ContainsKey(listName))
                            soList = await _listProviderFactory.CreateAsync(listName, "IncludeAll", true, cancellationToken);
                        else if (listName.Contains("_") && knownPlugins.ContainsKey(listName.UcToCamelCase()))
                            soList = await _listProviderFactory.CreateAsync(listName.UcToCamelCase(), "IncludeAll", true, cancellationToken);

                        if (soList is null)
                            throw new SoIllegalOperationException($"List {listName} is neither an MDO table nor a plugin list", true);

                        var items = await soList.GetRootItemsAsync(cancellationToken);
                        // Plugin lists are cached as a dictionary of their root items keyed by Id.
                        provider = items.ToDictionaryPermissive(x => x.Id);
                        _listProviders.Add(listName, provider);
                    }
                }
            }
            finally
            {
                _listProvidersLock.Release();
            }

            var soItem = _blankItem;
            if (provider is null)
                soItem = await LookupUdefListAsync(id, cancellationToken);
            else if (provider is SoTable soTable)
                soItem = LookupMDOItem(soTable, id);
            else if (provider is MethodInfo decoder)
                soItem = LookupDirect(decoder, id);
            else
            {
                // A missing id is handled only on the first pass; on the retry it falls straight
                // through to the placeholder.
                if (canRecurse && !HasProviderItem((Dictionary<int, ISoListItem>)provider, id))
                {
                    // in the case where we have a lot of items registered,
                    // we'll look up just this item again to refresh the list
                    if (((Dictionary<int, ISoListItem>)provider).Count >= 500)
                    {
                        // For lists of 500 or more entries, only this id is requested from the
                        // provider instead of reloading everything, and the item is merged only
                        // when exactly one history item comes back.
                        var providerName = !_listProviderFactory.KnownSoListProviders.ContainsKey(listName) && listName.Contains("_") ? listName.UcToCamelCase() : listName;
                        var provider_extended = await _listProviderFactory.CreateAsync(providerName, string.Empty, new[] { id }, true, "", true, cancellationToken);
                        if (provider_extended is not null)
                        {
                            var extended_matches = await provider_extended.GetHistoryItemsAsync(cancellationToken);
                            if (extended_matches.Count == 1)
                            {
                                var extendedItem = extended_matches[0];
                                await _listProvidersLock.WaitAsync(cancellationToken);
                                try
                                {
                                    if (_listProviders.TryGetValue(listName, out object cached) && cached != null)
                                    {
                                        // Copies the cached dictionary instead of editing it,
                                        // because other lookups may still be reading the old
                                        // instance outside the lock; the copy then replaces the
                                        // cache entry.
                                        var patched = new Dictionary<int, ISoListItem>((Dictionary<int, ISoListItem>)cached);
                                        patched[id] = extendedItem;
                                        _listProviders[listName] = patched;
                                        provider = patched;
                                    }
                                }
                                finally
                                {
                                    _listProvidersLock.Release();
                                }
                            }
                        }
                    }
                    else
                    {
                        // We'll flush the old providers and retry.
                        if (!_failedLookups.TryAdd((listName, id), null))
                            return _blankItem;

                        // The semaphore was released above; calling Flush while holding it would
                        // deadlock.
                        Flush();
                        return await InnerLookupItemAsync(listName, id, false, cancellationToken);
                    }
                }

                // If the id is still missing, LookupProviderItem returns a placeholder.
                soItem = LookupProviderItem((Dictionary<int, ISoListItem>)provider, id);
            }

            // Id 0 always yields the blank item unless the resolved item itself has id 0.
            if ((id == 0) && (soItem.Id != 0))
                soItem = _blankItem;

            return soItem;
        }

        /// <summary>
        /// Queries the UDListRow whose UDListId equals id and returns its name and tooltip, or a
        /// placeholder such as "??7" when no row is found.
        /// </summary>
        private async Task<ISoListItem> LookupUdefListAsync(int id, CancellationToken cancellationToken = default)
        {
            var search = new UDListRow.CustomSearch();
            search.ReturnFields.Add(search.TableInfo.All);

            var udListDefinitionTableInfo = TablesInfo.GetUDListDefinitionTableInfo();
            search.Restriction = search.TableInfo.UDListId.Equal(S.Parameter(id));

            var udListDefinitionRow = await UDListRow.GetFromCustomSearchAsync(search, cancellationToken);

            if (!udListDefinitionRow.IsNew)
                return new SoListItem(id, udListDefinitionRow.Name, udListDefinitionRow.Tooltip, string.Empty);

            return new SoListItem(id, "??" + id.ToString(), "??Item " + id.ToString() + " is unknown", string.Empty);
        }

        /// <summary>
        /// Concatenates every decimal digit in the name, e.g. "udlist12" gives 12 and "ud1list2"
        /// gives 12; a name without digits gives 0.
        /// </summary>
        private int GetUDefListDefinitionId(string listName)
        {
            var chars = listName.ToCharArray();
            var digits = new StringBuilder();

            foreach (var c in chars)
                if (c >= '0' && c <= '9')
                    digits.Append(c);
            if (digits.Length == 0)
                return 0;

            return Convert.ToInt32(digits.ToString());
        }

        private ISoListItem LookupDirect(MethodInfo methodInfo, int id)
        {
            // Invokes the decoder on this instance; exceptions it throws arrive wrapped in
            // TargetInvocationException.
            return (ISoListItem)methodInfo.Invoke(this, new object[] { id });
        }

        private ISoListItem LookupMDOItem(SoTable soTable, int id)
        {
            // Id 0 returns the blank item without consulting the table cache.
            if (id == 0)
                return _blankItem;

            var cacheElement = MDOListTableCaches.GetCacheForTable(soTable).GetItemById(id);
            // A found cache element is copied into a new SoListItem with its name, tooltip, rank
            // and deleted flag; a missing one yields the blank item.
            if (cacheElement != null)
                return new SoListItem(cacheElement.Id, cacheElement.Name, cacheElement.Tooltip, (short)cacheElement.Rank, cacheElement.IsDeleted, string.Empty, 0, string.Empty, string.Empty, string.Empty, "");

            return _blankItem;
        }
        /// <summary>
        /// Checks to see if the plugin provider, or a proxy, has the ability to resolve the requested value
        /// </summary>
        /// <param name="soList">Current dictionary of resolved ids</param>
        /// <param name="id">Current id we're want resolved</param>
        /// <returns>True if we know how to resolve</returns>
        private bool HasProviderItem(Dictionary<int, ISoListItem> soList, int id)
        {
            return soList.TryGetValue(id, out _);            
        }

        /// <summary>
        /// Gets an item from the plugin provider or a proxy
        /// </summary>
        /// <param name="soList">Current dictionary of resolved ids</param>
        /// <param name="id">Current id we're want resolved</param>
        private ISoListItem LookupProviderItem(Dictionary<int, ISoListItem> soList, int id)
        {
            if (!soList.TryGetValue(id, out ISoListItem soItem))
                soItem = id > 0 ? new SoListItem(id, "??" + id.ToString(), "??Item " + id.ToString() + " is unknown", string.Empty) : _blankItem;

            return soItem;
        }
    }
}
