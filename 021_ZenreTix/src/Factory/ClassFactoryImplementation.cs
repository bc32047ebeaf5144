using System;
using System.Reflection;

namespace ZenreTix.Factory;

/// <summary>
/// The <see cref="IClassFactory"/> behind <see cref="ClassFactory"/>: creates a type through the factories that
/// carry a <see cref="ClassFactoryAttribute"/> for it (such as the private factories of the service agents).
/// </summary>
internal sealed class ClassFactoryImplementation : IClassFactory
{
    private readonly ITypeFactoriesCollection _typeFactories;

    public ClassFactoryImplementation(ITypeFactoriesCollection typeFactories)
    {
        _typeFactories = typeFactories;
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
        if (!_typeFactories.TryGetTypeFactories(type, out var factories))
        {
            return false;
        }

        instance = factories.Create(type, constructorArgumentTypes, constructorArguments);
        return instance != null;
    }
}
