using System.IdentityModel.Tokens;
using System.Security.Claims;
using ZenreTix.Factory;
using ZenreTix.Security.Claims;
using ZenreTix.Security.Principal;

namespace ZenreTix
{
    /// <summary>
    /// Finds the database context of a sign-in: the ticket claims of the identities are handed as
    /// credential tokens to the context resolver plug-ins (by priority), and without identities the
    /// signed-in user's context is used.
    /// </summary>
    public sealed class QuadaDorContextResolver : IContextResolver
    {
        public bool TryResolveContextFromClaims(IEnumerable<ClaimsIdentity> identities, out string context)
        {
            var tokens = (identities ?? Enumerable.Empty<ClaimsIdentity>())
                .SelectMany(identity => identity.FindAll(SoClaimsConstants.ClaimTypeTicket))
                .Where(claim => !string.IsNullOrEmpty(claim.Value))
                .Select(claim => (SecurityToken)new SoCredentialsSecurityToken(claim.Value))
                .ToArray();

            if (tokens.Length > 0)
            {
                foreach (var resolver in PluginFactory.Create<IContextResolverPlugin>())
                {
                    if (resolver.TryResolveContext(tokens, out context) && !string.IsNullOrEmpty(context))
                        return true;
                }
            }

            context = null;
            return false;
        }

        public bool TryResolveContext(out string context)
        {
            context = SoContext.CurrentPrincipal?.ContextIdentifier;
            return !string.IsNullOrEmpty(context);
        }
    }
}
