/*
 * Maps service interface types to concrete classes by scanning loaded assemblies for agent
 * attributes, then creates instances through ClassFactory. The first GetService call triggers a
 * full scan, and an AssemblyLoad handler parses each later-loaded assembly into the same static
 * tables. A lookup reads the implementation, versioned proxy or switch table, depending on the
 * configured default mode. When a lookup fails, all tables are cleared and rebuilt. For interfaces
 * whose full name starts with ZenreTix.CRM.Services.I and ends with Agent, a companion assembly is
 * loaded before a last attempt, and only then is an exception thrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using ZenreTix.Configuration;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Reflection
{
    public class FactoryHelper
    {
        private static void ParseAllServiceAssemblies()
        {
            SoEventRecorder.RecordPermanentEvent("FactoryHelper", "ParseAllServiceAssemblies: Started");

            // search through already loaded assemblies
            ClassFactory.Init();
            // Subscribing before taking the GetAssemblies snapshot means an assembly loaded during
            // the scan is still parsed. The _parsedAssemblies check stops it from being handled
            // twice.
            AppDomain.CurrentDomain.AssemblyLoad += CurrentDomain_AssemblyLoad;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                ParseServiceAssembly(assembly);
            }
            SoEventRecorder.RecordPermanentEvent("FactoryHelper", "ParseAllServiceAssemblies: Completed");
        }

        /// <summary>
        /// Registers each non-system assembly at most once, then sorts every type by the exact
        /// class of each ServiceAttributeBase attribute it carries. Subclasses of these attributes
        /// therefore match none of the branches.
        /// </summary>
        private static void ParseServiceAssembly(Assembly assembly)
        {
            if (AssemblyHelper.IsSystemAssembly(assembly))
                return;

            lock (_parsedAssemblies)
            {
                // The check and the add happen under one lock, so two threads parsing the same
                // assembly cannot both get past this point.
                if (_parsedAssemblies.Contains(assembly))
                    return;
                _parsedAssemblies.Add(assembly);
            }

            SoEventRecorder.RecordPermanentEvent("FactoryHelper", "ParseServiceAssembly-Started: " + assembly.FullName);

            try
            {
                // Anything thrown here is caught below, including a ReflectionTypeLoadException
                // from GetTypes or an ArgumentException from a duplicate key in Add. The remaining
                // types of that assembly are then skipped, and the assembly stays marked as
                // parsed.
                foreach (Type type in assembly.GetTypes())
                {
                    foreach (object attrib in type.GetCustomAttributes(typeof(ServiceAttributeBase), false))
                    {
                        // Service
                        if (attrib.GetType() == typeof(AgentAttribute))
                        {
                            lock (_services)
                            {
                                _services.Add(type);
                                // continue leaves the lock and moves on to the next attribute of
                                // the same type.
                                continue;
                            }
                        }

                        // Implementation
                        if (attrib.GetType() == typeof(AgentLocalAttribute))
                        {
                            AgentLocalAttribute ia = (AgentLocalAttribute)attrib;
                            lock (_implementations)
                            {
                                _implementations.Add(ia.Type, type);
                                continue;
                            }
                        }

                        // Proxy
                        if (attrib.GetType() == typeof(AgentRemoteAttribute))
                        {
                            AgentRemoteAttribute pa = (AgentRemoteAttribute)attrib;
                            // LatestVersion keeps the highest proxy version seen across all parsed
                            // assemblies, and a rescan does not reset it.
                            if (ProxyEndpointSelector.LatestVersion < pa.ServiceAgentVersion)
                                ProxyEndpointSelector.LatestVersion = pa.ServiceAgentVersion;
                            lock (_proxies)
                            {
                                Dictionary<ServiceAgentVersion, Type> dict;
                                if (!_proxies.TryGetValue(pa.Type, out dict))
                                {
                                    dict = new Dictionary<ServiceAgentVersion, Type>();
                                    _proxies.Add(pa.Type, dict);
                                }
                                // Two proxies for the same interface and version make Add throw,
                                // which aborts the rest of this assembly.
                                dict.Add(pa.ServiceAgentVersion, type);
                                continue;
                            }
                        }

                        // Switch
                        if (attrib.GetType() == typeof(AgentSwitchAttribute))
                        {
                            AgentSwitchAttribute pa = (AgentSwitchAttribute)attrib;

                            lock (_switches)
                            {
                                _switches.Add(pa.Type, type);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SoLogger.LogWarning<FactoryHelper>(e, "ParseServiceAssembly {assemblyFullName} {assemblyLocation}", assembly.FullName, assembly.Location);
            }

            SoEventRecorder.RecordPermanentEvent("FactoryHelper", "ParseServiceAssembly-Completed: " + assembly.FullName);
        }

        /// <summary>
        /// Holds the types marked as agents; the other tables are keyed by the interface named in
        /// each attribute. Each collection is guarded by locking on itself.
        /// </summary>
        private static ArrayList _services = new ArrayList();
        private static Hashtable _implementations = new Hashtable();
        /// <summary>
        /// Maps an interface to its proxy classes, one for each service version.
        /// </summary>
        private static Dictionary<Type, Dictionary<ServiceAgentVersion, Type>> _proxies = new Dictionary<Type, Dictionary<ServiceAgentVersion, Type>>();
        private static Hashtable _switches = new Hashtable();
        private static List<Assembly> _parsedAssemblies = new List<Assembly>();

        /// <summary>
        /// Serializes the first scan and every rescan, so the tables are never cleared while
        /// another thread is rebuilding them.
        /// </summary>
        private static object _initializeLock = new object();
        private static bool _isInitialized = false;

        /// <summary>
        /// All members are static, so instances are never needed.
        /// </summary>
        private FactoryHelper()
        {
        }

        /// <summary>
        /// The concrete class is chosen by the configured mode, so the same call yields a local
        /// implementation, a proxy or a switch.
        /// </summary>
        public static TService CreateService<TService>(params object[] arguments) where TService : class
        {
            return (TService)ClassFactory.Create(GetService(typeof(TService)), arguments); // mode dependent 
        }

        public static Type GetService(Type type)
        {
            Type serviceType;

            lock (_initializeLock)
            {
                if (!_isInitialized)
                {
                    SoEventRecorder.RecordPermanentEvent("FactoryHelper", "Initialize (due to): " + type.FullName);
                    ParseAllServiceAssemblies();
                }
                // If the scan throws, this line is never reached, so the next call retries the
                // scan.
                _isInitialized = true;
            }

            serviceType = InternalGetService(type);

            // Might be a first-time exception if a loaded dll might be containing implementation but has not be loaded by SoCrmServices.
            if (serviceType == null)
            {
                // The message is built before the rescan, so the final exception text names the
                // type and mode even after several retries.
                string errorText = "No service class found for " + type.Name + " in mode " + ConfigFile.Services.DefaultMode.ToString() + ", are you missing an assembly reference or a <DynamicLoad> clause in .config?";
                SoLogger.LogError<FactoryHelper>("No service class found for {typeName} in mode {defaultMode}, are you missing an assembly reference or a <DynamicLoad> clause in .config? First-time fault; will rescan loaded assemblies to see if that helps", type.Name, ConfigFile.Services.DefaultMode.ToString());

                lock (_initializeLock)
                {
                    // After a first miss, everything is rebuilt from the assemblies now loaded,
                    // which picks up ones that were loaded dynamically in the meantime.
                    DumpInfoAndRescanAssemblies();
                    serviceType = InternalGetService(type);

                    if (serviceType == null)
                    {
                        // Assume the Services... Sync.
                        // "FooBarAgentSync.FooBarAgent" wants to find "IFooBarAgent" from "<whatever that assembly wants"
                        var fullname = type.FullName;
                        if (fullname.StartsWith("ZenreTix.CRM.Services.I") && fullname.EndsWith("Agent"))
                        {
                            string postfix = ConfigFile.Services.DefaultMode == ServiceMode.WcfProxy ? "WcfProxy" : "Implementation";
                            // Loads a companion assembly named after the interface's assembly. For
                            // an interface in an assembly whose full name begins "Foo.Agents,",
                            // Split(',')[0] gives "Foo.Agents", so "Foo.Agents.WcfProxy" is loaded
                            // in WcfProxy mode and "Foo.Agents.Implementation" in any other mode.
                            ClassFactory.LoadAssembly(type.Assembly.FullName.Split(',')[0] + "." + postfix);
                            DumpInfoAndRescanAssemblies();
                            serviceType = InternalGetService(type);
                        }
                    }
                }

                if (serviceType == null)
                    throw new SoIllegalOperationException("Even after rescan: " + errorText);
            }

            return serviceType;
        }

        /// <summary>
        /// Logs the table and assembly state before and after a rebuild. All five collections are
        /// cleared, including _parsedAssemblies, so every loaded assembly is parsed again.
        /// </summary>
        private static void DumpInfoAndRescanAssemblies()
        {
            DumpAssemblyStatus();

            lock (_services) _services.Clear();
            lock (_implementations) _implementations.Clear();
            lock (_proxies) _proxies.Clear();
            lock (_switches) _switches.Clear();
            lock (_parsedAssemblies) _parsedAssemblies.Clear();

            ParseAllServiceAssemblies();

            DumpAssemblyStatus();
        }

        /// <summary>
        /// A mode other than these three leaves the result null, which sends GetService down its
        /// rescan and exception path.
        /// </summary>
        private static Type InternalGetService(Type type)
        {
            Type serviceType = null;

            switch (ConfigFile.Services.DefaultMode)
            {
                case ServiceMode.Implementation:
                    serviceType = GetServiceImplementation(type);
                    break;

                case ServiceMode.WcfProxy:
                    serviceType = GetServiceProxy(type);
                    break;

                case ServiceMode.WebProxy:
                    serviceType = GetServiceSwitch(type);
                    break;
            }

            return serviceType;
        }

        /// <summary>
        /// Logs implementation mappings sorted by key and loaded assemblies sorted by name. Any
        /// exception is caught and logged, so diagnostics cannot interrupt a rescan.
        /// </summary>
        private static void DumpAssemblyStatus()
        {
            try
            {
                string implementationList = "Parsed implementations:\n" + string.Join("\n", _implementations.Cast<DictionaryEntry>().OrderBy(i => i.Key.ToString()).Select(i => i.Key.ToString() + "->" + i.Value.ToString()).ToArray());
                string assemblyList = "Loaded assemblies:\n" + string.Join("\n\t", AppDomain.CurrentDomain.GetAssemblies().OrderBy(a => a.FullName).Select(a => a.FullName).ToArray());
                SoLogger.LogError<FactoryHelper>("Assembly status. {implementationList}\n\n{assemblyList}", implementationList, assemblyList);
            }
            catch (Exception err)
            {
                SoLogger.LogError<FactoryHelper>(err, "Error in FactoryHelper");
            }
        }

        internal static Type GetServiceImplementation(Type type)
        {
            lock (_implementations)
            {
                // The Hashtable indexer returns null for a missing key, so an unregistered
                // interface gives null rather than an exception.
                return (Type)_implementations[type];
            }
        }

        internal static Type GetServiceProxy(Type type)
        {
            // The version comes from a fresh ProxyEndpointSelector, where a hardcoded version wins
            // over one worked out from the configured base URL.
            ServiceAgentVersion usedVersion = ClassFactory.Create<ProxyEndpointSelector>().SelectedVersion;
            lock (_proxies)
            {
                // An interface with no proxies at all returns null and so allows a rescan. One
                // that has proxies only for other versions throws NotSupportedException, which
                // GetService does not catch.
                if (!_proxies.TryGetValue(type, out var dict))
                    return null;

                if (!dict.TryGetValue(usedVersion, out var concreteType))
                    throw new NotSupportedException($"No proxy for type {type.Name} is available for service version {usedVersion}.");

                return concreteType;
            }
        }

        internal static Type GetServiceSwitch(Type type)
        {
            lock (_switches)
            {
                return (Type)_switches[type];
            }
        }

        private static void CurrentDomain_AssemblyLoad(object sender, AssemblyLoadEventArgs args)
        {
            // Runs on the thread that loaded the assembly; the _parsedAssemblies check makes
            // repeated loads of the same assembly harmless.
            ParseServiceAssembly(args.LoadedAssembly);
        }
    }
}
