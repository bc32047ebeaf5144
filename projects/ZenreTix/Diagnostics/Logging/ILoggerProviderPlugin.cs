using Microsoft.Extensions.Logging;
using ZenreTix.Factory;

namespace ZenreTix.Diagnostics.Logging
{
    /// <summary>
    /// Loaded in ServiceContainer as a plugin (see plugins.config.xml)
    /// </summary>
    public interface ILoggerProviderPlugin : IPlugin
    {
        /// <summary>
        /// Each call hands back an ILoggerProvider from Microsoft.Extensions.Logging.
        /// </summary>
        ILoggerProvider CreateLoggerProvider();
    }
}
