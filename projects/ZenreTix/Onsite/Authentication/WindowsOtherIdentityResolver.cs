/*
 * Resolves authenticated Windows identities that are anonymous or system tokens, such as
 * LocalSystem, to an associate through the shared credential lookup. It always returns a null
 * reason string. Its order value of 7000 is above the person resolver's 3000.
 */
using ZenreTix.Data;
using ZenreTix.Security;
using System.Collections.Generic;
using System.Security.Claims;
using System.Security.Principal;
using System.Threading.Tasks;

namespace ZenreTix.Onsite.Authentication
{
    [SoIdentityResolver("WindowsOtherIdentityResolver", 7000)] // put in after the person one.
    public sealed class WindowsOtherIdentityResolver : WindowsIdentityResolver
    {
        private bool IsAAppPool(WindowsIdentity wsi) =>
            !IsAPerson(wsi) && wsi.IsAuthenticated;

        public async override Task<(ClaimsIdentity, string)> ResolveIdentityAsync(IEnumerable<ClaimsIdentity> identities, SoConnection dbConnection)
        {
            return (await ResolveFilteredIdentityAsync(identities, dbConnection, wsi => IsAAppPool(wsi)), null);
        }
    }
}
