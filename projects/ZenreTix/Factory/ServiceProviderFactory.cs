using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;

namespace ZenreTix.Factory;

/// <summary>
/// Hands the class factory the service provider to resolve from: the scope begun with
/// <see cref="SoServiceProviderScope"/> on this flow, else the scope that a registered
/// <see cref="IScopedServiceProviderResolver"/> (e.g. the web request's) gives, else the global one.
/// </summary>
internal sealed class ServiceProviderFactory : IServiceProviderFactory
{
    private readonly IServiceProvider _globalServiceProvider;

    public ServiceProviderFactory(IServiceProvider serviceProvider)
    {
        _globalServiceProvider = serviceProvider;
    }

    public IServiceProvider GlobalServiceProvider => _globalServiceProvider;

    public IServiceProvider CurrentServiceProvider
    {
        get
        {
            var scoped = SoServiceProviderScope.GetServiceProvider();
            if (scoped != null)
                return scoped;

            var resolver = _globalServiceProvider.GetService<IScopedServiceProviderResolver>();
            if (resolver != null && resolver.CanResolveScopedServiceProvider)
                return resolver.ResolveScopedServiceProvider() ?? _globalServiceProvider;

            return _globalServiceProvider;
        }
    }

    public bool TryCreateType(Type serviceType, out object instance)
    {
        instance = CurrentServiceProvider.GetService(serviceType);
        return instance != null;
    }

    public bool TryCreateTypes(Type serviceType, out IEnumerable<object> instance)
    {
        instance = CurrentServiceProvider.GetServices(serviceType).Where(i => i != null).ToList();
        return instance.Any();
    }
}

/// <summary>
/// Typed form of <see cref="IServiceProviderFactory.TryCreateTypes"/>.
/// </summary>
internal static class ServiceProviderFactoryExtensions
{
    public static bool TryCreateTypes<T>(this IServiceProviderFactory factory, out IEnumerable<T> instances)
    {
        var found = factory.TryCreateTypes(typeof(T), out var objects);
        instances = found ? objects.Cast<T>().ToArray() : Enumerable.Empty<T>();
        return found;
    }
}
