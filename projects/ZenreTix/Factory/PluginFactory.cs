/*
 * Keeps a static registry of plugin descriptions and creates plugin instances from it by contract
 * type, by name, or in priority order. Add files each PluginInfo in an all-plugins list, a
 * per-type list and a per-type name map. The Create overloads look entries up there and build
 * instances either with PluginInfo.Create or through an IServiceProvider. Lists handed out are
 * fresh copies, sorted by PrioritizedPluginAttribute priority when any entry has one.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;

namespace ZenreTix.Factory
{
    public static class PluginFactory
    {
        /// <summary>
        /// For each contract type, the first registration of each name; names are compared ignoring
        /// case.
        /// </summary>
        static Dictionary<Type, Dictionary<string, PluginInfo>> _fromTypeName = new Dictionary<Type, Dictionary<string, PluginInfo>>();
        /// <summary>
        /// For each contract type, every registration in the order added, including several with
        /// the same name.
        /// </summary>
        static Dictionary<Type, List<PluginInfo>> _fromType = new Dictionary<Type, List<PluginInfo>>();
        /// <summary>
        /// Every registration across all types, in the order added.
        /// </summary>
        static List<PluginInfo> _all = new List<PluginInfo>();

        static PluginFactory()
        {
            // The service registration (AddSingletonPlugin) adds plug-ins before the service provider is
            // registered with NetServer; the factory check runs once it is.
            if (ClassFactory.ServiceProviderFactory != null)
                ClassFactory.Init();
        }

        /// <summary>
        /// Lookup uses the exact registered contract type, not assignability; null means no plugin
        /// has that name under that type.
        /// </summary>
        public static IPlugin Create(Type type, string name)
        {
            PluginInfo info = GetPluginInfo(type, name);
            if (info != null)
                return info.Create();
            return null;
        }

        /// <summary>
        /// Creates the plugin registered for <paramref name="type"/> under <paramref name="name"/>
        /// through the service provider; null when none is registered.
        /// </summary>
        public static object Create(IServiceProvider serviceProvider, Type type, string name)
        {
            PluginInfo info = GetPluginInfo(type, name);
            if (info == null)
                return null;
            // Without a provider, the plugin is built by PluginInfo.Create, as in the non-DI
            // overloads.
            if (serviceProvider == null)
                return info.Create();
            // A service registered for the implementation type wins. Otherwise ActivatorUtilities
            // constructs the type and resolves its constructor parameters from the provider, so
            // the class itself need not be registered.
            return serviceProvider.GetService(info.PluginImplementationType)
                   ?? ActivatorUtilities.CreateInstance(serviceProvider, info.PluginImplementationType);
        }

        public static TPlugin Create<TPlugin>(IServiceProvider serviceProvider, string name) where TPlugin : class
        {
            // Uses as, so a registered object that does not implement TPlugin yields null rather
            // than an exception.
            return Create(serviceProvider, typeof(TPlugin), name) as TPlugin;
        }

        public static TPlugin Create<TPlugin>(string name) where TPlugin : class, IPlugin
        {
            PluginInfo info = GetPluginInfo(typeof(TPlugin), name);
            // A direct cast is used here, so an instance of the wrong type throws
            // InvalidCastException.
            if (info != null)
                return (TPlugin)info.Create();
            return null;
        }

        public static IPlugin[] Create(Type type)
        {
            return Create<IPlugin>(GetPluginInfo(type));
        }

        public static TPlugin[] Create<TPlugin>() where TPlugin : class, IPlugin
        {
            return Create<TPlugin>(GetPluginInfo(typeof(TPlugin)));
        }

        /// <summary>
        /// Creates the first registered plugin of type <typeparamref name="TPlugin"/> in order of priority;
        /// null when none is registered.
        /// </summary>
        public static TPlugin CreateFirst<TPlugin>() where TPlugin : class, IPlugin
        {
            PluginInfo[] infos = GetPluginInfo(typeof(TPlugin));
            // Sorting is ascending by Priority, so the lowest number comes first: with priorities
            // 5 and 1, the plugin with 1 is created.
            if (infos.Length > 0)
                return (TPlugin)infos[0].Create();
            return null;
        }

        /// <summary>
        /// Creates the plugins of type <typeparamref name="TPlugin"/> through the service provider:
        /// the registered plugins in order of priority, then the implicit identity suppliers that
        /// the NetServer options name, then the services registered for the type.
        /// </summary>
        public static TPlugin[] Create<TPlugin>(IServiceProvider serviceProvider) where TPlugin : class
        {
            // Without a provider an empty array is returned, not null.
            if (serviceProvider == null)
                return new TPlugin[0];

            var plugins = new List<TPlugin>();
            foreach (PluginInfo info in GetPluginInfo(typeof(TPlugin)))
            {
                var plugin = (serviceProvider.GetService(info.PluginImplementationType)
                              ?? ActivatorUtilities.CreateInstance(serviceProvider, info.PluginImplementationType)) as TPlugin;
                // A registered entry whose instance is not a TPlugin is skipped without error.
                if (plugin != null)
                    plugins.Add(plugin);
            }

            var options = serviceProvider.GetService<INetServerCoreOptions>();
            if (options != null)
            {
                // A supplier type is added only if it is assignable to TPlugin and resolvable from
                // the provider; unregistered types are skipped.
                foreach (Type supplier in options.TokenSuppliers)
                {
                    if (typeof(TPlugin).IsAssignableFrom(supplier) && serviceProvider.GetService(supplier) is TPlugin plugin)
                        plugins.Add(plugin);
                }
            }

            foreach (var plugin in serviceProvider.GetServices<TPlugin>())
            {
                // Contains uses the plugin's Equals, which for ordinary reference types is
                // identity, so only the very same instance already added is left out.
                if (plugin != null && !plugins.Contains(plugin))
                    plugins.Add(plugin);
            }

            return plugins.ToArray();
        }

        public static IPlugin[] Create(params PluginInfo[] infos)
        {
            return Create<IPlugin>(infos);
        }

        public static TPlugin[] Create<TPlugin>(params PluginInfo[] infos) where TPlugin : class, IPlugin
        {
            // A null infos array returns null, unlike the provider overload, which returns an
            // empty array.
            if (infos != null)
            {
                // Works on a sorted copy, so the caller's array keeps its order.
                PluginInfo[] orderedInfo = GetPluginInfo(new List<PluginInfo>(infos));
                TPlugin[] plugins = new TPlugin[orderedInfo.Length];
                for (int i = 0; i < plugins.Length; i++)
                    plugins[i] = (TPlugin)orderedInfo[i].Create();
                return plugins;
            }
            return null;
        }

        public static PluginInfo[] GetPluginInfo()
        {
            return GetPluginInfo(_all);
        }

        public static PluginInfo[] GetPluginInfo(Type type)
        {
            // Unknown types give an empty array; every call returns a new copy, so callers can
            // change it without affecting the registry.
            if (_fromType.ContainsKey(type))
                return GetPluginInfo(_fromType[type]);
            return new PluginInfo[0];
        }

        public static PluginInfo GetPluginInfo(Type type, string name)
        {
            // Name lookup ignores case because Add builds each name map with
            // InvariantCultureIgnoreCase. A null name throws ArgumentNullException from
            // ContainsKey.
            if (_fromTypeName.ContainsKey(type) && _fromTypeName[type].ContainsKey(name))
                return _fromTypeName[type][name];
            return null;
        }

        /// <summary>
        /// The name the plugin's class is registered under by its plugin attribute, or null when
        /// the object carries none.
        /// </summary>
        public static string GetPluginsAttributedName(object plugin)
        {
            // The attribute is looked up on the runtime type and its base classes, so an attribute
            // inherited from a base plugin class counts.
            var attribute = plugin == null ? null : (PluginAttribute)Attribute.GetCustomAttribute(plugin.GetType(), typeof(PluginAttribute), true);
            return attribute?.Name;
        }

        static PluginInfo[] GetPluginInfo(List<PluginInfo> info)
        {
            PluginInfo[] orderedInfo = new PluginInfo[info.Count];
            info.CopyTo(orderedInfo);

            Predicate<PluginInfo> pluginContainsPrioritizedAttribute =
                delegate(PluginInfo thePlugin)
                {
                    return ((thePlugin.Attribute as PrioritizedPluginAttribute) != null);
                };

            // Sorting happens only when at least one entry has a PrioritizedPluginAttribute;
            // otherwise registration order is kept.
            if (Array.Exists(orderedInfo, pluginContainsPrioritizedAttribute))
            {
                // Prioritized entries come first in ascending Priority, and entries without a
                // priority follow and compare equal to one another. For example, A (Priority 10),
                // B (none) and C (Priority 2) sort to C, A, B.
                Comparison<PluginInfo> pluginComparison = delegate(PluginInfo left, PluginInfo right)
                {
                    PrioritizedPluginAttribute leftPrioritizedPlugin = left.Attribute as PrioritizedPluginAttribute;
                    PrioritizedPluginAttribute rightPrioritizedPlugin = right.Attribute as PrioritizedPluginAttribute;

                    if ((leftPrioritizedPlugin != null) && (rightPrioritizedPlugin != null))
                        return leftPrioritizedPlugin.Priority.CompareTo(rightPrioritizedPlugin.Priority);
                    else if ((leftPrioritizedPlugin == null) && (rightPrioritizedPlugin != null))
                        return 1;
                    else if ((leftPrioritizedPlugin != null) && (rightPrioritizedPlugin == null))
                        return -1;
                    else
                        return 0;
                };

                // Array.Sort is not stable, so entries with equal priority, or several without
                // one, may not keep their registration order.
                Array.Sort(orderedInfo, pluginComparison);
            }

            return orderedInfo;
        }

        internal static void Add(PluginInfo info)
        {
            // Every registration goes into _all and the per-type list even when its name is
            // already taken.
            _all.Add(info);

            List<PluginInfo> fromType = null;
            if (!_fromType.TryGetValue(info.PluginType, out fromType))
            {
                fromType = new List<PluginInfo>();
                _fromType.Add(info.PluginType, fromType);
            }
            fromType.Add(info);

            Dictionary<string, PluginInfo> fromTypeName = null;
            if (!_fromTypeName.TryGetValue(info.PluginType, out fromTypeName))
            {
                // Name maps ignore case under invariant rules, so names that differ only in case
                // collide.
                fromTypeName = new Dictionary<string, PluginInfo>(StringComparer.InvariantCultureIgnoreCase);
                _fromTypeName.Add(info.PluginType, fromTypeName);
            }

            // The first registration of a name is the one found by name; later ones with that name
            // can only be reached through the lists.
            if (!fromTypeName.ContainsKey(info.Name))
            {
                fromTypeName.Add(info.Name, info);
            }
        }
    }
}
