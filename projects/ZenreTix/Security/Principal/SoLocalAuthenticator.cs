using System.Collections.Generic;
using System.Security.Claims;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Signs in against the database directly (local mode): a <see cref="SoLocalPrincipal"/> runs the
    /// identity resolvers and validators on the presented identities, then authorizes the associate
    /// (role, rights, licences), and is handed out wrapped in a <see cref="SoClaimsPrincipal"/> with
    /// the identity the resolver returned.
    /// </summary>
    public sealed class SoLocalAuthenticator : INSAuthenticator
    {
        /// <exception cref="ZenreTix.Exceptions.SoSessionException">Thrown if no identity is accepted, or authorization (licence included) fails.</exception>
        public ClaimsPrincipal Authenticate(IEnumerable<ClaimsIdentity> identities)
        {
            var principal = new SoLocalPrincipal(identities);
            principal.Authenticate();
            return new SoClaimsPrincipal(principal, ((ClaimsSoIdentity)principal.Identity).ClaimsIdentity);
        }
    }
}
