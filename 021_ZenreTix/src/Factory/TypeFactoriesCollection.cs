using System;
using System.Collections.Generic;
using System.Reflection;
using ZenreTix.Configuration;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.Factory;

/// <summary>
/// Holds one <see cref="TypeFactories"/> for every type that a <see cref="ClassFactoryAttribute"/> names. On first
/// use it parses the loaded assemblies and the &lt;Factory&gt;&lt;DynamicLoad&gt; assemblies of the config file, and
/// then every assembly loaded later.
/// </summary>
internal sealed class TypeFactoriesCollection : ITypeFactoriesCollection
{
    private readonly ISoInjectionFactory _injectionFactory;
    private readonly Dictionary<Type, ITypeFactories> _factories = new Dictionary<Type, ITypeFactories>();
    private readonly HashSet<Assembly> _parsedAssemblies = new HashSet<Assembly>();
    private readonly object _initializeLock = new object();
    private bool _isInitialized;

    public TypeFactoriesCollection(ISoInjectionFactory injectionFactory)
    {
        _injectionFactory = injectionFactory;
    }

    public void ParseConfiguration()
    {
        SoEventRecorder.RecordState(SoEventRecorder.NetServerState.ParseConfigurationStarted);
        AppDomain.CurrentDomain.AssemblyLoad += (sender, args) => ParseAssembly(args.LoadedAssembly);
        foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
        {
            ParseAssembly(assembly);
        }
        SoEventRecorder.RecordState(SoEventRecorder.NetServerState.ParsedLoadedAssemblies);

        SoEventRecorder.RecordState(SoEventRecorder.NetServerState.ParseDynamicLoadStarted);
        var dynamicLoad = ConfigFile.Factory.DynamicLoad;
        if (dynamicLoad != null)
        {
            foreach (string key in dynamicLoad.Keys)
            {
                LoadAssembly(dynamicLoad[key]);
            }
        }
        SoEventRecorder.RecordState(SoEventRecorder.NetServerState.ParseDynamicLoadCompleted);
        SoEventRecorder.RecordState(SoEventRecorder.NetServerState.ParseConfigurationCompleted);
    }

    public void LoadAssembly(string assemblyName)
    {
        Assembly assembly;
        try
        {
            // A <DynamicLoad> value is a file name such as "SoMail.dll" or an assembly name.
            assembly = assemblyName.EndsWith(".dll", StringComparison.OrdinalIgnoreCase)
                ? Assembly.LoadFrom(System.IO.Path.IsPathRooted(assemblyName) ? assemblyName : System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, assemblyName))
                : Assembly.Load(assemblyName);
        }
        catch (Exception e)
        {
            throw new SoClassFactoryException("Unable to load assembly '" + assemblyName + "'", e);
        }
        ParseAssembly(assembly);
    }

    public void ParseAssembly(Assembly assembly)
    {
        if (AssemblyHelper.IsSystemAssembly(assembly))
            return;

        lock (_factories)
        {
            if (!_parsedAssemblies.Add(assembly))
                return;
        }

        Type[] types;
        try
        {
            types = assembly.GetTypes();
        }
        catch (ReflectionTypeLoadException e)
        {
            SoLogger.LogWarning<TypeFactoriesCollection>(e, "ParseAssembly {assemblyFullName}", assembly.FullName);
            types = Array.FindAll(e.Types, t => t != null);
        }

        foreach (var type in types)
        {
            foreach (ClassFactoryAttribute attribute in type.GetCustomAttributes(typeof(ClassFactoryAttribute), false))
            {
                lock (_factories)
                {
                    if (!_factories.TryGetValue(attribute.Type, out var factories))
                    {
                        factories = new TypeFactories(attribute.Type, _injectionFactory);
                        _factories.Add(attribute.Type, factories);
                    }
                    factories.AddFactory(attribute, type);
                }
            }
        }
    }

    public bool TryGetTypeFactories(Type type, out ITypeFactories factories)
    {
        lock (_initializeLock)
        {
            if (!_isInitialized)
            {
                _isInitialized = true;
                ParseConfiguration();
                ClassFactoryState.Initializing = false;
                SoEventRecorder.RecordState(SoEventRecorder.NetServerState.ClassFactoryInitialized);
            }
        }

        lock (_factories)
        {
            return _factories.TryGetValue(type, out factories);
        }
    }
}
