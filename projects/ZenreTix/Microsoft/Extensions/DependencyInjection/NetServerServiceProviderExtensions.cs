namespace Microsoft.Extensions.DependencyInjection;

using System;
using System.Linq;

using Microsoft.Extensions.Logging;

using ZenreTix.Diagnostics;
using ZenreTix.Diagnostics.Logging;
using ZenreTix.Factory;

/// <summary>
/// Provides extension methods for the <see cref="IServiceProvider"></see> class.
/// </summary>
public static class NetServerServiceProviderExtensions
{
    /// <summary>
    /// Makes the service provider available to the Class Factory.
    ///
    /// This method must be run to initialize the CRM CLASS FACTORY.
    /// </summary>
    /// <param name="serviceProvider"></param>
    /// <returns></returns>
    public static IServiceProvider RegisterWithNetServer(this IServiceProvider serviceProvider,
        Action<NetServerOptions>? configureOptions = null)
    {
        // The previously registered provider is returned so a caller can restore it.
        var oldProvider = ClassFactory.RegisterServiceProvider(serviceProvider);

        ClassFactory.Init();

        var options = new NetServerOptions();
        configureOptions?.Invoke(options);

        // With no ILoggerFactory registered, all logger options are ignored.
        if (serviceProvider.GetService<ILoggerFactory>() is { } factory)
        {
            if (options.UseLoggerProviderPlugins)
            {
                var loggerPlugins = PluginFactory.Create<ILoggerProviderPlugin>(serviceProvider);

                foreach (var plugin in loggerPlugins)
                {
                    // Null plugins and plugins returning no provider are skipped.
                    var loggerPlugin = plugin?.CreateLoggerProvider();
                    if (loggerPlugin != null)
                    {
                        factory.AddProvider(loggerPlugin);
                    }
                }
            }

            // Explicit providers are added after the plugin providers and even when plugins are
            // turned off.
            if (options.LoggerProviders?.Any() == true)
            {
                foreach (var loggerProvider in options.LoggerProviders)
                {
                    factory.AddProvider(loggerProvider);
                }
            }
        }

        return oldProvider;
    }
}
