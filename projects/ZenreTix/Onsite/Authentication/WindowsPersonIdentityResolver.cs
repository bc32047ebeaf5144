/*
 * Resolves authenticated Windows identities that are neither anonymous nor system to an associate
 * through the shared credential lookup, always with a null reason string. It is registered with
 * 3000, the lowest order value of the three Windows resolvers.
 */
using ZenreTix.Data;
using System.Collections.Generic;
using ZenreTix.Security;
using System.Security.Claims;
using System.Security.Principal;
using System.Threading.Tasks;

namespace ZenreTix.Onsite.Authentication
{
    [SoIdentityResolver("WindowsPersonIdentityResolver", 3000)]
    public sealed class WindowsPersonIdentityResolver : WindowsIdentityResolver
    {
        private bool IsAUser(WindowsIdentity wsi) =>
            IsAPerson(wsi) && wsi.IsAuthenticated;

        public override async Task<(ClaimsIdentity, string)> ResolveIdentityAsync(IEnumerable<ClaimsIdentity> identities, SoConnection dbConnection)
        {
            return (await ResolveFilteredIdentityAsync(identities, dbConnection, wsi => IsAUser(wsi)), null);
        }
    }
}
