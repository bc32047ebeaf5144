/*
 * Creates a child scope of ClassFactory's global service provider and publishes it through an
 * AsyncLocal, so code in the same async flow can reach it through GetServiceProvider until the
 * scope is disposed.
 */
using System;
using System.Threading;
using Microsoft.Extensions.DependencyInjection;

namespace ZenreTix.Factory;

public class SoServiceProviderScope : ISoServiceProviderScope, IDisposable
{
    private static readonly AsyncLocal<IServiceScope> s_serviceScope = new AsyncLocal<IServiceScope>();

    private readonly IServiceScope _serviceScope;

    private SoServiceProviderScope()
    {
        _serviceScope = ClassFactory.GlobalServiceProvider.CreateScope();
        s_serviceScope.Value = _serviceScope;
    }

    public static ISoServiceProviderScope BeginNewServiceProviderScope()
    {
        return new SoServiceProviderScope();
    }

    public IServiceProvider ServiceProvider => _serviceScope.ServiceProvider;

    internal static IServiceProvider GetServiceProvider()
    {
        return s_serviceScope.Value?.ServiceProvider;
    }

    void IDisposable.Dispose()
    {
        // Because the AsyncLocal is cleared before the scope is disposed, GetServiceProvider
        // returns null rather than the provider of a disposed scope.
        s_serviceScope.Value = null;
        _serviceScope.Dispose();
    }
}
