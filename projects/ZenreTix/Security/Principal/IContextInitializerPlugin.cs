/*
 * Plugin contract that initializes a context named by a string.
 */
using ZenreTix.Factory;

namespace ZenreTix.Security.Principal
{
    public interface IContextInitializerPlugin : IPlugin
    {
        void InitializeContext(string contextIdentifier);
    }
}
