/*
 * Creates archive control event handlers by provider name through the class factory. The static
 * Create passes its arguments to the IPrivateFactory.Create implementation. That method holds the
 * reader lock while it loads the provider map if it is missing, picks the plugin named by the
 * first argument and constructs it with the remaining arguments. The map is a static shared by all
 * callers. FindArchiveControlEventHandlers fills it under the writer lock, and Flush clears it so
 * the next lookup rebuilds it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using ZenreTix.Contracts;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
    [ClassFactory(typeof(IArchiveControlEventHandler))]
    public class ArchiveControlEventHandlerFactory : IPrivateFactory
    {
        /// <summary>
        /// Maps provider name to plugin info, with case-insensitive keys; it stays null until the
        /// first lookup and becomes null again after Flush.
        /// </summary>
        [AllowedMultitenantStatic]
        static Dictionary<string, PluginInfo> _archiveProviders;

        /// <summary>
        /// Guards _archiveProviders: lookups run under the reader lock, while loading and Flush
        /// replace the map under the writer lock.
        /// </summary>
        [AllowedMultitenantStatic]
        static ReaderWriterLock _lock = new ReaderWriterLock();

        /// <summary>
        /// The provider name becomes the factory's first argument; guiName and hWnd follow it as
        /// constructor arguments for the chosen plugin.
        /// </summary>
        public static IArchiveControlEventHandler Create(string providerName, string guiName, uint hWnd)
        {
            return ClassFactory.Create(typeof(IArchiveControlEventHandler),
                                        providerName, guiName, hWnd) as IArchiveControlEventHandler;
        }

        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            return _lock.WithReaderLock(() =>
            {
                // Only the first argument's type is checked; a non-string first argument is
                // rejected before the count check below.
                if (constructorArgumentTypes.Length >= 1 && constructorArgumentTypes[0] != typeof(string))
                {
                    throw new SoInvalidArgumentException("Create expects exactly one argument: provider name", typeof(string), constructorArgumentTypes[0]);
                }

                // Rejects an empty argument list and argument arrays of unequal length.
                if (constructorArgumentTypes.Length == 0 ||
                    constructorArguments.Length != constructorArgumentTypes.Length)
                {
                    throw new SoClassFactoryException("Create expects exactly one argument, got " + constructorArgumentTypes.Length);
                }

                // Ensure _archiveproviders is initialized
                if (_archiveProviders == null)
                    FindArchiveControlEventHandlers();

                string filter = ((string)constructorArguments[0]);

                PluginInfo provider;
                // A name with no registered plugin yields null rather than an exception, so
                // callers of Create must handle null.
                if (!_archiveProviders.TryGetValue(filter, out provider))
                    return null;

                object retval = null;
                // Everything after the provider name is used to find a constructor; for example,
                // Create("x", "gui", 5u) looks for a public or non-public constructor taking
                // (string, uint) and would call it with ("gui", 5).
                var argumentProbeTypes = constructorArgumentTypes.Skip(1).ToArray();
                var argumentProbes = constructorArguments.Skip(1).ToArray();
                var constructor = provider.PluginImplementationType.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, argumentProbeTypes, new ParameterModifier[0]);
                // If no constructor matches, the plugin's own Create is used and the extra
                // arguments are dropped.
                if (constructor == null)
                    retval = provider.Create();
                else
                    retval = constructor.Invoke(argumentProbes);

                return retval;
            });
        }

        static void FindArchiveControlEventHandlers()
        {
            _lock.WithWriterLock(() =>
            {
                var infos = PluginFactory.GetPluginInfo(typeof(IArchiveControlEventHandler));

                _archiveProviders = new Dictionary<string, PluginInfo>(infos.Length, StringComparer.OrdinalIgnoreCase);
                foreach (PluginInfo info in infos)
                {
                    // The first plugin seen for a name is kept; later plugins with the same name,
                    // compared case-insensitively, are only logged as ignored, so the order
                    // returned by GetPluginInfo decides which one wins.
                    if (!_archiveProviders.ContainsKey(info.Name))
                    {
                        // The priority in both log messages comes from casting the plugin
                        // attribute to PrioritizedPluginAttribute, which throws if a plugin
                        // carries a different attribute type.
                        SoLogger.LogTrace<ArchiveProviderFactory>("ArchiveRowEventHandler plugin {archiveProviderPluginFullName} (priority {archiveProviderPluginPriority}) loaded for provider {archiveProviderPluginName}",
                                             info.PluginImplementationType.AssemblyQualifiedName,
                                             ((PrioritizedPluginAttribute)info.Attribute).Priority,
                                             info.Name);

                        _archiveProviders.Add(info.Name, info);
                        continue;
                    }

                    var current = _archiveProviders[info.Name];
                    SoLogger.LogTrace<ArchiveProviderFactory>(
                        String.Format("ArchiveRowEventHandler plugin {0} (priority {1}) IGNORED for provider {2}, plugin {3} priority {4} already loaded",
                        info.PluginImplementationType.AssemblyQualifiedName,
                        ((PrioritizedPluginAttribute)info.Attribute).Priority,
                        info.Name,
                        current.PluginImplementationType.AssemblyQualifiedName,
                        ((PrioritizedPluginAttribute)current.Attribute).Priority));
                }

                CollectionOps.DictionaryValuesToArray(_archiveProviders);
            });
        }

        /// <summary>
        /// Drops the cached map so the next Create scans the plugins again.
        /// </summary>
        public static void Flush()
        {
            _lock.WithWriterLock(() =>
            {
                _archiveProviders = null;
            });
        }
    }
}
