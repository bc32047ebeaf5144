/*
 * Gives each requested category a new SoLogger whose first scope is that category name.
 */
using Microsoft.Extensions.Logging;

namespace ZenreTix.Logging
{
    public class SoLoggerProvider : ILoggerProvider
    {
        public ILogger CreateLogger(string categoryName) {
            return new SoLogger(categoryName);
        }
        public void Dispose() {
        }
    }
}
