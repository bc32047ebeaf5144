using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ZenreTix.Configuration;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.Factory;

/// <summary>
/// The factories of every type, found by scanning assemblies for <see cref="ClassFactoryAttribute"/>: the loaded
/// assemblies, the &lt;Factory&gt;&lt;DynamicLoad&gt; assemblies of the config file, and every assembly loaded later.
/// The same scan registers the plugins that are found by scanning (<see cref="PluginAttribute.IsAutoDiscoverable"/>).
/// </summary>
internal sealed class TypeFactoriesCollection : ITypeFactoriesCollection
{
    private readonly ISoInjectionFactory _injectionFactory;
    private readonly Dictionary<Type, ITypeFactories> _factories = new Dictionary<Type, ITypeFactories>();
    private readonly HashSet<Assembly> _parsedAssemblies = new HashSet<Assembly>();
    private bool _isParsed;

    public TypeFactoriesCollection(ISoInjectionFactory injectionFactory)
    {
        _injectionFactory = injectionFactory;
    }

    public void ParseConfiguration()
    {
        lock (_parsedAssemblies)
        {
            if (_isParsed)
                return;
            _isParsed = true;
        }

        SoEventRecorder.RecordState(SoEventRecorder.NetServerState.ParseConfigurationStarted);
        AppDomain.CurrentDomain.AssemblyLoad += (sender, args) => ParseAssembly(args.LoadedAssembly);
        foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            ParseAssembly(assembly);
        SoEventRecorder.RecordState(SoEventRecorder.NetServerState.ParsedLoadedAssemblies);

        SoEventRecorder.RecordState(SoEventRecorder.NetServerState.ParseDynamicLoadStarted);
        var dynamicLoad = ConfigFile.Factory.DynamicLoad;
        if (dynamicLoad != null)
        {
            foreach (string key in dynamicLoad.Keys)
                LoadAssembly(dynamicLoad[key]);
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
        if (assembly.IsDynamic || AssemblyHelper.IsSystemAssembly(assembly))
            return;

        lock (_parsedAssemblies)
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
            SoLogger.LogError<TypeFactoriesCollection>(e, "Not every type of " + assembly.FullName + " could be loaded");
            types = e.Types.Where(t => t != null).ToArray();
        }

        foreach (var type in types)
        {
            foreach (ClassFactoryAttribute attribute in type.GetCustomAttributes(typeof(ClassFactoryAttribute), false))
            {
                ITypeFactories factories;
                lock (_factories)
                {
                    if (!_factories.TryGetValue(attribute.Type, out factories))
                        _factories[attribute.Type] = factories = new TypeFactories(attribute.Type, _injectionFactory);
                }
                factories.AddFactory(attribute, type);
            }

            // The plugins that are found by scanning register here, the rest with the service collection.
            if (!type.IsAbstract && PluginInfo.IsValidPlugin(type, a => a.IsAutoDiscoverable))
                PluginFactory.Add(PluginInfo.Create(type));

            // A class marked [SoInject] is bound to the instance container its attribute names, so the injection
            // factory keeps its instances there (where ForgetInstance looks) and can inject it into constructors.
            if (type.GetCustomAttribute<SoInjectAttribute>(false) is { } inject)
                _injectionFactory.Bindings.AddBinding(new ClassFactoryBinding(type).WithInstanceContainer(inject.InstanceContainer), type);
        }
    }

    public bool TryGetTypeFactories(Type type, out ITypeFactories factories)
    {
        lock (_factories)
            return _factories.TryGetValue(type, out factories);
    }
}
