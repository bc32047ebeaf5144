using System;
using System.Collections;
using System.Reflection;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;

namespace ZenreTix.Factory;

/// <summary>
/// A typefactory is created for every struct or class that has one or more ClassFactoryAttribute for itself.
/// </summary>
internal sealed class TypeFactories : ITypeFactories
{
    #region Variables

    private readonly Type _type;
    private readonly ISoInjectionFactory _injectionFactory;
    private readonly PrivateFactoryCollection _highPrivateFactories = new PrivateFactoryCollection();
    private readonly CustomFactoryCollection _highCustomFactories = new CustomFactoryCollection();
    private readonly CustomFactoryCollection _normalCustomFactories = new CustomFactoryCollection();
    private readonly PrivateFactoryCollection _normalPrivateFactories = new PrivateFactoryCollection();
    private readonly ArrayList _customTypes = new ArrayList();

    #endregion Variables

    internal TypeFactories(Type type, ISoInjectionFactory injectionFactory)
    {
        _type = type;
        _injectionFactory = injectionFactory;
    }

    /// <summary>
    /// Creates an object of supplemented type. It's the only method that should be invoked.
    /// </summary>
    /// <param name="type">type</param>
    /// <param name="constructorArgumentTypes">constructorArgumentTypes</param>
    /// <param name="constructorArguments">constructorArguments</param>
    /// <returns>A new instance of the supplemented interface</returns>
    public object Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
    {
        object instance = null;

        // Each instance serves exactly one type; a mismatched request is rejected.
        if (_type != type)
        {
            throw new Exception("Wrong Type");
        }

        // 1) Check if private factory requisitioning should be the preferred way of creating type
        foreach (var obj in _highPrivateFactories)
        {
            var o = obj;
            instance = o.Create(type, constructorArgumentTypes, constructorArguments);

            if (instance != null)
            {
                return instance;
            }
        }

        // 2) Check if a high priority custom factory will create the type
        foreach (var obj in _highCustomFactories)
        {
            var o = obj;
            var customDescription = o.Create(type, constructorArgumentTypes, constructorArguments);

            if (customDescription != null)
            {
                // A custom factory returns a description whose Invoke builds the instance; that
                // result is returned even if null.
                return customDescription.Invoke();
            }
        }

        // 3) Check if we have a custom type with a matching constructor and instantiate it
        foreach (Type customType in _customTypes)
        {
            instance = CreateFromType(customType, constructorArgumentTypes, constructorArguments);

            if (instance != null)
            {
                return instance;
            }
        }

        // 4) Check if a 'normal' custom factory will create the type
        foreach (var obj in _normalCustomFactories)
        {
            var o = obj;
            var customDescription = o.Create(type, constructorArgumentTypes, constructorArguments);

            if (customDescription != null)
            {
                return customDescription.Invoke();
            }
        }

        // 5) Check if a 'normal' private factory should creating the type
        foreach (var obj in _normalPrivateFactories)
        {
            var o = obj;
            instance = o.Create(type, constructorArgumentTypes, constructorArguments);

            if (instance != null)
            {
                return instance;
            }
        }

        return CreateFromType(type, constructorArgumentTypes, constructorArguments);
    }

    /// <summary>
    /// Creates an object of supplemented type with the provided constructors and arguments.
    /// </summary>
    /// <param name="type">type</param>
    /// <param name="constructorArgumentTypes">constructorArgumentTypes</param>
    /// <param name="constructorArguments">constructorArguments</param>
    /// <returns>A new instance of the supplemented interface</returns>
    public object CreateFromType(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
    {
        // Bound types go through dependency injection; otherwise only a public constructor that
        // exactly matches the given argument types is used.
        if (_injectionFactory.Bindings.HasBinding(type))
        {
            return _injectionFactory.CreateFromType(type, constructorArgumentTypes,
                constructorArguments);
        }

        ConstructorInfo ci = null;

        try
        {
            ci = type.GetConstructor(constructorArgumentTypes);
        }
        catch (Exception e)
        {
            SoLogger.LogError<TypeFactories>(new Exception("Unable to create instance from type: " + (type == null ? string.Empty : type.ToString()), e), "CreateFromType(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)");
        }

        // When no matching constructor is found, the result is null, so callers see null rather
        // than an exception.
        if (ci != null)
        {
            return ci.Invoke(constructorArguments);
        }

        return null;
    }

    /// <summary>
    /// Adds a factory to the correct collection
    /// </summary>
    /// <param name="attribute">ClassFactoryAttribute</param>
    /// <param name="type">Type of factory</param>
    public void AddFactory(ClassFactoryAttribute attribute, Type type)
    {
        lock (this)
        {
            Type[] noTypes = { };
            object[] nothing = { };

            try
            {
                // A type implementing both factory interfaces is registered only as a private
                // factory.
                if (typeof(IPrivateFactory).IsAssignableFrom(type))
                {
                    // Factories must have a parameterless public constructor; a missing one yields
                    // a null reference, which is rethrown as SoClassFactoryException.
                    var f = (IPrivateFactory)type.GetConstructor(noTypes).Invoke(nothing);

                    if (attribute.FactoryPriority == FactoryPriority.High)
                    {
                        _highPrivateFactories.Add(f);
                    }
                    else
                    {
                        _normalPrivateFactories.Add(f);
                    }

                    return;
                }

                if (typeof(ICustomFactory).IsAssignableFrom(type))
                {
                    var f = (ICustomFactory)type.GetConstructor(noTypes).Invoke(nothing);

                    if (attribute.FactoryPriority == FactoryPriority.High)
                    {
                        _highCustomFactories.Add(f);
                    }
                    else
                    {
                        _normalCustomFactories.Add(f);
                    }

                    return;
                }
            }
            catch (Exception e)
            {
                throw new SoClassFactoryException(
                    $"Failed to parse factory '{type.FullName}', which is a classfactory for '{attribute.Type.FullName}'.", e);
            }

            // Reached only when the type implements neither factory interface.
            throw new SoClassFactoryException(type.FullName + " is not a Factory");
        }
    }
}
