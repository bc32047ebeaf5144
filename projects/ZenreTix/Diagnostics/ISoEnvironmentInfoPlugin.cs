/*
 * Plugin contract for updating a name-value collection of environment information.
 */
using ZenreTix.Factory;
using System.Collections.Specialized;

namespace ZenreTix.Diagnostics
{
    public interface ISoEnvironmentInfoPlugin : IPlugin
    {
        void UpdateEnvironmentInfo(NameValueCollection environmentInfo);
    }
}
