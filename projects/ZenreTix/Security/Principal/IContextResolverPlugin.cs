/*
 * Security-token supplier plugin that tries to resolve a context string from given tokens.
 */
using System.IdentityModel.Tokens;
using ZenreTix.Factory;

namespace ZenreTix.Security.Principal
{
    public interface IContextResolverPlugin : ISoSecurityTokenSupplier, IPlugin
    {
        bool TryResolveContext(SecurityToken[] tokens, out string context);
    }
}
