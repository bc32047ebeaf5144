/*
 * Resolves archive provider names to plugin implementations and builds ready providers: Create
 * goes through ClassFactory to IPrivateFactory.Create, then attaches sub-providers and extenders
 * and usually wraps the result in an aggregation plugin. The name-to-plugin map and plugin list
 * are process-wide statics built lazily by FindArchiveProviders and reset by Flush, all under
 * _exclusiveLock. Column and entity metadata per provider lives in ArchiveProviderCache, filled on
 * first request by creating the provider once. Monitor locks are reentrant, so code already
 * holding _exclusiveLock can call Create or FindArchiveProviders on the same thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ZenreTix.Factory;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Data.Cache;
using ZenreTix.Threading;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// This factory class has special behaviour; it queries the PluginFactory without a
    /// provider name at instanciation time to get all the implementations of IArchiveProvider,
    /// and offers IPrivateFactory.Create to instanciate a valid provider.
    /// </summary>
    [ClassFactory(typeof(IArchiveProvider))]
    public class ArchiveProviderFactory : IPrivateFactory
    {
        public const int DefaultPageSize = 50;

        /// <summary>
        /// Deduplicated plugin list, rebuilt together with _archiveProviders and accessed only
        /// under _exclusiveLock.
        /// </summary>
        [AllowedMultitenantStatic]
        static PluginInfo[] _archivePlugins = null;
        /// <summary>
        /// Case-insensitive map from plugin name to its PluginInfo; null means not yet built, and
        /// each reader checks for that before use.
        /// </summary>
        [AllowedMultitenantStatic]
        static Dictionary<string, PluginInfo> _archiveProviders = null;

        [CacheV2(0)]
        public class ArchiveProviderCache : CacheBaseV2
        {
            /// <summary>
            /// Keys are built in GetEntityColumnInfo from provider name, context and the udef flag;
            /// values pair the column list with the entity list. These lists are shared, so the
            /// public getters hand out clones.
            /// </summary>
            public Dictionary<string, KeyValuePair<List<ArchiveColumnInfo>, List<ArchiveRowTypeInfo>>> EntityColumnInfo { get; } = new Dictionary<string, KeyValuePair<List<ArchiveColumnInfo>, List<ArchiveRowTypeInfo>>>();

            [SoInjectConstructor]
            private ArchiveProviderCache()
            {}

            protected internal override IEnumerable<string> TableNames
            {
                get { return new string[] { "extra_fields", "extra_tables", "udeflayout", "StatusDef" }; }
            }

            /// <summary>
            /// GetEntityColumnInfo and Flush reach the dictionary only through this instance from
            /// the CacheManager.
            /// </summary>
            public static ArchiveProviderCache GetCurrent()
            {
                CacheManager cacheManager = ClassFactory.Create<CacheManager>();
                return cacheManager.Get<ArchiveProviderCache>();
            }

            protected override void OnLoad()
            {
                // do nothing
            }

            protected override System.Threading.Tasks.Task OnLoadAsync(System.Threading.CancellationToken cancellationToken)
            {
                return System.Threading.Tasks.Task.CompletedTask;
            }
        }

        [AllowedMultitenantStatic]
        static object _exclusiveLock = new object();

        /// <summary>
        /// Create an archive provider.
        /// </summary>
        /// <param name="providerName">
        /// Either a Clarify style vql select statement including connect tables,
        /// or an archive plugin name like "ContactArchiveProvider.SQL"
        /// </param>
        /// <returns>Documented statically for convenience</returns>
        public static IArchiveProvider Create(string providerName)
        {
            return Create(providerName, null);
        }

        public static IArchiveProvider Create(string providerName, string context)
        {
            return Create(providerName, context, false);
        }

        public static IArchiveProvider Create(string providerName, string context, bool blockAggregationWrapper)
        {
            // The timer records a split after creation, extension and aggregation, and the using
            // block ends it on every return path.
            using (SoTimer timer = new SoTimer(SoTimerType.Initialization, "CreateArchiveProvider", providerName))
            {
                IArchiveProvider result = ClassFactory.Create<IArchiveProvider>(providerName, context);
                // A null provider is returned at once, without extensions or wrapping.
                if (result == null)
                    return result;
                timer.Split("Archive provider created");

                // Extensions go onto the inner provider before wrapping, so the aggregation
                // wrapper receives an already extended provider.
                AddExtensionsToProvider(result);

                timer.Split("Extensions added");
                // Wrapping is skipped when the provider class or a base class carries
                // NoAggregationAttribute (inherit is true), or when the caller sets
                // blockAggregationWrapper.
                if (result.GetType().GetCustomAttributes(typeof(NoAggregationAttribute), true).IsNullOrEmpty() && !blockAggregationWrapper)
                {
                    string aggregationWrapperPluginName = "AggregationWrapper2";
                    // The inner provider is passed as the second argument; IPrivateFactory.Create
                    // accepts an IArchiveProvider there and hands it to the plugin as its context.
                    result = ClassFactory.Create<IArchiveProvider>(aggregationWrapperPluginName, result);
                    timer.Split("Aggregation added");
                }

                return result;
            }
        }

        public static IArchiveProvider CreateAsyncWrapped(string providerName, string context)
        {
            IArchiveProvider provider = Create(providerName, context);
            // In single-thread mode the plain provider is returned, since AsyncProviderWrapper
            // fetches rows on another thread.
            if (ThreadManager.SingleThreadMode)
                return provider;

            return new AsyncProviderWrapper(provider);
        }

        /// <summary>
        /// Order matters: sub-providers are added first, then extenders named for the provider,
        /// then extenders of those extenders, which walks the extenders just added.
        /// </summary>
        public static void AddExtensionsToProvider(IArchiveProvider result)
        {
            if( result is IArchiveMultiQueryProvider )
                AddSubQueriesToMultiProvider((IArchiveMultiQueryProvider)result);

            if( result is IArchiveProviderExtensible )
            {
                AddExtendersToProvider((IArchiveProviderExtensible)result);
                AddExtendersToExtenders((IArchiveProviderExtensible)result);
            }
        }

        /// <summary>
        /// Adds each extender plugin whose ArchiveExtenderExtenderAttribute names a type assignable
        /// from addToMe, then recurses into all of addToMe's extension providers, so nested
        /// extenders attach to any depth. Example: provider P with extender E gets E's own
        /// extenders on the recursive call for E; on the first call P itself is also tested against
        /// the attributes.
        /// </summary>
        internal static void AddExtendersToExtenders(IArchiveProviderExtensible addToMe)
        {
            PluginInfo[] candidates = PluginFactory.GetPluginInfo(typeof(IArchiveExtender));
            if (candidates != null)
            {
                foreach (PluginInfo info in candidates)
                {
                    ArchiveExtenderExtenderAttribute atrib = info.Attribute as ArchiveExtenderExtenderAttribute;
                    if (atrib != null && atrib.ExtenderClassToExtend.IsAssignableFrom(addToMe.GetType()))
                    {
                        IArchiveExtender instanceToAdd = info.Create() as IArchiveExtender;
                        addToMe.AddExtensionProvider(instanceToAdd);
                    }
                }
            }

            foreach(IArchiveExtender extenderToExtend in addToMe.GetExtensionProviders())
                AddExtendersToExtenders(extenderToExtend);
        }

        /// <summary>
        /// Adds all the query extenders that belongs to this provider
        /// </summary>
        public static void AddExtendersToProvider(IArchiveProviderExtensible provider)
        {
            // Extenders match on the provider's ArchiveProviderAttribute name, or its class name
            // when it has none; this comparison is case-sensitive, unlike the name lookup in
            // IPrivateFactory.Create.
            ArchiveProviderAttribute providerAtrib = AttributeFetcher.FetchAttribute<ArchiveProviderAttribute>(provider);
            string providerName = providerAtrib != null ? providerAtrib.Name : provider.GetType().Name;

            PluginInfo[] candidates = PluginFactory.GetPluginInfo(typeof(IArchiveExtender));
            if (candidates != null)
            {
                foreach (PluginInfo info in candidates)
                {
                    ArchiveExtenderAttribute atrib = info.Attribute as ArchiveExtenderAttribute;
                    if (atrib != null && atrib.ProviderClassToExtend == providerName)
                    {
                        IArchiveExtender instanceToAdd = info.Create() as IArchiveExtender;
                        provider.AddExtensionProvider(instanceToAdd);
                    }
                }
            }
        }

        /// <summary>
        /// Returns all the archive providers that the factory knows about. Assumes you don't need any ctor params
        /// </summary>
        public static PluginInfo[] KnownArchiveProviders
        {
            get
            {
                // The list is filled whenever the map is null, since FindArchiveProviders sets
                // both together.
                lock (_exclusiveLock)
                {
                    if (_archiveProviders == null)
                        FindArchiveProviders();
                    return _archivePlugins;
                }
            }
        }


        /// <summary>
        /// Uses the same name rule as AddExtendersToProvider, but scans IArchiveProvider plugins
        /// for ArchiveSubProviderAttribute and adds each match as a sub-provider.
        /// </summary>
        public static void AddSubQueriesToMultiProvider(IArchiveMultiQueryProvider provider)
        {
            ArchiveProviderAttribute providerAtrib = AttributeFetcher.FetchAttribute<ArchiveProviderAttribute>(provider);
            string providerName = providerAtrib != null ? providerAtrib.Name : provider.GetType().Name;

            PluginInfo[] candidates = PluginFactory.GetPluginInfo(typeof(IArchiveProvider));
            if (candidates != null)
            {
                foreach (PluginInfo info in candidates)
                {
                    ArchiveSubProviderAttribute atrib = info.Attribute as ArchiveSubProviderAttribute;
                    if (atrib != null && atrib.ProviderClassToExtend == providerName)
                    {
                        IArchiveProvider instanceToAdd = info.Create() as IArchiveProvider;
                        provider.AddSubProvider<IArchiveProvider>(instanceToAdd);
                    }
                }
            }
        }

        /// <summary>
        /// Returns clones, so callers may change columns without touching the cached lists; an
        /// empty list comes back when the cached entry has no column list.
        /// </summary>
        public static List<ArchiveColumnInfo> GetAvailableColumns(string providerName, string context = "")
        {
            KeyValuePair <List<ArchiveColumnInfo>, List<ArchiveRowTypeInfo>> info = GetEntityColumnInfo(providerName, context);
            List<ArchiveColumnInfo> result = new List<ArchiveColumnInfo>(info.Key == null ? 0 : info.Key.Count);
            if (info.Key != null)
                foreach (ArchiveColumnInfo item in info.Key)
                    result.Add((ArchiveColumnInfo)item.Clone());
            return result;
        }

        public static List<ArchiveRowTypeInfo> GetAvailableEntities(string providerName, string context = "")
        {
            KeyValuePair<List<ArchiveColumnInfo>, List<ArchiveRowTypeInfo>> info = GetEntityColumnInfo(providerName, context);
            List<ArchiveRowTypeInfo> result = new List<ArchiveRowTypeInfo>(info.Value.Count);
            foreach (ArchiveRowTypeInfo item in info.Value)
                result.Add((ArchiveRowTypeInfo)item.Clone());
            return result;
        }

        // need to do this to avoid static multi tenancy checks.
        static private KeyValuePair<List<ArchiveColumnInfo>, List<ArchiveRowTypeInfo>> GetEntityColumnInfo(string providerName, string context = "")
        {
            lock (_exclusiveLock)
            {
                var cache = ArchiveProviderCache.GetCurrent();
                Dictionary<string, KeyValuePair<List<ArchiveColumnInfo>, List<ArchiveRowTypeInfo>>> _entityColumnCache = cache.EntityColumnInfo;
                // An empty cache, as after Flush, also triggers a rescan of the plugin
                // registrations.
                if (_entityColumnCache.Count == 0)
                    FindArchiveProviders();

                if (context == null)
                    context = string.Empty;

                // Null context counts as empty. Example: provider "ContactArchiveProvider",
                // context "x", udef available gives key "ContactArchiveProviderx:True", so each
                // context and udef state is cached separately.
                string cacheKey = providerName + context + ":" + Convert.ToString(SoContextHelper.IsUdefAvailable);
                KeyValuePair<List<ArchiveColumnInfo>, List<ArchiveRowTypeInfo>> result;

                // On a miss the provider is created once while the lock is held; the nested Create
                // re-enters _exclusiveLock on the same thread. A null provider caches the default
                // pair with both lists null, so that miss is not retried.
                if (!_entityColumnCache.TryGetValue(cacheKey, out result))
                {
                    IArchiveProvider provider = Create(providerName, context);
                    if (provider != null)
                        result = new KeyValuePair<List<ArchiveColumnInfo>, List<ArchiveRowTypeInfo>>(provider.GetAvailableColumns(), provider.GetAvailableEntities());
                    _entityColumnCache.Add(cacheKey, result);
                }

                return result;   
            }
        }

        /// <summary>
        /// Validates the arguments, splits off an optional context, looks up the plugin by name and
        /// creates it after leaving the lock.
        /// </summary>
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            PluginInfo pluginInfo = null;
            object context = null;
            lock (_exclusiveLock)
            {
                // Accepted shapes are (string) and (string, string or IArchiveProvider or null
                // type); anything else throws with the arguments listed by
                // DebugDumpCreateArguments.
                if (constructorArgumentTypes.Length > 2 || constructorArgumentTypes.Length == 0)
                    throw new SoIllegalOperationException("ArchiveProviderFactory.Create takes one or two strings as parameters; got " + DebugDumpCreateArguments(constructorArgumentTypes, constructorArguments));

                if (constructorArgumentTypes[0] != typeof(string))
                    throw new SoIllegalOperationException("ArchiveProviderFactory.Create requires the provider name as its first parameter; got " + DebugDumpCreateArguments(constructorArgumentTypes, constructorArguments));

                if (constructorArgumentTypes.Length == 2 && constructorArgumentTypes[1] != null && constructorArgumentTypes[1] != typeof(string)
                    && !typeof(IArchiveProvider).IsAssignableFrom(constructorArgumentTypes[1]))
                    throw new SoIllegalOperationException("ArchiveProviderFactory.Create requires optional second parameter to be either a string or an IArchiveProvider; got " + DebugDumpCreateArguments(constructorArgumentTypes, constructorArguments));

                if (_archiveProviders == null)
                    FindArchiveProviders();

                string providerName = (string)constructorArguments[0];

                // A colon in the name overrides any second argument. Example:
                // "ContactArchiveProvider.SQL:abc" gives name "ContactArchiveProvider.SQL" and
                // context "abc"; for "a:b:c" only "b" is kept as context.
                if (providerName.Contains(":"))
                {
                    context = providerName.Split(':')[1];
                    providerName = providerName.Split(':')[0];
                }
                else if (constructorArguments.Length == 2)
                    context = constructorArguments[1];
                
                // Blank or whitespace string contexts become null, so the plugin receives null
                // rather than a blank string.
                if (context is string && String.IsNullOrWhiteSpace((string)context))
                    context = null;
                
                // The lookup ignores case because the map uses OrdinalIgnoreCase; unknown names
                // throw SoNotSupportedException.
                if (_archiveProviders.TryGetValue(providerName, out pluginInfo) == false)
                    throw new SoNotSupportedException("No registered plugin found for archive " + providerName);

            }

            // Plugin construction runs outside this method's lock, though a caller up the stack
            // may still hold it, as GetEntityColumnInfo does.
            return (IArchiveProvider)pluginInfo.Create(context);
        }

        /// <summary>
        /// Formats each argument as "type: value" on its own line, printing "null" for a missing
        /// type or value, e.g. "System.String: Foo".
        /// </summary>
        private string DebugDumpCreateArguments(Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            ParameterBuilder sb = new ParameterBuilder("\n");
            for (int i = 0; i < constructorArgumentTypes.Length; i++)
            {
                sb.Add((constructorArgumentTypes[i] != null ? constructorArgumentTypes[i].ToString() : "null") + ": " + (constructorArguments[i] != null ? constructorArguments[i].ToString() : "null"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// When two plugins share a name, whichever comes first in PluginFactory's list is kept and
        /// the later one is logged at trace level and dropped. _archivePlugins is then replaced by
        /// the map's values, so KnownArchiveProviders returns one plugin per case-insensitive name.
        /// </summary>
        private static void FindArchiveProviders()
        {
            lock (_exclusiveLock)
            {
                _archivePlugins = PluginFactory.GetPluginInfo(typeof(IArchiveProvider));
                _archiveProviders = new Dictionary<string, PluginInfo>(_archivePlugins.Length, StringComparer.OrdinalIgnoreCase);
                foreach (PluginInfo info in _archivePlugins)
                {
                    if (!_archiveProviders.ContainsKey(info.Name))
                        _archiveProviders.Add(info.Name, info);
                    else
                    {
                        PluginInfo already = _archiveProviders[info.Name];
                        SoLogger.LogTrace<ArchiveProviderFactory>("Archive Provider plugin {0} (priority {1}) IGNORED for provider {2}, plugin {3} priority {4} already loaded", info.PluginImplementationType.AssemblyQualifiedName, ((PrioritizedPluginAttribute)info.Attribute).Priority, info.Name, already.PluginImplementationType.AssemblyQualifiedName, ((PrioritizedPluginAttribute)already.Attribute).Priority); 
                    }
                }

                // update the plugin list to not include those we noted.
                _archivePlugins = _archiveProviders.DictionaryValuesToArray();
            }
        }

        /// <summary>
        /// Maps a provider type to the implementation registered under its plugin name; the input
        /// type comes back when it has no plugin name or the name is not registered.
        /// </summary>
        public static Type GetActualProvider(Type internalProvider)
        {
            string pluginName = PluginInfo.GetNameFromPluginInstance(internalProvider, false);
            PluginInfo info = null;
            if (!String.IsNullOrEmpty(pluginName))
            {
                // Reads _archiveProviders under the lock, loading the maps first if needed.
                lock (_exclusiveLock)
                {
                    if (_archiveProviders == null)
                        FindArchiveProviders();
                    if (_archiveProviders.TryGetValue(pluginName, out info))
                    {
                        return info.PluginImplementationType;
                    }
                }
            }
            return internalProvider;
        }
        
        /// <summary>
        /// Clears both static maps and the column cache under one lock; the next lookup rebuilds
        /// them through FindArchiveProviders.
        /// </summary>
        public static void Flush()
        {
            lock (_exclusiveLock)
            {
                _archivePlugins = null;
                _archiveProviders = null;
                ArchiveProviderCache.GetCurrent().EntityColumnInfo.Clear();
            }
        }
    }
}
