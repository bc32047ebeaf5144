/*
 * Plugin registered under the attribute's name that supplies the provider, which creates one
 * SoLogger per category.
 */
using Microsoft.Extensions.Logging;
using ZenreTix.Diagnostics.Logging;

namespace ZenreTix.Logging
{
    [ILoggerProviderPlugin("ZenreTix")]
    public class ZenreTixLogFactory : ILoggerProviderPlugin
    {
        public ILoggerProvider CreateLoggerProvider() {
            return new SoLoggerProvider();
        }
    }
}
