using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ZenreTix.Diagnostics;

namespace ZenreTix.Factory;

/// <summary>
/// The factories of every type, found by scanning assemblies for <see cref="ClassFactoryAttribute"/>.
/// The same scan registers the plugins that are found by scanning (<see cref="PluginAttribute.IsAutoDiscoverable"/>).
/// </summary>
internal sealed class TypeFactoriesCollection : ITypeFactoriesCollection
{
    private readonly ISoInjectionFactory _injectionFactory;
    private readonly Dictionary<Type, ITypeFactories> _factories = new Dictionary<Type, ITypeFactories>();
    private readonly HashSet<Assembly> _parsedAssemblies = new HashSet<Assembly>();

    public TypeFactoriesCollection(ISoInjectionFactory injectionFactory)
    {
        _injectionFactory = injectionFactory;
    }

    /// <summary>
    /// Parses the framework's assembly and every loaded assembly that references it.
    /// </summary>
    public void ParseConfiguration()
    {
        var framework = typeof(ClassFactory).Assembly;
        var frameworkName = framework.GetName().Name;
        foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
        {
            if (assembly == framework || (!assembly.IsDynamic && assembly.GetReferencedAssemblies().Any(a => a.Name == frameworkName)))
                ParseAssembly(assembly);
        }
    }

    public void LoadAssembly(string assemblyName)
    {
        ParseAssembly(Assembly.Load(assemblyName));
    }

    public void ParseAssembly(Assembly assembly)
    {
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

            if (!type.IsAbstract && PluginInfo.IsValidPlugin(type, a => a.IsAutoDiscoverable))
                PluginFactory.Add(PluginInfo.Create(type));
        }
    }

    public bool TryGetTypeFactories(Type type, out ITypeFactories factories)
    {
        lock (_factories)
            return _factories.TryGetValue(type, out factories);
    }
}
