using System;
using System.Reflection;

namespace ZenreTix.Factory;

/// <summary>
/// The class factory behind <see cref="ClassFactory"/>: creates a type through the factories
/// registered for it. Made once per service provider; it parses the loaded assemblies first.
/// </summary>
internal sealed class ClassFactoryImplementation : IClassFactory
{
    private readonly ITypeFactoriesCollection _typeFactories;

    public ClassFactoryImplementation(ITypeFactoriesCollection typeFactories)
    {
        _typeFactories = typeFactories;
        _typeFactories.ParseConfiguration();
        ClassFactoryState.Initializing = false;
    }

    public void LoadAssembly(string name)
    {
        _typeFactories.LoadAssembly(name);
    }

    public void ParsePrivateFactoryContainer(Assembly assembly)
    {
        _typeFactories.ParseAssembly(assembly);
    }

    public bool TryCreateNew(Type type, Type[] constructorArgumentTypes, object[] constructorArguments, out object instance)
    {
        return TryCreate(type, constructorArgumentTypes, constructorArguments, out instance);
    }

    public bool TryCreate(Type type, Type[] constructorArgumentTypes, object[] constructorArguments, out object instance)
    {
        instance = null;
        if (_typeFactories.TryGetTypeFactories(type, out var factories))
            instance = factories.Create(type, constructorArgumentTypes, constructorArguments);
        return instance != null;
    }
}
