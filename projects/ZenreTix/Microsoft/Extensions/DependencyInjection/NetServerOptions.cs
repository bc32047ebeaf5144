using System.Collections.Generic;
using Microsoft.Extensions.Logging;

namespace Microsoft.Extensions.DependencyInjection
{
    /// <summary>
    /// Options read by RegisterWithNetServer to decide which logger providers are added to the
    /// host's ILoggerFactory.
    /// </summary>
    public class NetServerOptions
    {
        /// <summary>
        /// Should INLoggerProviderPlugins be created and added to the 
        /// Microsoft ILoggerFactory?
        /// </summary>
        public bool UseLoggerProviderPlugins { get; set; } = true;

        /// <summary>
        /// Specifies which <see cref="ILoggerProvider"></see> instances should
        /// be added to the ILoggerFactory as well as the automatically created
        /// ILoggerProvider implementations.
        /// </summary>
        public IEnumerable<ILoggerProvider> LoggerProviders { get; set; } = new ILoggerProvider[0];
    }
}
